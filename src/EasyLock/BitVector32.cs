/*
 * Holds a 32-bit value readable and writable as single bits, masks or inclusive bit ranges,
 * converting implicitly to and from uint. As a struct, indexer writes change only the variable
 * written, not its copies.
 */
using System;

namespace EasyLock
{
    public struct BitVector32
    {
        public static implicit operator uint(BitVector32 bt)
        {
            return bt.Data;
        }

        public static implicit operator BitVector32(uint bt)
        {
            return new BitVector32 { Data = bt };
        }

        uint data;

        public uint Data
        {
            get
            {
                return data;
            }

            private set
            {
                data = value;
            }
        }

        /// <summary>
        /// Tests or sets one bit through a one-bit mask; false clears it with the inverted mask and
        /// leaves the other bits alone.
        /// </summary>
        public bool this[int bit]
        {
            get
            {
                return ((int)(Data) & (1 << bit)) != 0;
            }
            set
            {
                if (value) Data |= (uint)(1 << bit);
                else Data &= (uint)(~(1 << bit));
            }
        }

        public uint ApplyMask(uint mask)
        {
            return (Data & mask);
        }

        public bool HasRank(uint mask)
        {
            return (Data & mask) != 0;
        }

        public uint this[int start, int end]
        {
            get
            {
                if ((start > end) ||
                    (start > 31 || start < 0) ||
                    (end > 31 || end < 0)
                    )
                {
                    throw new ArgumentException();
                }

                return (Data >> start) & (uint.MaxValue >> (31 - end + start));
            }
            set
            {
                if ((start > end) ||
                    (start > 31 || start < 0) ||
                    (end > 31 || end < 0)
                    )
                {
                    throw new ArgumentException();
                }

                if (value > (uint.MaxValue >> (31 - end + start)))
                {
                    throw new InvalidOperationException();
                }

                // Builds the keep-mask in 64-bit arithmetic, so end 31 and start 0 shift by 32 and
                // yield 0 on that side. For example, start 8 and end 15 keep 0xFFFF00FF, clearing
                // bits 8 to 15 for the new value.
                Data = (Data & ((uint)(0xFFFFFFFFUL << (end + 1)) | (uint)(0xFFFFFFFFUL >> (32 - start))) | value << start);
            }
        }
    }
}
