using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TraderForm = NeoFlyTrader.NeoFlyTrader;

namespace NeoFlyTrader.Tests
{
    /// <summary>
    /// Fresh copies of the stand-in database built from stubs/common.sql, and the form started on
    /// one as the program starts it: NeoFlyTrader.ini in the working folder, then Show.
    /// </summary>
    static class StandIn
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        static StandIn()
        {
            // Mono hands an exception thrown in an event handler to Application.ThreadException;
            // thrown again there, it reaches the test's call and fails it.
            Application.ThreadException += (sender, e) => throw e.Exception;
        }

        public static string NewDatabase(string sql = "")
        {
            string folder = Path.Combine(Path.GetTempPath(), "trader-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, "common.db");
            Execute(path, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "common.sql")) + sql);
            return path;
        }

        public static void Execute(string path, string sql)
        {
            using (var connection = new SQLiteConnection("Data Source=" + path))
            {
                connection.Open();
                new SQLiteCommand(sql, connection).ExecuteNonQuery();
            }
        }

        public static object Scalar(string path, string sql)
        {
            using (var connection = new SQLiteConnection("Data Source=" + path))
            {
                connection.Open();
                return new SQLiteCommand(sql, connection).ExecuteScalar();
            }
        }

        public static List<string> Column(string path, string sql)
        {
            var values = new List<string>();
            using (var connection = new SQLiteConnection("Data Source=" + path))
            {
                connection.Open();
                SQLiteDataReader reader = new SQLiteCommand(sql, connection).ExecuteReader();
                while (reader.Read())
                {
                    values.Add(reader.GetValue(0).ToString());
                }
            }
            return values;
        }

        public static TraderForm StartForm(string path)
        {
            Environment.CurrentDirectory = Path.GetDirectoryName(path);
            File.WriteAllText("NeoFlyTrader.ini", "dbPath=\"" + path + "\"\n");
            var form = new TraderForm();
            form.Show();
            return form;
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, Members).GetValue(target);
        }

        /// <summary>Calls a private method of the form, or raises a control's event through its protected On* method.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Members).Invoke(target, args);
        }

        public static string[] Labels(TraderForm form, params string[] names)
        {
            return names.Select(name => Get<Label>(form, name).Text).ToArray();
        }

        public static string[] Items(TraderForm form, string comboBox)
        {
            return Get<ComboBox>(form, comboBox).Items.Cast<object>().Select(item => item.ToString()).ToArray();
        }

        /// <summary>The load sheet's rows as "station:weight".</summary>
        public static string[] Stations(TraderForm form)
        {
            return Get<DataGridView>(form, "dgv_stations").Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow)
                .Select(row => row.Cells[0].Value.ToString().Trim() + ":" + row.Cells[1].Value).ToArray();
        }

        /// <summary>The trade list's rows as "good benefits/u benefits/lbs quantity weight/u price/u benefits buy/qty price free-lbs".</summary>
        public static string[] Trades(TraderForm form)
        {
            return Get<DataGridView>(form, "dataGridView1").Rows.Cast<DataGridViewRow>()
                .Select(row => string.Join(" ", row.Cells.Cast<DataGridViewCell>().Take(10).Select(cell => cell.Value))).ToArray();
        }

        public static void Search(TraderForm form, string arrival)
        {
            Get<TextBox>(form, "tb_arrival").Text = arrival;
            Get<Button>(form, "bt_search").PerformClick();
        }

        /// <summary>Answers the message boxes that open next, in order, as a user clicks their buttons.</summary>
        public static void Answer(params DialogResult[] answers)
        {
            var pending = new Queue<DialogResult>(answers);
            Form answered = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(form => !(form is TraderForm) && form != answered);
                if (box != null)
                {
                    answered = box;
                    box.DialogResult = pending.Dequeue();
                    timer.Enabled = pending.Count > 0;
                }
            };
            timer.Start();
        }

        public static bool KeyRefused(Control control, char key)
        {
            var args = new KeyPressEventArgs(key);
            Call(control, "OnKeyPress", args);
            return args.Handled;
        }
    }
}
