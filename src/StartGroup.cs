/*
 * Keeps a list of programs in an editable grid, saves it to an XML file and loads it back, and
 * starts or kills those programs as a group. The grid is bound to a DataView over a table built
 * from CommandListRow values. Each row's Tag holds the Process it started: Start sets it, Kill
 * clears it, and process_Exited reads it. Start and Kill both commit pending grid edits first,
 * then read cells by column name and recolor the row to show the outcome, usually also writing it
 * to the Status column. Three options are saved as root attributes and link these steps: opening a
 * file can start every row, closing the form can kill every row, and the exit of a row marked
 * Primary can kill every row or close the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Management;

namespace StartGroup
{
    public partial class StartGroup : Form
    {
        /// <summary>
        /// The {0} slot takes only the file's name, not its folder, as filled in by SetFormTitle.
        /// </summary>
        private const string formTitleFormat = "StartGroup - {0}";

        // the full path of the currently open StartGroup file
        private string currentFilePath;

        /// <summary>
        /// Created once with the form and reused, so each Usage click shows this same instance.
        /// </summary>
        private UsageForm usageForm = new UsageForm();

        /// <summary>
        /// One instance, shown again on each About click.
        /// </summary>
        private AboutForm aboutForm = new AboutForm();

        /// <summary>
        /// One row's values as loaded from a file. The grid columns are looked up by these same
        /// names as strings in SetupCommandList, Start, Kill, SaveFile and DefaultValuesNeeded, so
        /// renaming a field also means changing those lookups. Status is only displayed and is
        /// never written to the file.
        /// </summary>
        private class CommandListRow
        {
            public string Status;
            public bool Primary;
            public bool Elevated;
            public string FileName;
            public string Arguments;
            /// <summary>
            /// Matched exactly, with a case-sensitive compare, against the WMI Win32_Process Name,
            /// which is the image file name such as notepad.exe.
            /// </summary>
            public string KillByName;
            /// <summary>
            /// Matched exactly against the full WMI CommandLine text of each running process; a
            /// process whose CommandLine comes back null never matches.
            /// </summary>
            public string KillByCommandLine;
        }

        // constructor
        public StartGroup()
        {
            // An empty path marks the file as untitled; SetFormTitle and SaveCurrentFile both test
            // for it.
            this.currentFilePath = string.Empty;
            this.InitializeComponent();
        }

        // set the title of this form
        public void SetFormTitle()
        {
            // Example: a path ending in games.startgroup gives the title StartGroup -
            // games.startgroup, while an empty or blank path gives StartGroup - <untitled>.
            var filename = string.IsNullOrWhiteSpace(this.currentFilePath) ? "<untitled>" : Path.GetFileName(this.currentFilePath);
            this.Text = string.Format(formTitleFormat, filename);
        }

        // commit any edits made in the datagridview
        private void CommitDataGridEdits()
        {
            // Pushes a cell that is still being typed into its bound value, so callers read what
            // the user sees rather than the value from before the edit.
            this.commandListDataGridView.EndEdit();
        }

        private bool GetBoolAttribute(XAttribute attribute)
        {
            // A missing attribute reads as false. A present one goes through the XAttribute bool
            // cast, which accepts XML boolean text such as true, false, 1 or 0 and throws
            // FormatException for any other text.
            return attribute == null ? false : (bool)attribute;
        }

        private string GetStringElement(XElement element)
        {
            // A missing element reads as an empty string, so row fields loaded from a file are
            // never null.
            return element == null ? string.Empty : (string)element;
        }

        /// <summary>
        /// Replaces the grid's whole data source with a new table built from the given rows, then
        /// sizes the columns. The lookups by name assume the table has columns named after the
        /// CommandListRow fields. Status is made read-only so that only Start, Kill and
        /// process_Exited write to it.
        /// </summary>
        private void SetupCommandList<T>(IEnumerable<T> tableContents)
        {
            this.commandListDataGridView.SuspendLayout();
            var table = tableContents.CopyToDataTable();
            // With CaseSensitive off, string comparisons inside the table, such as sorting and
            // filtering through the DataView, ignore letter case.
            table.CaseSensitive = false; // a nuisance
            var dv = new DataView(table);
            this.commandListDataGridView.DataSource = dv;
            this.commandListDataGridView.Columns["Status"].Width = 80;
            this.commandListDataGridView.Columns["Primary"].Width = 50;
            this.commandListDataGridView.Columns["Elevated"].Width = 50;
            this.commandListDataGridView.Columns["FileName"].Width = 300;
            this.commandListDataGridView.Columns["Arguments"].Width = 100;
            this.commandListDataGridView.Columns["KillByName"].Width = 100;
            this.commandListDataGridView.Columns["KillByCommandLine"].Width = 300;
            this.commandListDataGridView.Columns["Status"].ReadOnly = true;
            this.commandListDataGridView.ResumeLayout();
        }

        // create a new StartGroup file
        private void NewCurrentFile()
        {
            // Clears the three options before the grid is rebuilt, so a new file does not inherit
            // the settings of the file shown before it.
            this.startAllOnOpenCheck.Checked = false;
            this.killAllOnCloseCheck.Checked = false;
            this.killAllOnPrimaryExitCheck.Checked = false;
            // A one-element sequence, so the table is built from exactly one blank CommandListRow
            // whose fields are all null or false.
            var rows = new[] { 0 }.Select(_ => new CommandListRow());
            this.SetupCommandList(rows);
            this.currentFilePath = string.Empty;
            this.SetFormTitle();
        }

        // save the current file (choose a filename if saving as or no file is open yet)
        private void SaveCurrentFile(bool saveAs)
        {
            // Save reuses the open file's path; Save As, or a file that was never saved, asks for
            // a path instead.
            var filepath = this.currentFilePath;

            if (saveAs || string.IsNullOrWhiteSpace(filepath))
            {
                filepath = ChooseFilePath();
            }

            // An empty path from the dialog means it was cancelled.
            if (string.IsNullOrWhiteSpace(filepath))
            {
                // user has cancelled
                return;
            }

            if (!this.SaveFile(filepath))
            {
                return;
            }

            // The path and title change only after a successful write, so a failed or cancelled
            // save leaves the form pointing at the old file.
            this.currentFilePath = filepath;
            this.SetFormTitle();
        }

        // choose a file to save
        private string ChooseFilePath()
        {
            var saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "StartGroup files (*.startgroup)|*.startgroup|All files (*.*)|*.*";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                return saveFileDialog.FileName;
            }

            return string.Empty;
        }

        // choose a file to open
        private string ChooseOpenFilePath()
        {
            var openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "StartGroup files (*.startgroup)|*.startgroup|All files (*.*)|*.*";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                return openFileDialog.FileName;
            }

            return string.Empty;
        }

        // save the file
        private bool SaveFile(string filepath)
        {
            // Returns false without any message when the target folder does not exist; GetFullPath
            // first resolves a relative name against the current directory.
            if (!Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(filepath))))
            {
                return false;
            }

            try
            {
                this.CommitDataGridEdits();

                // Builds the whole document in memory. The three options become attributes of the
                // root StartGroup element, and each kept row becomes one Command element, with
                // Primary and Elevated as attributes and the four texts as child elements.
                var document = new XElement("StartGroup",
                    new XAttribute("StartAllOnOpen", this.startAllOnOpenCheck.Checked),
                    new XAttribute("KillAllOnClose", this.killAllOnCloseCheck.Checked),
                    new XAttribute("KillAllOnPrimaryExit", this.killAllOnPrimaryExitCheck.Checked),
                    new XElement("CommandList",
                        from r in
                            from r in this.commandListDataGridView.Rows.Cast<DataGridViewRow>()
                            where !r.IsNewRow
                            select new
                            {
                                // These values feed the filter below, which drops a row when all
                                // four texts are blank, even if Primary or Elevated is ticked.
                                // Example: a row with only Primary ticked is not written.
                                Primary = Convert.ToBoolean(r.Cells["Primary"].Value),
                                Elevated = Convert.ToBoolean(r.Cells["Elevated"].Value),
                                FileName = Convert.ToString(r.Cells["FileName"].Value),
                                Arguments = Convert.ToString(r.Cells["Arguments"].Value),
                                KillByName = Convert.ToString(r.Cells["KillByName"].Value),
                                KillByCommandLine = Convert.ToString(r.Cells["KillByCommandLine"].Value),
                            }
                        where
                            !string.IsNullOrWhiteSpace(r.FileName)
                            || !string.IsNullOrWhiteSpace(r.Arguments)
                            || !string.IsNullOrWhiteSpace(r.KillByName)
                            || !string.IsNullOrWhiteSpace(r.KillByCommandLine)
                        select new XElement("Command",
                            new XAttribute("Primary", r.Primary),
                            new XAttribute("Elevated", r.Elevated),
                            new XElement("FileName", r.FileName),
                            new XElement("Arguments", r.Arguments),
                            new XElement("KillByName", r.KillByName),
                            new XElement("KillByCommandLine", r.KillByCommandLine))));
                // The file is written only after every row has been converted. IO and access
                // errors are shown in a message box and make SaveFile return false.
                document.Save(filepath);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                MessageBox.Show(string.Format("Error when saving the StartGroup file: {0}", ex.Message));
                return false;
            }

            return true;
        }

        // open a file
        private void OpenCurrentFile()
        {
            var filepath = ChooseOpenFilePath();

            if (string.IsNullOrWhiteSpace(filepath))
            {
                // user has cancelled
                return;
            }

            // Every failure in OpenFile (missing file, text that is not XML, wrong root) is
            // silent: it returns false and leaves the current grid, path and title as they were.
            if (!this.OpenFile(filepath))
            {
                return;
            }

            this.currentFilePath = filepath;
            this.SetFormTitle();
        }

        // open the specified file
        private bool OpenFile(string filepath)
        {
            if (!File.Exists(filepath))
            {
                return false;
            }

            XDocument document;
            try
            {
                // DTDs are skipped and XmlResolver is null, so no external entity or schema is
                // fetched while reading.
                using (var reader = XmlReader.Create(filepath, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
                {
                    document = XDocument.Load(reader);
                }
            }
            catch (XmlException)
            {
                // not an XML file
                return false;
            }

            // Evaluated against the document, this finds the root element only if it is named
            // StartGroup.
            var root = document.XPathSelectElement("StartGroup");
            if (root == null)
            {
                // not a StartGroup file
                return false;
            }

            // The options are set before the grid is rebuilt, and StartAllOnOpen is checked again
            // below to start every row at once.
            this.startAllOnOpenCheck.Checked = this.GetBoolAttribute(root.Attribute("StartAllOnOpen"));
            this.killAllOnCloseCheck.Checked = this.GetBoolAttribute(root.Attribute("KillAllOnClose"));
            this.killAllOnPrimaryExitCheck.Checked = this.GetBoolAttribute(root.Attribute("KillAllOnPrimaryExit"));

            // Only Command elements under StartGroup/CommandList become rows, in file order; a
            // file without any gives no rows.
            var rows = from c in document.XPathSelectElements("StartGroup/CommandList/Command")
                       select new CommandListRow
                       {
                           Status = string.Empty,
                           Primary = this.GetBoolAttribute(c.Attribute("Primary")),
                           Elevated = this.GetBoolAttribute(c.Attribute("Elevated")),
                           FileName = this.GetStringElement(c.Element("FileName")),
                           Arguments = this.GetStringElement(c.Element("Arguments")),
                           KillByName = this.GetStringElement(c.Element("KillByName")),
                           KillByCommandLine = this.GetStringElement(c.Element("KillByCommandLine")),
                       };

            this.SetupCommandList(rows);

            // start selected on open
            if (this.startAllOnOpenCheck.Checked)
            {
                // Runs after the grid is bound, so Start sees the rows just loaded.
                this.StartAll();
            }

            return true;
        }

        // start the specified rows
        private void Start(IEnumerable<DataGridViewRow> rows)
        {
            this.CommitDataGridEdits();

            // filter out rows without a filename
            var selectedRows = from r in rows
                               select new
                               {
                                   // Rows with an empty FileName get no color or Status change. A
                                   // name made only of spaces is not empty, so it is still tried.
                                   Row = r,
                                   Elevated = Convert.ToBoolean(r.Cells["Elevated"].Value),
                                   FileName = Convert.ToString(r.Cells["FileName"].Value),
                                   Arguments = Convert.ToString(r.Cells["Arguments"].Value),
                               }
                               into r
                               where !string.IsNullOrEmpty(r.FileName)
                               select r;

            foreach (var c in selectedRows)
            {
                // Arguments are passed as one string. A FileName that cannot be started makes
                // Process.Start below throw, and the row turns orange.
                var startInfo = new ProcessStartInfo(c.FileName, c.Arguments);
                if (c.Elevated)
                {
                    // The runas verb asks Windows to start the program with administrator rights.
                    startInfo.Verb = "runas";
                }

                // don't start it again if it's already running
                if (c.Row.Tag != null && !((Process)c.Row.Tag).HasExited)
                {
                    continue;
                }

                // start the program or process
                try
                {
                    var process = Process.Start(startInfo);
                    // Tag links the row to its Process: the running check above reads it, Kill
                    // reads it to end the process, and process_Exited reports its Id.
                    c.Row.Tag = process;
                    // The lambda captures this row, so the handler knows which row to recolor.
                    // Exited is raised only once EnableRaisingEvents is set below.
                    process.Exited += (sender, e) => this.process_Exited((Process)sender, e, c.Row);
                    // Exited is raised on the form's thread, where the grid may be changed.
                    process.SynchronizingObject = this;
                    process.EnableRaisingEvents = true;

                    // highlight this row in GREEN
                    foreach (var cell in c.Row.Cells.Cast<DataGridViewCell>())
                    {
                        cell.Style.BackColor = Color.FromArgb(255, 0, 64, 0);
                        cell.Style.ForeColor = Color.White;
                    }

                    // Status shows the new process Id, e.g. Started 4312. When starting fails, the
                    // row turns orange but Status keeps its previous text.
                    c.Row.Cells["Status"].Value = string.Format("Started {0}", process.Id);
                }
                catch (Exception)
                {
                    // highlight this row in ORANGE
                    foreach (var cell in c.Row.Cells.Cast<DataGridViewCell>())
                    {
                        cell.Style.BackColor = Color.FromArgb(255, 255, 128, 0);
                        cell.Style.ForeColor = Color.White;
                    }
                }
            }
        }

        // start all
        private void StartAll()
        {
            // Every data row is passed; rows that are already running or have no FileName are
            // skipped inside Start.
            this.Start(from DataGridViewRow r in this.commandListDataGridView.Rows where !r.IsNewRow select r);
        }

        // start selected
        private void StartSelected()
        {
            // A row counts as selected when any one of its cells is selected, so selecting a
            // single cell is enough; the new-row placeholder is never included.
            this.Start(from DataGridViewRow r in this.commandListDataGridView.Rows
                       where
                         !r.IsNewRow
                         && (from DataGridViewCell c in r.Cells
                             where c.Selected
                             select c).Any()
                       select r);
        }

        // called when a program has exited
        private void process_Exited(Process sender, EventArgs e, DataGridViewRow row)
        {
            // highlight this row in MUTED GREEN
            foreach (var cell in row.Cells.Cast<DataGridViewCell>())
            {
                // Muted green marks a normal exit. It appears only while the Exited event is left
                // on; Kill turns the event off first, so a process ended by Kill keeps Kill's gray
                // instead.
                cell.Style.BackColor = Color.FromArgb(255, 64, 128, 64);
                cell.Style.ForeColor = Color.White;
            }

            var process = (Process)row.Tag;
            // Tag is null here when Kill has already cleared it, which gives plain Exited.
            row.Cells["Status"].Value = process == null ? "Exited" : string.Format("Exited {0}", process.Id);

            // Only the exit of a row ticked Primary, with the Primary Exit option on, ends the
            // group. With Kill All on Close also on, the form is closed; otherwise every row is
            // killed here and the form stays open.
            if (this.killAllOnPrimaryExitCheck.Checked && Convert.ToBoolean(row.Cells["Primary"].Value))
            {
                if (this.killAllOnCloseCheck.Checked)
                {
                    // Closing is posted back to the form with BeginInvoke, so it runs after this
                    // handler returns. The close then runs FormClosing, which does the KillAll, so
                    // it is not also called here.
                    this.BeginInvoke((Action)(() => this.Close()));
                }
                else
                {
                    this.KillAll();
                }
            }
        }

        // split Filename and Arguments
        private void SplitFileNameAndArgs(string command, out string fileName, out string args)
        {
            fileName = string.Empty;
            args = string.Empty;

            if (string.IsNullOrWhiteSpace(command))
            {
                return;
            }

            command = command.Trim();
            if (command.Length < 3)
            {
                fileName = command;
            }
            else
            {
                var isQuoted = command[0] == '\"';
                fileName = isQuoted ? command.Split('\"')[1] : command.Split(' ').First();
                var argsStart = fileName.Length + (isQuoted ? 2 : 1);
                if (command.Length > argsStart)
                {
                    args = command.Substring(argsStart).Trim();
                }
            }

            return;
        }

        // kill the specified rows
        private void Kill(IEnumerable<DataGridViewRow> rows)
        {
            // Each row then gets gray styling and a Status, even when nothing was found to kill.
            this.CommitDataGridEdits();

            var selectedRows = from r in rows
                               select new
                               {
                                   Row = r,
                                   Process = (Process)r.Tag,
                                   KillByName = Convert.ToString(r.Cells["KillByName"].Value),
                                   KillByCommandLine = Convert.ToString(r.Cells["KillByCommandLine"].Value),
                               };

            foreach (var c in selectedRows)
            {
                var killedList = new List<Process>();
                
                if (c.Process != null)
                {
                    // disable raising of the exited event - we are killing this process ourselves
                    c.Process.EnableRaisingEvents = false;

                    // kill the process if it is running
                    if (!c.Process.HasExited)
                    {
                        c.Process.Kill();
                        killedList.Add(c.Process);
                    }

                    // Cleared even when the process had already exited, so a later Start launches
                    // a fresh process for this row.
                    c.Row.Tag = null;
                }

                if(!string.IsNullOrWhiteSpace(c.KillByName))
                {
                    // Every running process whose Name matches is killed, not only the ones this
                    // form started. Example: KillByName notepad.exe ends all running notepad.exe
                    // processes.
                    foreach (var p in this.GetProcessesByProperty("Name", c.KillByName))
                    {
                        p.Kill();
                        killedList.Add(p);
                    }
                }

                if(!string.IsNullOrWhiteSpace(c.KillByCommandLine))
                {
                    // Works like the name match, but against the full command line, so the text
                    // must equal it exactly, including quotes and spacing.
                    foreach (var p in GetProcessesByProperty("CommandLine", c.KillByCommandLine))
                    {
                        p.Kill();
                        killedList.Add(p);
                    }
                }

                foreach (var cell in c.Row.Cells.Cast<DataGridViewCell>())
                {
                    cell.Style.BackColor = Color.FromArgb(255, 224, 224, 224);
                    cell.Style.ForeColor = Color.Black;
                }

                // Ids are joined with commas, e.g. Killed 4312, 5120. Aggregate is reached only
                // when the list is not empty, because it throws on an empty list.
                c.Row.Cells["Status"].Value = killedList.Count == 0 ? "Nothing to Kill" : string.Format("Killed {0}", killedList.Select(p => p.Id.ToString()).Aggregate((s1, s2) => s1 + ", " + s2));
            }
        }

        // kill all
        private void KillAll()
        {
            // ToList fixes the set of rows before Kill starts changing their styles and values.
            this.Kill((from DataGridViewRow r in this.commandListDataGridView.Rows where !r.IsNewRow select r).ToList());
        }

        // kill selected
        private void KillSelected()
        {
            // Uses the same selection rule as StartSelected: any selected cell selects its row.
            this.Kill(from DataGridViewRow r in this.commandListDataGridView.Rows
                      where
                        !r.IsNewRow
                        && (from DataGridViewCell c in r.Cells
                            where c.Selected
                            select c).Any()
                      select r);
        }

        // kill a process and its direct children
        private void KillProcessTree(Process p)
        {
            p.Kill();
            foreach (var c in GetChildProcesses(p))
            {
                c.Kill();
            }
        }

        private IEnumerable<Process> GetChildProcesses(Process process)
        {
            var list = new List<Process>();

            var searcher = new ManagementObjectSearcher(string.Format("Select * From Win32_Process Where ParentProcessID={0}", process.Id));
            foreach (ManagementObject p in searcher.Get())
            {
                list.Add(Process.GetProcessById(Convert.ToInt32(p["ProcessID"])));
            }

            return list;
        }

        private IEnumerable<Process> GetProcessesByProperty(string propertyName, string propertyValue)
        {
            var processClass = new ManagementClass("Win32_Process");
            // The query is lazy: WMI is asked for all processes only when the caller enumerates
            // the result. Each match uses C# string equality, so it is exact and case-sensitive.
            return from p in (from ManagementObject p in processClass.GetInstances() where (string)p[propertyName] == propertyValue select p)
                   select Process.GetProcessById(Convert.ToInt32(p["ProcessID"]));
        }

        // the form has loaded
        private void StartGroup_Load(object sender, EventArgs e)
        {
            // Builds an empty grid first, so the form has a bound table and an untitled title even
            // when no file is given or opening it fails.
            this.NewCurrentFile();

            var args = Environment.GetCommandLineArgs();
            // args[0] is the program itself, so a length of 2 means exactly one file path was
            // passed; with any other count no file is opened. A failed open is silent and leaves
            // the new empty file in place.
            if (args.Length == 2)
            {
                var filePath = args[1].Trim();
                if (!this.OpenFile(filePath))
                {
                    return;
                }

                this.currentFilePath = filePath;
                this.SetFormTitle();
            }
        }

        // "Start All" clicked
        private void startAllButton_Click(object sender, EventArgs e)
        {
            StartAll();
        }

        // "Kill All" clicked
        private void killAllButton_Click(object sender, EventArgs e)
        {
            this.KillAll();
        }

        // File->Save clicked
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SaveCurrentFile(false);
        }

        // File->Save As clicked
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SaveCurrentFile(true);
        }

        // File->Open clicked
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.OpenCurrentFile();
        }

        // File->New clicked
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NewCurrentFile();
        }

        // the form is closing
        private void StartGroup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // if KillAllOnClose is checked, stop all programs
            if (this.killAllOnCloseCheck.Checked)
            {
                // The close is never cancelled; the kill runs while the grid and its rows still
                // exist.
                this.KillAll();
            }
        }

        // sets default values when new rows are created
        private void commandListDataGridView_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            // Gives a new row empty strings and false instead of empty cells, so Start, Kill and
            // SaveFile read blank text and false from it.
            e.Row.Cells["Status"].Value = string.Empty;
            e.Row.Cells["Primary"].Value = false;
            e.Row.Cells["Elevated"].Value = false;
            e.Row.Cells["FileName"].Value = string.Empty;
            e.Row.Cells["Arguments"].Value = string.Empty;
            e.Row.Cells["KillByName"].Value = string.Empty;
            e.Row.Cells["KillByCommandLine"].Value = string.Empty;
        }

        // a cell's value has reached its row: end the row's edit, so that moving to another row
        // (which cancels a pending edit under Mono) keeps it
        private void commandListDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            (this.commandListDataGridView.Rows[e.RowIndex].DataBoundItem as DataRowView)?.EndEdit();
        }

        // Usage clicked
        private void usageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.usageForm.Show();
        }

        // start selected clicked
        private void startSelectedButton_Click(object sender, EventArgs e)
        {
            this.StartSelected();
        }

        // kill selected clicked
        private void killSelectedButton_Click(object sender, EventArgs e)
        {
            this.KillSelected();
        }

        // "About" clicked
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.aboutForm.Show();
        }
    }
}
