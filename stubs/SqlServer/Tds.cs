// A plain stand-in for SQL Server, not the real thing: this file writes the TDS 7.4 tokens of its
// answers (MS-TDS 2.2.7) and reads the values of the rows a client bulk loads.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace SqlServer
{
    /// <summary>
    /// Every column is marked nullable here whatever its definition, unlike SQL Server, which
    /// reports NOT NULL columns as not nullable.
    /// </summary>
    public class TokenWriter : BinaryWriter
    {
        public const ushort More = 0x01, Failed = 0x02, Counted = 0x10, Attention = 0x20;
        // SQL_Latin1_General_CP1_CI_AS: LCID 0x0409, its flags, sort id 52.
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static readonly DateTime Epoch = new DateTime(1900, 1, 1);
        // Nullable types: INTN, BITN, FLTN, DATETIMN, each with its length; nvarchar is NVARCHAR.
        static readonly Dictionary<string, byte[]> Types = new Dictionary<string, byte[]>
        {
            { "int", new byte[] { 0x26, 4 } }, { "bigint", new byte[] { 0x26, 8 } }, { "bit", new byte[] { 0x68, 1 } },
            { "float", new byte[] { 0x6D, 8 } }, { "datetime", new byte[] { 0x6F, 8 } }
        };

        public TokenWriter() : base(new MemoryStream(), Encoding.Unicode)
        {
        }

        public byte[] ToArray()
        {
            Flush();
            return ((MemoryStream)BaseStream).ToArray();
        }

        public static byte[] BVarChar(string text)
        {
            return new[] { (byte)text.Length }.Concat(Encoding.Unicode.GetBytes(text)).ToArray();
        }

        // A token whose body follows a two-byte length.
        void Token(byte type, Action<TokenWriter> body)
        {
            TokenWriter writer = new TokenWriter();
            body(writer);
            byte[] bytes = writer.ToArray();
            Write(type);
            Write((ushort)bytes.Length);
            Write(bytes);
        }

        public void Error(int number, byte severity, string message)
        {
            Token(0xAA, t =>
            {
                t.Write(number);
                // The state is always 1 here, while SQL Server sends the state of the particular
                // error.
                t.Write(new byte[] { 1, severity });
                t.Write((ushort)message.Length);
                t.Write(Encoding.Unicode.GetBytes(message));
                // The server name, procedure name and line number are fixed here; SQL Server sends
                // its own name and the procedure and line the error came from.
                t.Write(BVarChar("SQLSTANDIN"));
                t.Write(BVarChar(""));
                t.Write(1);
            });
        }

        public void Done(ushort status, long count = 0, ushort command = 0)
        {
            Write((byte)0xFD);
            Write(status);
            Write(command);
            Write(count);
        }

        public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
        {
            Token(0xE3, t =>
            {
                t.Write(type);
                t.Write(newValue);
                t.Write(oldValue);
            });
        }

        // TDS 7.4, program name and version 15.0.2000.
        public void LoginAck()
        {
            Token(0xAD, t =>
            {
                t.Write(new byte[] { 1, 0x74, 0x00, 0x00, 0x04 });
                t.Write(BVarChar("SQL Server stand-in"));
                t.Write(new byte[] { 15, 0, 0x07, 0xD0 });
            });
        }

        public void ColMetadata(IList<Column> columns)
        {
            Write((byte)0x81);
            Write((ushort)columns.Count);
            foreach (Column column in columns)
            {
                Write(0);
                Write((ushort)0x0009);  // nullable, updatable
                if (Types.ContainsKey(column.Type))
                {
                    Write(Types[column.Type]);
                }
                else
                {
                    Write((byte)0xE7);
                    Write((ushort)(column.Length * 2));
                    Write(Collation);
                }
                Write(BVarChar(column.Name));
            }
        }

        // A result set: COLMETADATA, a ROW each, DONE with the count (and More if results follow).
        public void Result(IList<Column> columns, IEnumerable<object[]> rows, ushort more = 0)
        {
            ColMetadata(columns);
            int count = 0;
            foreach (object[] row in rows)
            {
                Row(columns, row);
                count++;
            }
            Done((ushort)(more | Counted), count, 0xC1);
        }

        public void Row(IList<Column> columns, object[] values)
        {
            Write((byte)0xD1);
            for (int i = 0; i < columns.Count; i++)
            {
                object value = values[i];
                if (!Types.ContainsKey(columns[i].Type))
                {
                    byte[] text = value == null ? null : Encoding.Unicode.GetBytes(Convert.ToString(value));
                    Write((ushort)(text == null ? 0xFFFF : text.Length));
                    Write(text ?? new byte[0]);
                    continue;
                }
                Write((byte)(value == null ? 0 : Types[columns[i].Type][1]));
                switch (value == null ? null : columns[i].Type)
                {
                    case "int": Write(Convert.ToInt32(value)); break;
                    case "bigint": Write(Convert.ToInt64(value)); break;
                    case "bit": Write(Convert.ToBoolean(value)); break;
                    case "float": Write(Convert.ToDouble(value)); break;
                    case "datetime":
                        DateTime time = (DateTime)value;
                        Write((int)(time.Date - Epoch).TotalDays);
                        Write((int)Math.Round(time.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond));
                        break;
                }
            }
        }

        // Reads a value of a client's ROW token by its TDS type: NVARCHAR/NCHAR, BITN, FLTN(8), DATETIMN(8), INTN.
        public static object ReadValue(BinaryReader r, byte type)
        {
            if (type == 0xE7 || type == 0xEF)
            {
                int size = r.ReadUInt16();
                return size == 0xFFFF ? null : Encoding.Unicode.GetString(r.ReadBytes(size));
            }
            int length = r.ReadByte();
            byte[] b = r.ReadBytes(length);
            if (length == 0)
            {
                return null;
            }
            switch (type)
            {
                case 0x68: return b[0] != 0;
                case 0x6D: return BitConverter.ToDouble(b, 0);
                case 0x6F:
                    int ms = (int)(BitConverter.ToUInt32(b, 4) * 10 / 3.0 + 0.5);
                    return Epoch.AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds(ms);
                default: return length == 8 ? BitConverter.ToInt64(b, 0) : length == 4 ? BitConverter.ToInt32(b, 0) : (long)b[0];
            }
        }
    }
}
