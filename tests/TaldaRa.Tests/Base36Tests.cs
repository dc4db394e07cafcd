/*
 * Checks that BASE36 values survive an encode and decode round trip, and that decoding rejects any
 * character outside its digits.
 */
using ObvoTra;
using Xunit;

namespace TaldaRa.Tests
{
    public class Base36Tests
    {
        [Fact]
        public void EncodeDecodeRoundTrip()
        {
            foreach (ulong value in new ulong[] { 0, 1, 35, 36, 71, 1295, 46656, 123456789012UL })
                Assert.Equal((long)value, BASE36.Decode(BASE36.Encode(value)));
            // 71 is 1 × 36 + 35, so it encodes as the digits 1 and Z.
            Assert.Equal("1Z", BASE36.Encode(71));
        }

        [Fact]
        public void DecodeRefusesCharactersOutsideTheDigits()
        {
            Assert.Equal(-1, BASE36.Decode("1z"));
            Assert.Equal(-1, BASE36.Decode("A-B"));
        }
    }
}
