/*
 * Tests that start real processes through the window's buttons and then check each row's Tag,
 * Status text and FileName cell colour. A row's Tag holds the Process started for it, and Status
 * reads "Started", "Exited" or "Killed" followed by process ids. A process exit is handled on the
 * window's thread, so tests pump messages with Window.WaitFor before asserting on it. Copies of
 * /bin/sleep under unique names give processes that can be killed by name or by command line
 * without touching anything else.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace StartGroup.Tests
{
    public class ProcessTests
    {
        /// <summary>
        /// The opaque dark green a running row's FileName cell shows.
        /// </summary>
        private static readonly Color Green = Color.FromArgb(255, 0, 64, 0);

        private static string Status(DataGridViewRow row)
        {
            // A cell that was never set gives an empty string, not null.
            return Convert.ToString(row.Cells["Status"].Value);
        }

        // a copy of sleep under a name of its own, so that killing by its name kills nothing else
        private static string CopyOfSleep()
        {
            // "sg-" plus eight hex digits of a GUID gives a process name no other running program
            // uses.
            var path = Path.Combine(Path.GetTempPath(), "sg-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            File.Copy("/bin/sleep", path);
            // chmod makes the copy runnable, and waiting for chmod to finish makes the copy ready
            // before the test starts it.
            Process.Start("chmod", "+x " + path).WaitForExit();
            return path;
        }

        [Fact]
        public void StartAllStartsEachRowOnceAndTracksItsExit()
        {
            using (var w = new Window())
            {
                // Three rows follow: a long run, a program that cannot start, and a short run that
                // ends during the test; they sit at indexes 1 to 3, after the blank starting row.
                w.AddRow(false, "sleep", "30");
                w.AddRow(false, "/nonexistent/program", string.Empty);
                w.AddRow(false, "sleep", "0.2");

                w.Click("startAllButton");

                var running = (Process)w.Rows[1].Tag;
                Assert.Equal("Started " + running.Id, Status(w.Rows[1]));
                Assert.Equal(Green, w.Rows[1].Cells["FileName"].Style.BackColor);
                // Orange marks a row whose program could not be started.
                Assert.Equal(Color.FromArgb(255, 255, 128, 0), w.Rows[2].Cells["FileName"].Style.BackColor);
                var exiting = (Process)w.Rows[3].Tag;
                // the exit is handled on the window's thread, when it next takes its messages
                System.Threading.Thread.Sleep(1000);
                Assert.True(exiting.HasExited);
                Assert.Equal("Started " + exiting.Id, Status(w.Rows[3]));
                Assert.True(Window.WaitFor(() => Status(w.Rows[3]) == "Exited " + exiting.Id));
                // A muted green marks a row whose process exited by itself.
                Assert.Equal(Color.FromArgb(255, 64, 128, 64), w.Rows[3].Cells["FileName"].Style.BackColor);

                // A second Start All leaves the still-running row's Process in place and starts no
                // second copy.
                w.Click("startAllButton");
                Assert.Same(running, w.Rows[1].Tag);
            }
        }

        [Fact]
        public void StartStartsOnlyTheSelectedRows()
        {
            using (var w = new Window())
            {
                w.AddRow(false, "sleep", "30");
                w.AddRow(false, "sleep", "30");
                w.Grid.ClearSelection();
                // One selected cell is enough to select its row for Start.
                w.Rows[2].Cells["Arguments"].Selected = true;

                w.Click("startSelectedButton");

                // The unselected row was never started, so its Tag stays null.
                Assert.Null(w.Rows[1].Tag);
                Assert.Equal("Started " + ((Process)w.Rows[2].Tag).Id, Status(w.Rows[2]));
            }
        }

        [Fact]
        public void KillAllKillsOwnProcessAndThoseMatchingNameAndCommandLine()
        {
            using (var w = new Window())
            {
                // This process is started outside the window and is matched by its unique process
                // name.
                var byName = Process.Start(CopyOfSleep(), "30");
                var commandLine = CopyOfSleep() + " 30";
                // Started as its path plus "30", so its command line equals the string given to
                // KillByCommandLine.
                var byCommandLine = Process.Start(commandLine.Split(' ')[0], "30");
                w.AddRow(false, "sleep", "30", byName.ProcessName, commandLine);
                w.Click("startAllButton");
                var own = (Process)w.Rows[1].Tag;

                w.Click("killAllButton");

                Assert.True(Window.WaitFor(() => own.HasExited && byName.HasExited && byCommandLine.HasExited));
                // a process killed through its row does not turn the row to "Exited" afterwards
                System.Threading.Thread.Sleep(500);
                Application.DoEvents();
                // The row's own process comes first, then the process matched by name, then the
                // one matched by command line.
                Assert.Equal(string.Format("Killed {0}, {1}, {2}", own.Id, byName.Id, byCommandLine.Id), Status(w.Rows[1]));
                // Light grey marks a killed row, and its Tag is cleared.
                Assert.Equal(Color.FromArgb(255, 224, 224, 224), w.Rows[1].Cells["FileName"].Style.BackColor);
                Assert.Null(w.Rows[1].Tag);
                // The blank starting row has no process and no kill names.
                Assert.Equal("Nothing to Kill", Status(w.Rows[0]));
            }
        }

        [Fact]
        public void KillKillsOnlyTheSelectedRows()
        {
            using (var w = new Window())
            {
                w.AddRow(false, "sleep", "30");
                w.AddRow(false, "sleep", "30");
                w.Click("startAllButton");
                var spared = (Process)w.Rows[1].Tag;
                var killed = (Process)w.Rows[2].Tag;
                w.Grid.ClearSelection();
                w.Rows[2].Cells["Arguments"].Selected = true;

                w.Click("killSelectedButton");

                Assert.Equal("Killed " + killed.Id, Status(w.Rows[2]));
                Assert.True(Window.WaitFor(() => killed.HasExited));
                // The row left unselected keeps running.
                Assert.False(spared.HasExited);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void PrimaryExitKillsAllAndClosesOnlyWithKillAllOnClose(bool killAllOnClose)
        {
            using (var w = new Window())
            {
                w.Get<CheckBox>("killAllOnPrimaryExitCheck").Checked = true;
                w.Get<CheckBox>("killAllOnCloseCheck").Checked = killAllOnClose;
                // The Primary row exits after half a second; the other row would run for thirty.
                w.AddRow(true, "sleep", "0.5");
                w.AddRow(false, "sleep", "30");

                w.Click("startAllButton");

                var other = (Process)w.Rows[2].Tag;
                // With Kill All on Close unchecked the form must stay open; with it checked, the
                // form must have closed and been disposed.
                Assert.True(Window.WaitFor(() => other.HasExited && w.Form.IsDisposed == killAllOnClose));
            }
        }

        [Fact]
        public void ClosingWithKillAllOnCloseKillsAll()
        {
            using (var w = new Window())
            {
                w.Get<CheckBox>("killAllOnCloseCheck").Checked = true;
                w.AddRow(false, "sleep", "30");
                w.Click("startAllButton");
                var running = (Process)w.Rows[1].Tag;

                // Closing the form with the option checked kills the row's running process.
                w.Form.Close();

                Assert.True(Window.WaitFor(() => running.HasExited));
            }
        }

        [Fact]
        public void OpeningAFileWithStartAllOnOpenStartsItsRows()
        {
            using (var w = new Window())
            {
                var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".startgroup");
                File.WriteAllText(path, "<StartGroup StartAllOnOpen='true'><CommandList><Command><FileName>sleep</FileName><Arguments>30</Arguments></Command></CommandList></StartGroup>");

                Assert.True((bool)w.Call("OpenFile", path));

                // Opening replaces the blank row, so the file's only row is at index 0 and starts
                // as soon as the file opens.
                Assert.StartsWith("Started ", Status(w.Rows[0]));
            }
        }
    }
}
