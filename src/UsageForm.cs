using System.Windows.Forms;

namespace StartGroup
{
    public partial class UsageForm : Form
    {
        // constructor
        public UsageForm()
        {
            this.InitializeComponent();
        }

        // the user closes the window: hide it instead, so Help->Usage can show it again
        private void UsageForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
