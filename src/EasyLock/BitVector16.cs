/*
 * Wraps a 16-bit value so masks and inclusive bit ranges [start, end] can be read and written.
 * Implicit conversions to and from ushort let it stand in for the raw number.
 */
using System;

namespace EasyLock
{
    public struct BitVector16
    {
        public static implicit operator ushort(BitVector16 bt)
        {
            return bt.Data;
        }

        public static implicit operator BitVector16(ushort bt)
        {
            return new BitVector16 { Data = bt };
        }

        ushort data;

        public ushort Data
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

        public ushort ApplyMask(ushort mask)
        {
            return (ushort)(Data & mask);
        }

        public bool HasRank(ushort mask)
        {
            return (Data & mask) > 0;
        }

        public ushort this[int start, int end]
        {
            get
            {
                if ((start > end) ||
                    (start > 15 || start < 0) ||
                    (end > 15 || end < 0)
                    )
                {
                    throw new ArgumentException();
                }

                // Shifts the field down to bit 0 and masks it to its width end - start + 1; e.g.
                // start 4, end 7 gives 0xFFFF >> 12 = 0xF.
                return (ushort)((Data >> start) & (ushort.MaxValue >> (15 - end + start)));
            }
            set
            {
                if ((start > end) ||
                    (start > 15 || start < 0) ||
                    (end > 15 || end < 0)
                    )
                {
                    throw new ArgumentException();
                }

                if (value > (ushort.MaxValue >> (15 - end + start)))
                {
                    throw new InvalidOperationException();
                }

                // Keeps the bits above end and below start, clearing the field, then ORs in the
                // value (& binds before |). With end 15 or start 0, the int-promoted shifts leave
                // an empty mask on that side.
                Data = (ushort)(Data & ((ushort.MaxValue << (end + 1)) | (ushort.MaxValue >> (16 - start))) | value << start);
            }
        }
    }
}
