using System;
using System.Runtime.Serialization;

namespace IXVEVO.Vision.Utils.Excptns
{
    /// <summary>
    /// Custom Exception Controller device IO Exception
    /// </summary>
    [Serializable]
    public class ControllerDeviceIOException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ControllerDeviceIOException" /> class.
        /// </summary>
        public ControllerDeviceIOException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ControllerDeviceIOException" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public ControllerDeviceIOException(string message)
            : base(String.Format(
                "ControllerDeviceIOException:{0}"
                , message
                ))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ControllerDeviceIOException" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="inner">The inner.</param>
        public ControllerDeviceIOException(
            string message
            , Exception inner)
            : base(String.Format(
                "ControllerDeviceIOException:{0}"
                , message
            )
            , inner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ControllerDeviceIOException" /> class.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo" /> object that holds the serialized object data.</param>
        /// <param name="context">The <see cref="StreamingContext" /> structure that contains contextual information about the source or destination.</param>
        protected ControllerDeviceIOException(
            SerializationInfo info
            , StreamingContext context
        )
            : base(info, context)
        {
        }
    }
}
