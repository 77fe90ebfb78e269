// A plain stand-in for SQL Server, not the real thing: this file keeps the tables. A database is
// a folder DIR/<database>, a table a UTF-8 file <table>.tsv in it: a header line of tab-separated
// "name type" columns, then a line a row, NULL for a null (datetime yyyy-MM-dd HH:mm:ss, bit 0/1).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace SqlServer
{
    // A column: name, type (int, bigint, bit, float, datetime or nvarchar) and nvarchar length.
    public class Column
    {
        static readonly string[] Types = { "int", "bigint", "bit", "float", "datetime" };
        static readonly string[] Times = { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd" };
        public string Name, Type;
        public int Length;

        // "Name nvarchar(50)"; any type not listed above is served as nvarchar, (max) as (4000).
        public static Column Parse(string text)
        {
            string[] parts = text.Trim().Split(' ');
            string type = parts.Last().ToLowerInvariant(), size = type.Split('(', ')').ElementAtOrDefault(1);
            Column column = new Column { Name = string.Join(" ", parts.Take(parts.Length - 1)), Type = type.Split('(')[0] };
            if (!Types.Contains(column.Type))
            {
                column.Type = "nvarchar";
                column.Length = int.TryParse(size, out column.Length) && column.Length > 0 && column.Length <= 4000 ? column.Length : 4000;
            }
            return column;
        }

        public object ParseValue(string text)
        {
            CultureInfo c = CultureInfo.InvariantCulture;
            switch (text == "NULL" ? null : Type)
            {
                case null: return null;
                case "int": return int.Parse(text, c);
                case "bigint": return long.Parse(text, c);
                case "bit": return text == "1";
                case "float": return double.Parse(text, c);
                case "datetime": return DateTime.ParseExact(text, Times, c, DateTimeStyles.None);
                default: return text;
            }
        }

        public static string FormatValue(object value)
        {
            if (value is DateTime)
            {
                DateTime time = (DateTime)value;
                return time.ToString(Times[time.Millisecond == 0 ? 0 : 1], CultureInfo.InvariantCulture);
            }
            return value == null ? "NULL" : value is bool ? ((bool)value ? "1" : "0")
                : value is double || value is float ? Convert.ToDouble(value).ToString("R", CultureInfo.InvariantCulture)
                : Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }

    public class Table
    {
        static readonly object FileLock = new object();
        static readonly Encoding Utf8 = new UTF8Encoding(false);
        public string Name, File;
        public List<Column> Columns;
        public List<object[]> Rows = new List<object[]>();

        // A folder or file matched by name, case-insensitively; null when there is none.
        public static string Match(IEnumerable<string> paths, string name)
        {
            return paths.FirstOrDefault(p => string.Equals(Path.GetFileNameWithoutExtension(p), name, StringComparison.OrdinalIgnoreCase));
        }

        public static string FindDatabase(string dataDir, string name)
        {
            return Match(Directory.GetDirectories(dataDir), name);
        }

        // Reads a table with its rows (or only its columns); null when there is no such file.
        public static Table Load(string databaseDir, string name, bool withRows = true)
        {
            string file = databaseDir == null ? null : Match(Directory.GetFiles(databaseDir, "*.tsv"), name);
            if (file == null)
            {
                return null;
            }
            string[] lines;
            lock (FileLock)
            {
                lines = System.IO.File.ReadAllLines(file, Utf8);
            }
            Table table = new Table { Name = Path.GetFileNameWithoutExtension(file), File = file };
            table.Columns = lines[0].Split('\t').Select(Column.Parse).ToList();
            foreach (string[] fields in lines.Skip(1).Where(l => withRows && l.Length > 0).Select(l => l.Split('\t')))
            {
                table.Rows.Add(table.Columns.Select((c, i) => i < fields.Length ? c.ParseValue(fields[i]) : null).ToArray());
            }
            return table;
        }

        // Appends rows, values in the order of Columns, to the end of the file.
        public void Append(IEnumerable<object[]> rows)
        {
            string text = string.Concat(rows.Select(row => string.Join("\t", row.Select(Column.FormatValue)) + "\n"));
            lock (FileLock)
            {
                byte[] old = System.IO.File.ReadAllBytes(File);
                System.IO.File.AppendAllText(File, (old.Length > 0 && old.Last() != '\n' ? "\n" : "") + text, Utf8);
            }
        }
    }
}
