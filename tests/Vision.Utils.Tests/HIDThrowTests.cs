/*
 * Pins HIDThrow.If's guards: Null throws ArgumentNullException naming the parameter. OutOfRange
 * rejects a null buffer and any offset or count outside it. A passing guard returns a value
 * further guards chain on.
 */
using System;
using IXVEVO.Vision.Utils.Excptns;
using Xunit;

namespace IXVEVO.Vision.Utils.Tests
{
    public class HIDThrowTests
    {
        [Fact]
        public void NullThrowsForNullAndLetsAValueThrough()
        {
            var e = Assert.Throws<ArgumentNullException>(() => HIDThrow.If.Null<string>(null, "device"));
            Assert.Equal("device", e.ParamName);
            HIDThrow.If.Null("a", "first").Null(1, "second");
        }

        /// <summary>
        /// Offset 5 lies past a 4-byte buffer. Count 3 at offset 2 needs bytes 2 to 4, one past the
        /// end, so count is named.
        /// </summary>
        [Theory]
        [InlineData(-1, 0, "offset")]
        [InlineData(5, 0, "offset")]
        [InlineData(0, -1, "count")]
        [InlineData(2, 3, "count")]
        public void OutOfRangeNamesTheBadBound(int offset, int count, string paramName)
        {
            var e = Assert.Throws<ArgumentOutOfRangeException>(
                () => HIDThrow.If.OutOfRange(new byte[4], offset, count));
            Assert.Equal(paramName, e.ParamName);
        }

        [Fact]
        public void OutOfRangeRejectsNullBufferAndLetsTheEdgesThrough()
        {
            var e = Assert.Throws<ArgumentNullException>(() => HIDThrow.If.OutOfRange<byte>(null, 0, 0));
            Assert.Equal("buffer", e.ParamName);
            // Both edges must pass: an empty span at offset 4 and the whole buffer.
            HIDThrow.If.OutOfRange(new byte[4], 4, 0).OutOfRange(new byte[4], 0, 4);
        }
    }
}
