using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Employee_Attendance_Management.Tests
{
    /// <summary>
    /// Recreates the tables and seed rows of db/schema.sql, so each test starts from the seeded
    /// database; Sql runs a statement with parameters to enter or read test data.
    /// </summary>
    public static class Db
    {
        private static readonly string Connection = System.Configuration.ConfigurationManager.ConnectionStrings["EAMEntities"].ConnectionString;
        private static readonly string Schema = File.ReadAllText(Path.Combine(Root(), "db", "schema.sql"));

        public static void Reset()
        {
            using (var connection = new MySqlConnection(Connection))
            {
                connection.Open();
                var tables = new List<string>();
                using (var command = new MySqlCommand("SHOW TABLES", connection))
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read()) tables.Add(reader.GetString(0));
                }
                string drop = tables.Count == 0 ? "" : "DROP TABLE " + string.Join(", ", tables.Select(t => "`" + t + "`")) + ";";
                new MySqlCommand(drop + Schema, connection).ExecuteNonQuery();
            }
            frmAdmin.AdminID = "admin";
        }

        public static object Sql(string sql, params object[] values)
        {
            using (var connection = new MySqlConnection(Connection))
            {
                connection.Open();
                var command = new MySqlCommand(sql, connection);
                for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                return command.ExecuteScalar();
            }
        }

        /// <summary>The named column of each row a bound query yields.</summary>
        public static string[] Col(IQueryable query, string name)
        {
            return ((System.Collections.IEnumerable)query).Cast<object>().Select(row => Convert.ToString(row.GetType().GetProperty(name).GetValue(row))).ToArray();
        }

        private static string Root()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "EAM.csproj"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }
    }

    /// <summary>
    /// Closes every message box shown while it lives, answering it with Answer, and records
    /// their texts. A WinForms timer on the test's thread ticks inside the box's modal loop.
    /// </summary>
    public sealed class MessageBoxes : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        public DialogResult Answer = DialogResult.OK;
        private readonly Timer timer = new Timer { Interval = 50 };

        public MessageBoxes()
        {
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Texts.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                    form.DialogResult = Answer;
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
