using System;
using System.Runtime.Serialization;

namespace IXVEVO.Vision.Utils.Excptns
{
    /// <summary>
    /// Custom Exception WMI memory exception
    /// </summary>
    [Serializable]
    public class WMIMemoryException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WMIMemoryException" /> class.
        /// </summary>
        public WMIMemoryException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WMIMemoryException" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public WMIMemoryException(string message)
            : base(String.Format(
                "WMIMemoryException:{0}"
                , message
                ))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WMIMemoryException" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="inner">The inner.</param>
        public WMIMemoryException(
            string message
            , Exception inner)
            : base(String.Format(
                "WMIMemoryException:{0}"
                , message
            ),
                inner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WMIMemoryException" /> class.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo" /> object that holds the serialized object data.</param>
        /// <param name="context">The <see cref="StreamingContext" /> structure that contains contextual information about the source or destination.</param>
        protected WMIMemoryException(
            SerializationInfo info
            , StreamingContext context
        )
            : base(info, context)
        {
        }
    }
}
