/*
 * Pins the exception types' contract. Seven tagged types prefix their message with their type name
 * and a colon and keep the inner exception. DeviceNotFoundException and SetupDiDisposedException
 * build their own text. PropertyDoesNotExistException is catchable as ManagementException. All
 * nine types round-trip through binary serialization.
 */
using System;
using System.IO;
using System.Management;
using System.Runtime.Serialization.Formatters.Binary;
using IXVEVO.Vision.Utils.Excptns;
using Xunit;

namespace IXVEVO.Vision.Utils.Tests
{
    public class ExceptionTests
    {
        [Fact]
        public void TaggedExceptionsCarryTheirNameAndInner()
        {
            AssertTagged((m, i) => new ControllerDeviceIOException(m, i));
            AssertTagged((m, i) => new DeviceListEmptyException(m, i));
            AssertTagged((m, i) => new DeviceListInvalidCharacterException(m, i));
            AssertTagged((m, i) => new InternalDataBaseAccessDenied(m, i));
            AssertTagged((m, i) => new WMIAccessDenied(m, i));
            AssertTagged((m, i) => new WMIMemoryException(m, i));
            AssertTagged((m, i) => new SetupDiDisposedException(m, i));
        }

        [Fact]
        public void DeviceNotFoundNamesTheIdAndSetupDiDisposedExplains()
        {
            // The ID is embedded verbatim, backslash included.
            Assert.Equal(
                @"Unable to get device with ID = USB\VID_1"
                , new DeviceNotFoundException(@"USB\VID_1").Message);
            Assert.StartsWith(
                "You may not call methods/getters from a DeviceInfo/InterfaceInfo object"
                , new SetupDiDisposedException().Message);
        }

        [Fact]
        public void PropertyDoesNotExistIsAManagementException()
        {
            var inner = new ManagementException("wmi");
            // If nothing matching is thrown, caught stays null and IsType fails.
            ManagementException caught = null;
            try
            {
                throw new PropertyDoesNotExistException("Name", inner);
            }
            catch (ManagementException e)
            {
                caught = e;
            }
            Assert.IsType<PropertyDoesNotExistException>(caught);
            // The prefix pattern holds here too: type name, colon, then the property name.
            Assert.Equal("PropertyDoesNotExistException:Name", caught.Message);
            Assert.Same(inner, caught.InnerException);
        }

        [Fact]
        public void EveryExceptionSurvivesSerialization()
        {
            var formatter = new BinaryFormatter();
            // Each instance uses the one-string constructor, so only the message stored by that
            // path is checked.
            foreach (Exception original in new Exception[]
            {
                new ControllerDeviceIOException("a"), new DeviceListEmptyException("a")
                , new DeviceListInvalidCharacterException("a"), new InternalDataBaseAccessDenied("a")
                , new WMIAccessDenied("a"), new WMIMemoryException("a"), new SetupDiDisposedException("a")
                , new DeviceNotFoundException("a"), new PropertyDoesNotExistException("a")
            })
            {
                using (var stream = new MemoryStream())
                {
                    formatter.Serialize(stream, original);
                    // Rewinds so Deserialize reads from the start of what was just written.
                    stream.Position = 0;
                    var copy = (Exception)formatter.Deserialize(stream);
                    // Only type and message are compared; the inner exception and other state are
                    // not checked.
                    Assert.IsType(original.GetType(), copy);
                    Assert.Equal(original.Message, copy.Message);
                }
            }
        }

        /// <summary>
        /// Assert.Throws requires exactly T, so a subclass would fail. For example,
        /// ControllerDeviceIOException with "boom" must read "ControllerDeviceIOException:boom" and
        /// hold the same inner instance.
        /// </summary>
        private static void AssertTagged<T>(Func<string, Exception, T> create) where T : Exception
        {
            var inner = new InvalidOperationException("cause");
            void Throw() => throw create("boom", inner);
            var caught = Assert.Throws<T>(Throw);
            Assert.Equal(typeof(T).Name + ":boom", caught.Message);
            Assert.Same(inner, caught.InnerException);
        }
    }
}
