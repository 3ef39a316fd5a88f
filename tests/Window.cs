/*
 * Drives a shown StartGroup form the way a user would, clicking its own buttons and menu items and
 * pumping messages after each step. Reflection reads and sets the form's private fields and calls
 * its private methods by exact name. The assembly attribute runs tests one at a time, which
 * matters because some tests change the process-wide current folder.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace StartGroup.Tests
{
    // The StartGroup window, shown so that its Load runs, driven through its own buttons and menu items.
    public sealed class Window : IDisposable
    {
        public readonly StartGroup Form = new StartGroup();

        public Window()
        {
            // Showing the form and pumping messages lets Load run before any test step.
            this.Form.Show();
            Application.DoEvents();
        }

        public DataGridView Grid
        {
            get { return this.Get<DataGridView>("commandListDataGridView"); }
        }

        public DataGridViewRow[] Rows
        {
            get { return this.Grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToArray(); }
        }

        public T Get<T>(string field)
        {
            // A misspelt field name gives a null FieldInfo and so a NullReferenceException.
            return (T)typeof(StartGroup).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this.Form);
        }

        public void Set(string field, object value)
        {
            typeof(StartGroup).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(this.Form, value);
        }

        public object Call(string method, params object[] args)
        {
            // Invoke wraps any exception thrown inside the method in a TargetInvocationException.
            return typeof(StartGroup).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this.Form, args);
        }

        public void Click(string field)
        {
            var control = this.Get<object>(field);
            (control as Button)?.PerformClick();
            (control as ToolStripItem)?.PerformClick();
            // This processes the messages the click queued.
            Application.DoEvents();
        }

        /// <summary>
        /// The values follow the table's column order: Status, Primary, Elevated (always false
        /// here), FileName, Arguments, KillByName, KillByCommandLine.
        /// </summary>
        public void AddRow(bool primary, string fileName, string arguments, string killByName = "", string killByCommandLine = "")
        {
            ((DataView)this.Grid.DataSource).Table.Rows.Add(string.Empty, primary, false, fileName, arguments, killByName, killByCommandLine);
        }

        // pumps the window's messages until the condition holds, for ten seconds at most
        public static bool WaitFor(Func<bool> condition)
        {
            var clock = Stopwatch.StartNew();
            while (!condition() && clock.Elapsed < TimeSpan.FromSeconds(10))
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }

            // The condition is checked once more after the ten seconds, so a late success still
            // counts.
            return condition();
        }

        // kills what the test left running
        public void Dispose()
        {
            // Only processes still tracked in a row's Tag are killed here.
            foreach (var process in this.Rows.Select(r => r.Tag).OfType<Process>().Where(p => !p.HasExited))
            {
                process.Kill();
            }

            this.Form.Dispose();
        }
    }
}
