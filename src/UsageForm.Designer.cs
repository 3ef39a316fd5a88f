namespace StartGroup
{
    partial class UsageForm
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
        private System.Windows.Forms.Label usageLabel;

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.usageLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // usageLabel
            // 
            this.usageLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.usageLabel.Name = "usageLabel";
            this.usageLabel.Padding = new System.Windows.Forms.Padding(8);
            this.usageLabel.TabIndex = 0;
            this.usageLabel.Text = "Each row is a program to start: FileName and Arguments. Primary marks the row whose exit can kill all; Elevated starts it as administrator. KillByName and KillByCommandLine name other processes that Kill also ends.\r\n\r\n" +
    "Start All starts every row, Start the rows with a selected cell. Kill All kills every row, Kill the selected rows.\r\n\r\n" +
    "Start All on Open starts the rows when the file is opened. Kill All on Close kills them when this window closes. Kill All and Close when Primary process Exits kills them when a Primary row exits.\r\n\r\n" +
    "File saves and opens the list as a .startgroup file. A .startgroup file given as the only argument opens at start.";
            // 
            // UsageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 240);
            this.Controls.Add(this.usageLabel);
            this.Name = "UsageForm";
            this.Text = "StartGroup Usage";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UsageForm_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
