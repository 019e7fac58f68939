using System;
using System.Runtime.Serialization;

namespace IXVEVO.Vision.Utils.Excptns
{
    /// <summary>
    /// Thrown for an empty device list. The message constructors prefix the text with the type
    /// name, so "none" becomes "DeviceListEmptyException:none", and a null message leaves only the
    /// prefix. The parameterless constructor keeps the default Exception message. The protected
    /// constructor lets the exception be rebuilt from serialized data; any field added here would
    /// also need to be serialized.
    /// </summary>
    [Serializable]
    public class DeviceListEmptyException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceListEmptyException" /> class.
        /// </summary>
        public DeviceListEmptyException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceListEmptyException" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public DeviceListEmptyException(string message)
            : base(String.Format(
                "DeviceListEmptyException:{0}"
                , message
                ))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceListEmptyException" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="inner">The inner.</param>
        public DeviceListEmptyException(
            string message
            , Exception inner)
            : base(String.Format(
                "DeviceListEmptyException:{0}"
                , message
            )
            , inner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceListEmptyException" /> class.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo" /> object that holds the serialized object data.</param>
        /// <param name="context">The <see cref="StreamingContext" /> structure that contains contextual information about the source or destination.</param>
        protected DeviceListEmptyException(
            SerializationInfo info
            , StreamingContext context
        )
            : base(info, context)
        {
        }
    }
}
