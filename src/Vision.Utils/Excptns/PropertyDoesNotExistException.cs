using System;
using System.Management;
using System.Runtime.Serialization;

namespace IXVEVO.Vision.Utils.Excptns
{
    /// <summary>
    /// Derives from ManagementException, so a catch (ManagementException) block also catches it.
    /// The inner constructor accepts only a ManagementException, not any Exception. Both message
    /// constructors prefix the text, so "Name" becomes "PropertyDoesNotExistException:Name". The
    /// parameterless constructor keeps the base default message. The protected serialization
    /// constructor must stay so the exception can be rebuilt from serialized data.
    /// </summary>
    [Serializable]
    public class PropertyDoesNotExistException : ManagementException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyDoesNotExistException" /> class.
        /// </summary>
        public PropertyDoesNotExistException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyDoesNotExistException" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public PropertyDoesNotExistException(string message)
            : base(
                string.Format(
                    "PropertyDoesNotExistException:{0}",
                    message
                )
            )
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyDoesNotExistException" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="inner">The inner.</param>
        public PropertyDoesNotExistException(
            string message
            , ManagementException inner)
            : base(
                string.Format(
                    "PropertyDoesNotExistException:{0}",
                    message
                )
                , inner
            )
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyDoesNotExistException" /> class.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo" /> object that holds the serialized object data.</param>
        /// <param name="context">The <see cref="StreamingContext" /> structure that contains contextual information about the source or destination.</param>
        protected PropertyDoesNotExistException(
            SerializationInfo info
            , StreamingContext context
        )
            : base(info, context)
        {
        }
    }
}
