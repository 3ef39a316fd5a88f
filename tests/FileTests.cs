/*
 * Tests for the window's file handling: new, open, save and the two help windows. Each test drives
 * a fresh Window helper, which shows the form and reaches its private fields and methods by
 * reflection. Files are written to the system temp folder under random .startgroup names. OpenFile
 * and SaveFile are called directly and return a bool for success, while menu commands are clicked.
 * The tests then check the title, the grid's columns and rows, and the three option checkboxes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace StartGroup.Tests
{
    public class FileTests
    {
        private static string TempFile(string contents)
        {
            // A GUID name keeps each test's file apart from every other test and from earlier
            // runs.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".startgroup");
            File.WriteAllText(path, contents);
            return path;
        }

        [Fact]
        public void OpensUntitledWithOneBlankRow()
        {
            using (var w = new Window())
            {
                // The title reads "<untitled>" as long as no file path is set.
                Assert.Equal("StartGroup - <untitled>", w.Form.Text);
                Assert.Equal(
                    new[] { "Status", "Primary", "Elevated", "FileName", "Arguments", "KillByName", "KillByCommandLine" },
                    w.Grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
                Assert.IsType<DataGridViewCheckBoxColumn>(w.Grid.Columns["Primary"]);
                Assert.IsType<DataGridViewCheckBoxColumn>(w.Grid.Columns["Elevated"]);
                // Rows leaves out the grid's new-row placeholder, so this single row is the blank
                // data row the window starts with.
                var row = Assert.Single(w.Rows);
                // Convert.ToString gives an empty string for null and for DBNull alike, so the
                // check holds whichever empty value the cell has.
                Assert.Equal(string.Empty, Convert.ToString(row.Cells["FileName"].Value));
            }
        }

        [Fact]
        public void SaveThenOpenGivesBackEveryColumnAndOption()
        {
            using (var w = new Window())
            {
                var path = TempFile(string.Empty);
                var folder = Environment.CurrentDirectory;
                // The process-wide current folder moves to temp so that the bare file name set
                // below resolves there; it is put back once the file has been opened again.
                Environment.CurrentDirectory = Path.GetDirectoryName(path);
                // AddRow's first argument marks the row Primary; the kill values match no running
                // process.
                w.AddRow(true, "/nonexistent/program", "-a b", "no-such-name", "/nonexistent/program -a b");
                // Index 1 is the added row, because index 0 is the blank starting row.
                w.Rows[1].Cells["Elevated"].Value = true;
                w.Get<CheckBox>("startAllOnOpenCheck").Checked = true;
                w.Get<CheckBox>("killAllOnCloseCheck").Checked = true;
                w.Get<CheckBox>("killAllOnPrimaryExitCheck").Checked = true;
                // Setting the private path field directly lets Save write without asking for a
                // file name.
                w.Set("currentFilePath", Path.GetFileName(path));

                // a file named without its folder, as when given on the command line, is saved in the current folder
                w.Click("saveToolStripMenuItem");
                Assert.Equal("StartGroup - " + Path.GetFileName(path), w.Form.Text);
                // New clears the rows and options, so everything the assertions below see must
                // come from the file.
                w.Click("newToolStripMenuItem");
                Assert.True((bool)w.Call("OpenFile", Path.GetFileName(path)));
                Environment.CurrentDirectory = folder;

                // Only the added row comes back; the blank starting row does not reappear.
                var row = Assert.Single(w.Rows);
                Assert.Equal(
                    new object[] { true, true, "/nonexistent/program", "-a b", "no-such-name", "/nonexistent/program -a b" },
                    new[] { "Primary", "Elevated", "FileName", "Arguments", "KillByName", "KillByCommandLine" }.Select(c => row.Cells[c].Value));
                Assert.True(w.Get<CheckBox>("startAllOnOpenCheck").Checked);
                Assert.True(w.Get<CheckBox>("killAllOnCloseCheck").Checked);
                Assert.True(w.Get<CheckBox>("killAllOnPrimaryExitCheck").Checked);
            }
        }

        [Fact]
        public void SaveThatCannotWriteShowsTheErrorAndKeepsTheFileName()
        {
            using (var w = new Window())
            using (var closer = new Timer { Interval = 200, Enabled = true })
            {
                var messages = 0;
                // The timer ticks on the UI thread, also inside a modal message loop, so it closes
                // and counts each modal window, such as an error box, while Save waits on it.
                closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => { messages++; f.Close(); });
                // a folder stands where the file would be written
                w.Set("currentFilePath", Path.GetTempPath().TrimEnd('/'));

                w.Click("saveToolStripMenuItem");

                Assert.Equal(1, messages);
                // The title is unchanged, so the failed save did not take the path as the current
                // file.
                Assert.Equal("StartGroup - <untitled>", w.Form.Text);
            }
        }

        /// <summary>
        /// The first input is XML with a different root element, and the second is not XML at all.
        /// </summary>
        [Theory]
        [InlineData("<Settings><CommandList><Command><FileName>sleep</FileName></Command></CommandList></Settings>")]
        [InlineData("FileName=sleep")]
        public void OpenRefusesAFileThatIsNotAStartGroupFile(string contents)
        {
            using (var w = new Window())
            {
                // OpenFile reports the refusal with false and leaves the grid as it was.
                Assert.False((bool)w.Call("OpenFile", TempFile(contents)));

                var row = Assert.Single(w.Rows);
                Assert.Equal(string.Empty, Convert.ToString(row.Cells["FileName"].Value));
            }
        }

        [Fact]
        public void RowsTypedIntoTheGridAreSaved()
        {
            using (var w = new Window())
            {
                var path = TempFile(string.Empty);
                foreach (var program in new[] { "/nonexistent/first", "/nonexistent/second" })
                {
                    // Edits go through the grid's editing control, as typing would, and not
                    // through the data table that AddRow uses.
                    w.Grid.CurrentCell = w.Grid.Rows[w.Grid.NewRowIndex - 1].Cells["FileName"];
                    w.Grid.BeginEdit(false);
                    w.Grid.EditingControl.Text = program;
                    w.Grid.EndEdit();
                    w.Grid.CurrentCell = w.Grid.Rows[w.Grid.NewRowIndex].Cells["FileName"];
                }

                Assert.True((bool)w.Call("SaveFile", path));

                // The saved XML is read directly, and its FileName elements must be exactly the
                // two typed values, in order.
                Assert.Equal(
                    new[] { "/nonexistent/first", "/nonexistent/second" },
                    System.Xml.Linq.XDocument.Load(path).Descendants("FileName").Select(e => e.Value));
            }
        }

        [Fact]
        public void NewAfterOpenClearsRowsAndOptions()
        {
            using (var w = new Window())
            {
                // The accepted format: a StartGroup root whose attributes hold the options, and
                // Command elements with Primary as an attribute and the other fields as child
                // elements.
                var path = TempFile("<StartGroup StartAllOnOpen='true' KillAllOnClose='true' KillAllOnPrimaryExit='true'><CommandList>"
                    + "<Command Primary='true'><KillByName>no-such-name</KillByName></Command></CommandList></StartGroup>");
                Assert.True((bool)w.Call("OpenFile", path));
                Assert.Equal("no-such-name", w.Rows[0].Cells["KillByName"].Value);

                w.Click("newToolStripMenuItem");

                var row = Assert.Single(w.Rows);
                Assert.Equal(string.Empty, Convert.ToString(row.Cells["KillByName"].Value));
                Assert.False(w.Get<CheckBox>("startAllOnOpenCheck").Checked);
                Assert.False(w.Get<CheckBox>("killAllOnCloseCheck").Checked);
                Assert.False(w.Get<CheckBox>("killAllOnPrimaryExitCheck").Checked);
            }
        }

        [Theory]
        [InlineData("usageToolStripMenuItem", "usageForm")]
        [InlineData("aboutToolStripMenuItem", "aboutForm")]
        public void HelpWindowOpensAgainAfterTheUserClosedIt(string menuItem, string helpForm)
        {
            using (var w = new Window())
            {
                // The form object is taken from its field, so the visibility checks apply to the
                // same instance the menu item shows.
                var help = w.Get<Form>(helpForm);
                w.Click(menuItem);
                Assert.True(help.Visible);

                // Close() gives CloseReason.UserClosing, so the form's FormClosing handler cancels
                // the close and hides it; DoEvents lets that run before the check.
                help.Close();
                Application.DoEvents();
                Assert.False(help.Visible);

                w.Click(menuItem);
                Assert.True(help.Visible);
            }
        }
    }
}
