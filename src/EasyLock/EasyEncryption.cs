using System;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace EasyLock
{
    /// <summary>
    /// The licence check. An activation code is the seller's AES encryption of
    /// "program|machine code|expiry yyyy-MM-dd|premium 0 or 1" under a key derived from the key and
    /// salt given here; this class only decrypts and checks codes, it never makes one. The code is
    /// kept in the licence database's License table (ProgramName, ActivationCode).
    /// </summary>
    public class EasyEncryption
    {
        readonly byte[] cipherKey;
        readonly byte[] cipherIV;

        public EasyEncryption(string key, string salt)
        {
            using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(key, Encoding.UTF8.GetBytes(salt), 1000))
            {
                cipherKey = derive.GetBytes(32);
                cipherIV = derive.GetBytes(16);
            }
            ProgramName = Path.GetFileNameWithoutExtension(Application.ExecutablePath);
        }

        public string ProgramName { get; private set; }

        public DateTime Expire { get; private set; }

        public bool IsPremium { get; private set; }

        /// <summary>
        /// This machine's code, which the user sends to the seller. It is made from what Mono and
        /// Windows both report, since System.Management is not implemented under Mono.
        /// </summary>
        internal static string MachineCode()
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + "|" + Environment.ProcessorCount));
                string hex = BitConverter.ToString(hash, 0, 8).Replace("-", "");
                return hex.Substring(0, 4) + "-" + hex.Substring(4, 4) + "-" + hex.Substring(8, 4) + "-" + hex.Substring(12, 4);
            }
        }

        /// <summary>
        /// True when the stored code is valid, or when the user activates the program now. False
        /// when the licence database cannot be read, after telling the user why.
        /// </summary>
        public bool CheckActivation(DbConnection connection)
        {
            string code;
            try
            {
                connection.Open();
                try
                {
                    code = Command(connection, "SELECT ActivationCode FROM License WHERE ProgramName = ?", ProgramName).ExecuteScalar() as string;
                }
                finally
                {
                    connection.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("پایگاه داده لایسنس در دسترس نیست" + Environment.NewLine + ex.Message, ProgramName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return false;
            }
            if (Apply(code))
            {
                return true;
            }
            using (ActivationForm form = new ActivationForm(ActivationType.Activation, this, connection, ProgramName))
            {
                return form.ShowDialog() == DialogResult.OK;
            }
        }

        /// <summary>
        /// Accepts a code only when it decrypts, names this program and this machine, and has not
        /// expired; then it sets Expire and IsPremium.
        /// </summary>
        internal bool Apply(string code)
        {
            string[] fields;
            try
            {
                using (Aes aes = Aes.Create())
                using (ICryptoTransform decryptor = aes.CreateDecryptor(cipherKey, cipherIV))
                {
                    byte[] data = Convert.FromBase64String(code);
                    fields = Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length)).Split('|');
                }
            }
            catch (Exception)
            {
                return false;
            }
            DateTime expire;
            if (fields.Length != 4 || fields[0] != ProgramName || fields[1] != MachineCode()
                || !DateTime.TryParseExact(fields[2], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out expire)
                || expire < DateTime.Now)
            {
                return false;
            }
            Expire = expire;
            IsPremium = fields[3] == "1";
            return true;
        }

        internal void Save(DbConnection connection, string code)
        {
            connection.Open();
            try
            {
                if (Command(connection, "UPDATE License SET ActivationCode = ? WHERE ProgramName = ?", code, ProgramName).ExecuteNonQuery() == 0)
                {
                    Command(connection, "INSERT INTO License (ActivationCode, ProgramName) VALUES (?, ?)", code, ProgramName).ExecuteNonQuery();
                }
            }
            finally
            {
                connection.Close();
            }
        }

        static DbCommand Command(DbConnection connection, string sql, params object[] values)
        {
            DbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            foreach (object value in values)
            {
                DbParameter parameter = command.CreateParameter();
                parameter.Value = value;
                command.Parameters.Add(parameter);
            }
            return command;
        }
    }
}
