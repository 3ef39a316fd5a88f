namespace StartGroup
{
    partial class StartGroup
    {
        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.Panel toolsPanel;
        private System.Windows.Forms.CheckBox killAllOnCloseCheck;
        private System.Windows.Forms.CheckBox startAllOnOpenCheck;
        private System.Windows.Forms.Button killAllButton;
        private System.Windows.Forms.Button startAllButton;
        private System.Windows.Forms.DataGridView commandListDataGridView;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.CheckBox killAllOnPrimaryExitCheck;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usageToolStripMenuItem;
        private System.Windows.Forms.Button startSelectedButton;
        private System.Windows.Forms.Button killSelectedButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartGroup));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsPanel = new System.Windows.Forms.Panel();
            this.killSelectedButton = new System.Windows.Forms.Button();
            this.startSelectedButton = new System.Windows.Forms.Button();
            this.killAllOnPrimaryExitCheck = new System.Windows.Forms.CheckBox();
            this.killAllOnCloseCheck = new System.Windows.Forms.CheckBox();
            this.startAllOnOpenCheck = new System.Windows.Forms.CheckBox();
            this.killAllButton = new System.Windows.Forms.Button();
            this.startAllButton = new System.Windows.Forms.Button();
            this.commandListDataGridView = new System.Windows.Forms.DataGridView();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuStrip1.SuspendLayout();
            this.toolsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commandListDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(803, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.openToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.newToolStripMenuItem.Text = "&New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.S)));
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.saveAsToolStripMenuItem.Text = "Save &As";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.openToolStripMenuItem.Text = "&Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.usageToolStripMenuItem,
            this.toolStripSeparator1,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // usageToolStripMenuItem
            // 
            this.usageToolStripMenuItem.Name = "usageToolStripMenuItem";
            this.usageToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.usageToolStripMenuItem.Text = "&Usage";
            this.usageToolStripMenuItem.Click += new System.EventHandler(this.usageToolStripMenuItem_Click);
            // 
            // toolsPanel
            // 
            this.toolsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolsPanel.Controls.Add(this.killSelectedButton);
            this.toolsPanel.Controls.Add(this.startSelectedButton);
            this.toolsPanel.Controls.Add(this.killAllOnPrimaryExitCheck);
            this.toolsPanel.Controls.Add(this.killAllOnCloseCheck);
            this.toolsPanel.Controls.Add(this.startAllOnOpenCheck);
            this.toolsPanel.Controls.Add(this.killAllButton);
            this.toolsPanel.Controls.Add(this.startAllButton);
            this.toolsPanel.Location = new System.Drawing.Point(0, 24);
            this.toolsPanel.Margin = new System.Windows.Forms.Padding(0);
            this.toolsPanel.Name = "toolsPanel";
            this.toolsPanel.Size = new System.Drawing.Size(803, 60);
            this.toolsPanel.TabIndex = 1;
            // 
            // killSelectedButton
            // 
            this.killSelectedButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.killSelectedButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.killSelectedButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.killSelectedButton.Location = new System.Drawing.Point(123, 32);
            this.killSelectedButton.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.killSelectedButton.Name = "killSelectedButton";
            this.killSelectedButton.Size = new System.Drawing.Size(45, 23);
            this.killSelectedButton.TabIndex = 6;
            this.killSelectedButton.Text = "Kill";
            this.killSelectedButton.UseVisualStyleBackColor = true;
            this.killSelectedButton.Click += new System.EventHandler(this.killSelectedButton_Click);
            // 
            // startSelectedButton
            // 
            this.startSelectedButton.BackColor = System.Drawing.Color.White;
            this.startSelectedButton.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.startSelectedButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.startSelectedButton.ForeColor = System.Drawing.Color.Green;
            this.startSelectedButton.Location = new System.Drawing.Point(123, 3);
            this.startSelectedButton.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.startSelectedButton.Name = "startSelectedButton";
            this.startSelectedButton.Size = new System.Drawing.Size(45, 23);
            this.startSelectedButton.TabIndex = 5;
            this.startSelectedButton.Text = "Start";
            this.startSelectedButton.UseVisualStyleBackColor = false;
            this.startSelectedButton.Click += new System.EventHandler(this.startSelectedButton_Click);
            // 
            // killAllOnPrimaryExitCheck
            // 
            this.killAllOnPrimaryExitCheck.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.killAllOnPrimaryExitCheck.Location = new System.Drawing.Point(320, 7);
            this.killAllOnPrimaryExitCheck.Name = "killAllOnPrimaryExitCheck";
            this.killAllOnPrimaryExitCheck.Size = new System.Drawing.Size(250, 50);
            this.killAllOnPrimaryExitCheck.TabIndex = 4;
            this.killAllOnPrimaryExitCheck.Text = "Kill All and Close when Primary process Exits (may Exit prematurely for apps or ga" +
    "mes that use a launcher)";
            this.killAllOnPrimaryExitCheck.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.killAllOnPrimaryExitCheck.UseVisualStyleBackColor = true;
            // 
            // killAllOnCloseCheck
            // 
            this.killAllOnCloseCheck.AutoSize = true;
            this.killAllOnCloseCheck.Location = new System.Drawing.Point(194, 36);
            this.killAllOnCloseCheck.Name = "killAllOnCloseCheck";
            this.killAllOnCloseCheck.Size = new System.Drawing.Size(97, 17);
            this.killAllOnCloseCheck.TabIndex = 3;
            this.killAllOnCloseCheck.Text = "Kill All on Close";
            this.killAllOnCloseCheck.UseVisualStyleBackColor = true;
            // 
            // startAllOnOpenCheck
            // 
            this.startAllOnOpenCheck.AutoSize = true;
            this.startAllOnOpenCheck.Location = new System.Drawing.Point(194, 7);
            this.startAllOnOpenCheck.Name = "startAllOnOpenCheck";
            this.startAllOnOpenCheck.Size = new System.Drawing.Size(106, 17);
            this.startAllOnOpenCheck.TabIndex = 2;
            this.startAllOnOpenCheck.Text = "Start All on Open";
            this.startAllOnOpenCheck.UseVisualStyleBackColor = true;
            // 
            // killAllButton
            // 
            this.killAllButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.killAllButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.killAllButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.killAllButton.ForeColor = System.Drawing.Color.White;
            this.killAllButton.Location = new System.Drawing.Point(3, 32);
            this.killAllButton.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.killAllButton.Name = "killAllButton";
            this.killAllButton.Size = new System.Drawing.Size(120, 23);
            this.killAllButton.TabIndex = 1;
            this.killAllButton.Text = "Kill All";
            this.killAllButton.UseVisualStyleBackColor = false;
            this.killAllButton.Click += new System.EventHandler(this.killAllButton_Click);
            // 
            // startAllButton
            // 
            this.startAllButton.BackColor = System.Drawing.Color.Green;
            this.startAllButton.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.startAllButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.startAllButton.ForeColor = System.Drawing.Color.White;
            this.startAllButton.Location = new System.Drawing.Point(3, 3);
            this.startAllButton.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.startAllButton.Name = "startAllButton";
            this.startAllButton.Size = new System.Drawing.Size(120, 23);
            this.startAllButton.TabIndex = 0;
            this.startAllButton.Text = "Start All";
            this.startAllButton.UseVisualStyleBackColor = false;
            this.startAllButton.Click += new System.EventHandler(this.startAllButton_Click);
            // 
            // commandListDataGridView
            // 
            this.commandListDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.commandListDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.commandListDataGridView.Location = new System.Drawing.Point(0, 84);
            this.commandListDataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.commandListDataGridView.Name = "commandListDataGridView";
            this.commandListDataGridView.RowHeadersVisible = false;
            this.commandListDataGridView.Size = new System.Drawing.Size(803, 363);
            this.commandListDataGridView.TabIndex = 2;
            this.commandListDataGridView.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.commandListDataGridView_DefaultValuesNeeded);
            this.commandListDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.commandListDataGridView_CellValueChanged);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // StartGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(803, 447);
            this.Controls.Add(this.commandListDataGridView);
            this.Controls.Add(this.toolsPanel);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "StartGroup";
            this.Text = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StartGroup_FormClosing);
            this.Load += new System.EventHandler(this.StartGroup_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolsPanel.ResumeLayout(false);
            this.toolsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commandListDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
