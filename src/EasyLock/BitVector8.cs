/*
 * Wraps a byte so masks and inclusive bit ranges [start, end] can be read and written, with
 * implicit conversion to and from byte.
 */
using System;

namespace EasyLock
{
    public struct BitVector8
    {
        public static implicit operator byte(BitVector8 bt)
        {
            return bt.Data;
        }

        public static implicit operator BitVector8(byte bt)
        {
            return new BitVector8 { Data = bt };
        }

        byte data;

        public byte Data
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

        public byte ApplyMask(byte mask)
        {
            return (byte)(Data & mask);
        }

        public bool HasRank(byte mask)
        {
            // True when any bit of mask is also set in Data; a zero mask always gives false.
            return (Data & mask) > 0;
        }

        public byte this[int start, int end]
        {
            get
            {
                if ((start > end) ||
                    (start > 7 || start < 0) ||
                    (end > 7 || end < 0)
                    )
                {
                    throw new ArgumentException();
                }

                return (byte)((Data >> start) & (byte.MaxValue >> (7 - end + start)));
            }
            set
            {
                if ((start > end) ||
                    (start > 7 || start < 0) ||
                    (end > 7 || end < 0)
                    )
                {
                    throw new ArgumentException();
                }

                // Rejects a value wider than the field; e.g. start 2, end 4 allows at most 0xFF >>
                // 5 = 7.
                if (value > (byte.MaxValue >> (7 - end + start)))
                {
                    throw new InvalidOperationException();
                }
                                           
                // The operands are promoted to int, so << 8 for end 7 leaves no low bits and >> 8
                // for start 0 gives 0, and the cast drops the high bits. The kept bits are then
                // ORed with value << start.
                Data = (byte)(Data & ((byte.MaxValue << (end + 1)) | (byte.MaxValue >> (8 - start))) | value << start);
            }
        }
    }
}
