/*
 * Holds a 64-bit value readable and writable as single bits, masks or inclusive bit ranges [start,
 * end], converting implicitly to and from ulong. The range indexer checks the bounds and the
 * value's width before writing.
 */
using System;

namespace EasyLock
{
    public struct BitVector64
    {
        public static implicit operator ulong(BitVector64 bt)
        {
            return bt.Data;
        }

        public static implicit operator BitVector64(ulong bt)
        {
            return new BitVector64 { Data = bt };
        }

        ulong data;

        public ulong Data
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

        public bool this[int bit]
        {
            get
            {
                return ((long)(Data) & (1L << bit)) != 0;
            }
            set
            {
                if (value) Data |= (ulong)(1L << bit);
                else Data &= (ulong)(~(1L << bit));
            }
        }

        public ulong ApplyMask(ulong mask)
        {
            return (Data & mask);
        }

        public bool HasRank(ulong mask)
        {
            return (Data & mask) != 0;
        }

        public ulong this[int start, int end]
        {
            get
            {
                if ((start > end) ||
                    (start > 63 || start < 0) ||
                    (end > 63 || end < 0)
                    )
                {
                    throw new ArgumentException();
                }

                // Mask width is end - start + 1; e.g. start 0, end 63 shifts by 0 and keeps all 64
                // bits.
                return (Data >> start) & (ulong.MaxValue >> (63 - end + start));
            }
            set
            {
                if ((start > end) ||
                    (start > 63 || start < 0) ||
                    (end > 63 || end < 0)
                    )
                {
                    throw new ArgumentException();
                }

                if (value > (ulong.MaxValue >> (63 - end + start)))
                {
                    throw new InvalidOperationException();
                }

                // C# masks a ulong shift count to six bits, so a shift by 64 for end 63 or start 0
                // would act as a shift by 0. It would then keep the whole value instead of nothing
                // on that side, which is why the ternaries are needed.
                Data = (Data & ((end == 63 ? 0UL : ulong.MaxValue << (end + 1)) | (start == 0 ? 0UL : ulong.MaxValue >> (64 - start))) | value << start);
            }
        }
    }
}
