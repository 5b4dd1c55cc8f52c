/*
 * Checks that BitState reads single bits within range, and that NumberOfBits stays 15 when set to
 * 16 or 0.
 */
using System;
using Agilent.Etms.Drivers.Interfaces;
using Xunit;

namespace Tests
{
    public class BinaryFunctionsTests
    {
        [Fact]
        public void BitState_FindsSetBitsWithinNumberOfBits()
        {
            BinaryFunctions_xx bits = new BinaryFunctions_xx(null);

            // 0x24 is binary 100100, so bit 2 is set and bit 0 is clear.
            Assert.True(bits.BitState(0x24, 2));
            Assert.False(bits.BitState(0x24, 0));
            Assert.Throws<IndexOutOfRangeException>(() => bits.BitState(0x24, bits.NumberOfBits));

            bits.NumberOfBits = 16;
            Assert.Equal(15, bits.NumberOfBits);
            bits.NumberOfBits = 0;
            Assert.Equal(15, bits.NumberOfBits);
        }
    }
}
