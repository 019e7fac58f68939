using System;
using System.Collections.Generic;

namespace IXVEVO.Vision.Utils.Excptns
{
    /// <summary>
    /// The constructor is private and If always returns null, so no instance ever exists.
    /// </summary>
    public sealed class HIDThrow
    {
        private HIDThrow()
        {
        }

        /// <summary>
        /// Gets the if.
        /// </summary>
        /// <value>
        /// The if.
        /// </value>
        public static HIDThrow If => null;
    }

    /// <summary>
    /// These are extension methods, so they run with the null receiver from HIDThrow.If and never
    /// dereference it.
    /// </summary>
    public static class HIDThrowExtensions
    {
        /// <summary>
        /// Nulls the specified self.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="self">The self.</param>
        /// <param name="value">The value.</param>
        /// <param name="paramName">Name of the parameter.</param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">paramName</exception>
        public static HIDThrow Null<T>(this HIDThrow self, T value, string paramName)
        {
            // For a non-nullable value type T this comparison is always false, so structs never
            // throw.
            if (value == null)
            {
                throw new ArgumentNullException(paramName);
            }
            // The HIDThrow return type lets checks chain, as in HIDThrow.If.Null(a, "a").Null(b,
            // "b").
            return null;
        }

        /// <summary>
        /// Outs the of range.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="self">The self.</param>
        /// <param name="buffer">The buffer.</param>
        /// <param name="offset">The offset.</param>
        /// <param name="count">The count.</param>
        /// <returns></returns>
        /// <exception cref="ArgumentOutOfRangeException">
        /// offset
        /// or
        /// count
        /// </exception>
        public static HIDThrow OutOfRange<T>(this HIDThrow self, IList<T> buffer, int offset, int count)
        {
            HIDThrow.If.Null(buffer, nameof(buffer));
            // Offset may equal buffer.Count; with Count 10, offset 10 passes when count is 0.
            if (offset < 0 || offset > buffer.Count)
            {
                throw new ArgumentOutOfRangeException(nameof(offset));
            }
            // Offset is already in 0..Count, so this subtraction cannot go negative; with Count 10
            // and offset 4, count may be at most 6.
            if (count < 0 || count > buffer.Count - offset)
            {
                throw new ArgumentOutOfRangeException(nameof(count));
            }
            return null;
        }
    }
}
