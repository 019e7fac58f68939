using System;
using System.Runtime.Serialization;

namespace IXVEVO.Vision.Utils.Excptns
{
    /// <summary>
    /// Custom Exception internal database access denied
    /// </summary>
    [Serializable]
    public class InternalDataBaseAccessDenied : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InternalDataBaseAccessDenied" /> class.
        /// </summary>
        public InternalDataBaseAccessDenied()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InternalDataBaseAccessDenied" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public InternalDataBaseAccessDenied(string message)
            : base(String.Format(
                "InternalDataBaseAccessDenied:{0}"
                , message
                ))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InternalDataBaseAccessDenied" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="inner">The inner.</param>
        public InternalDataBaseAccessDenied(
            string message
            , Exception inner)
            : base(String.Format(
                "InternalDataBaseAccessDenied:{0}"
                , message
            )
            , inner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InternalDataBaseAccessDenied" /> class.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo" /> object that holds the serialized object data.</param>
        /// <param name="context">The <see cref="StreamingContext" /> structure that contains contextual information about the source or destination.</param>
        protected InternalDataBaseAccessDenied(
            SerializationInfo info
            , StreamingContext context
        )
            : base(info, context)
        {
        }
    }
}
