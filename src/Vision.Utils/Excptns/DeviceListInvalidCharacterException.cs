using System;
using System.Runtime.Serialization;

namespace IXVEVO.Vision.Utils.Excptns
{
    /// <summary>
    /// Thrown for a device list containing an invalid character. Both message constructors add the
    /// "DeviceListInvalidCharacterException:" prefix, so "a;b" becomes
    /// "DeviceListInvalidCharacterException:a;b". A null message formats as empty and leaves only
    /// the prefix. The protected serialization constructor must stay so the exception can be
    /// rebuilt from serialized data.
    /// </summary>
    [Serializable]
    public class DeviceListInvalidCharacterException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceListInvalidCharacterException" /> class.
        /// </summary>
        public DeviceListInvalidCharacterException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceListInvalidCharacterException" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public DeviceListInvalidCharacterException(string message)
            : base(String.Format(
                "DeviceListInvalidCharacterException:{0}"
                , message
                ))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceListInvalidCharacterException" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="inner">The inner.</param>
        public DeviceListInvalidCharacterException(
            string message
            , Exception inner)
            : base(String.Format(
                "DeviceListInvalidCharacterException:{0}"
                , message
            )
            , inner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceListInvalidCharacterException" /> class.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo" /> object that holds the serialized object data.</param>
        /// <param name="context">The <see cref="StreamingContext" /> structure that contains contextual information about the source or destination.</param>
        protected DeviceListInvalidCharacterException(
            SerializationInfo info
            , StreamingContext context
        )
            : base(info, context)
        {
        }
    }
}
