/*
 * Runs the library's guards on command-line input and a 4-byte report buffer, then wraps a device
 * lookup failure in an I/O exception; one outer handler prints every failure.
 */
using System;
using IXVEVO.Vision.Utils.Excptns;

// Usage: example DEVICE_ID OFFSET COUNT  (guards a 4-byte report buffer)
internal static class Program
{
    private static void Main(string[] args)
    {
        var report = new byte[4];
        try
        {
            string deviceId = args.Length > 0 ? args[0] : null;
            HIDThrow.If.Null(deviceId, "deviceId");
            // A non-numeric offset or count makes int.Parse throw FormatException, which the outer
            // handler reports like a guard failure.
            HIDThrow.If.OutOfRange(
                report
                , int.Parse(args.Length > 1 ? args[1] : "0")
                , int.Parse(args.Length > 2 ? args[2] : "0"));
            Console.WriteLine("Guards passed.");
            try
            {
                throw new DeviceNotFoundException(deviceId);
            }
            catch (DeviceNotFoundException e)
            {
                Console.WriteLine(e.Message);
                // The lookup exception becomes the inner exception, so the outer handler prints
                // only the wrapper's own message.
                throw new ControllerDeviceIOException("could not read the report", e);
            }
        }
        catch (Exception e)
        {
            Console.WriteLine(e.GetType().Name + ": " + e.Message);
        }
        Console.WriteLine("Base error code: " + RtnCExcptn.Code);
    }
}
