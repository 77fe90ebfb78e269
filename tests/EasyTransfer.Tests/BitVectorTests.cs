/*
 * Checks the BitVector8, 16, 32 and 64 indexers: a [start, end] range reads and writes the bits
 * from start to end inclusive without touching the others, and a single index reads or sets one
 * bit. Reversed or out-of-width positions throw ArgumentException. A value too wide for its range
 * throws InvalidOperationException and leaves the vector as it was.
 */
using System;
using EasyLock;
using Xunit;

namespace EasyTransfer.Tests
{
    public class BitVectorTests
    {
        [Fact]
        public void BitVector8_ReadsAndWritesARange_KeepingTheOtherBits()
        {
            BitVector8 vector = (byte)180;
            // 180 is 1011_0100; bits 2 to 4 are 101, which is 5.
            Assert.Equal(5, vector[2, 4]);
            vector[2, 4] = 2;
            // Clearing bits 2 to 4 gives 1010_0000, and 2 shifted to bit 2 adds 1000, which makes
            // 1010_1000.
            Assert.Equal(0b1010_1000, (byte)vector);
        }

        [Fact]
        public void BitVector16_ReadsAndWritesARange_KeepingTheOtherBits()
        {
            BitVector16 vector = (ushort)0xABCD;
            Assert.Equal(0xBC, vector[4, 11]);
            vector[4, 11] = 0x12;
            // Bits 4 to 11 of 0xABCD are 0xBC; replacing them with 0x12 keeps the outer digits A
            // and D.
            Assert.Equal(0xA12D, (ushort)vector);
        }

        [Fact]
        public void BitVector32_ReadsAndWritesRanges_KeepingTheOtherBits()
        {
            BitVector32 vector = 0xDEADBEEFu;
            Assert.Equal(0xBEu, vector[8, 15]);
            vector[8, 15] = 0;
            vector[0, 0] = 0;
            // Clearing bits 8 to 15 turns BE into 00, and clearing bit 0 turns the last F into E.
            Assert.Equal(0xDEAD00EEu, (uint)vector);
        }

        [Fact]
        public void BitVector64_ReadsAndWritesRanges_KeepingTheOtherBits()
        {
            BitVector64 vector = 0x0123456789ABCDEFUL;
            Assert.Equal(0x4567UL, vector[32, 47]);
            Assert.Equal(1UL, vector[0, 0]);
            vector[32, 47] = 0xFFFF;
            vector[60, 63] = 0xF;
            vector[0, 0] = 0;
            // Bits 32 to 47 become FFFF, the top four bits become F, and bit 0 is cleared, so
            // 0x0123456789ABCDEF becomes 0xF123FFFF89ABCDEE.
            Assert.Equal(0xF123FFFF89ABCDEEUL, (ulong)vector);
        }

        [Fact]
        public void BitVector32And64_SetAndClearSingleBits_UpToTheTopBit()
        {
            BitVector32 vector32 = 0u;
            vector32[31] = true;
            vector32[0] = true;
            Assert.Equal(0x80000001u, (uint)vector32);
            Assert.True(vector32[31]);
            vector32[31] = false;
            Assert.Equal(1u, (uint)vector32);
            Assert.False(vector32[31]);

            BitVector64 vector64 = 0UL;
            vector64[63] = true;
            vector64[0] = true;
            Assert.Equal(0x8000000000000001UL, (ulong)vector64);
            Assert.True(vector64[63]);
            vector64[63] = false;
            Assert.Equal(1UL, (ulong)vector64);
            Assert.False(vector64[63]);
        }

        [Fact]
        public void Ranges_RejectReversedOrOutOfWidthPositions_AndValuesWiderThanTheRange()
        {
            BitVector8 vector8 = (byte)0;
            BitVector16 vector16 = (ushort)0;
            BitVector32 vector32 = 0u;
            BitVector64 vector64 = 0UL;

            Assert.Throws<ArgumentException>(() => vector8[4, 2]);
            Assert.Throws<ArgumentException>(() => vector8[0, 8] = 0);
            Assert.Throws<ArgumentException>(() => vector16[-1, 3]);
            Assert.Throws<ArgumentException>(() => vector16[0, 16] = 0);
            Assert.Throws<ArgumentException>(() => vector32[0, 32]);
            Assert.Throws<ArgumentException>(() => vector32[5, 4] = 0);
            Assert.Throws<ArgumentException>(() => vector64[64, 64]);
            Assert.Throws<ArgumentException>(() => vector64[-1, 63] = 0);

            // Bits 2 to 4 hold three bits, at most 7, so 8 is one bit too wide; each line below is
            // likewise one past its range's maximum.
            Assert.Throws<InvalidOperationException>(() => vector8[2, 4] = 8);
            Assert.Throws<InvalidOperationException>(() => vector16[4, 11] = 0x100);
            Assert.Throws<InvalidOperationException>(() => vector32[8, 15] = 0x100);
            Assert.Throws<InvalidOperationException>(() => vector64[0, 3] = 0x10);
            // The failed writes must not have changed any bit.
            Assert.Equal(0UL, (ulong)vector64);
        }
    }
}
