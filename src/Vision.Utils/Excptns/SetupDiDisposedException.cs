using System;
using System.Runtime.Serialization;

namespace IXVEVO.Vision.Utils.Excptns
{
    /// <summary>
    /// Unlike its siblings, the parameterless constructor supplies fixed text with no type-name
    /// prefix. That text tells callers to use DeviceInfo and InterfaceInfo objects only inside the
    /// using block of the SetupDi that created them. The message constructors add the
    /// "SetupDiDisposedException:" prefix, so "x" becomes "SetupDiDisposedException:x". A null
    /// message leaves only the prefix.
    /// </summary>
    [Serializable]
    public class SetupDiDisposedException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SetupDiDisposedException" /> class.
        /// </summary>
        public SetupDiDisposedException()
            : base(
                "You may not call methods/getters from a DeviceInfo/InterfaceInfo object unless you have not yet disposed the SetupDI it was created from. Make sure all calls to DeviceInfo or InterfaceInfo objects exist inside the using() statement that defines your SetupDi object.")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SetupDiDisposedException" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public SetupDiDisposedException(string message)
            : base(string.Format(
                "SetupDiDisposedException:{0}"
                , message
                ))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SetupDiDisposedException" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="inner">The inner.</param>
        public SetupDiDisposedException(
            string message
            , Exception inner)
            : base(string.Format(
                "SetupDiDisposedException:{0}"
                , message
            )
            , inner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SetupDiDisposedException" /> class.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo" /> object that holds the serialized object data.</param>
        /// <param name="context">The <see cref="StreamingContext" /> structure that contains contextual information about the source or destination.</param>
        protected SetupDiDisposedException(
            SerializationInfo info
            , StreamingContext context
        )
            : base(info, context)
        {
        }
    }
}
