using System;
using System.Runtime.Serialization;

namespace IXVEVO.Vision.Utils.Excptns
{
    /// <summary>
    /// Custom Exception WMI access denied exception
    /// </summary>
    [Serializable]
    public class WMIAccessDenied : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WMIAccessDenied" /> class.
        /// </summary>
        public WMIAccessDenied()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WMIAccessDenied" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public WMIAccessDenied(string message)
            : base(String.Format(
                "WMIAccessDenied:{0}"
                , message
                ))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WMIAccessDenied" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="inner">The inner.</param>
        public WMIAccessDenied(
            string message
            , Exception inner)
            : base(String.Format(
                "WMIAccessDenied:{0}"
                , message
            ),
                inner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WMIAccessDenied" /> class.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo" /> object that holds the serialized object data.</param>
        /// <param name="context">The <see cref="StreamingContext" /> structure that contains contextual information about the source or destination.</param>
        protected WMIAccessDenied(
            SerializationInfo info
            , StreamingContext context
        )
            : base(info, context)
        {
        }
    }
}
