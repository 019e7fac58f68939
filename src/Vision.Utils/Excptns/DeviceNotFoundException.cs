/*
 * Signals that a device could not be obtained by its ID; the string constructors build a fixed
 * message from that ID, and the protected constructor restores the exception from serialized data.
 */
using System;
using System.Runtime.Serialization;

namespace IXVEVO.Vision.Utils.Excptns
{
    [Serializable]
    public class DeviceNotFoundException : Exception
    {
        public DeviceNotFoundException()
        {
        }

        /// <summary>
        /// The argument is a device ID, not a message: "X1" gives "Unable to get device with ID =
        /// X1", with no class-name prefix.
        /// </summary>
        public DeviceNotFoundException(
            string instanceID)
            : base("Unable to get device with ID = " + instanceID)
        {
        }

        public DeviceNotFoundException(
            string instanceID
            , Exception inner)
            : base("Unable to get device with ID = " + instanceID, inner)
        {
        }

        protected DeviceNotFoundException(
            SerializationInfo info
            , StreamingContext context
        )
            : base(info, context)
        {
        }
    }
}
