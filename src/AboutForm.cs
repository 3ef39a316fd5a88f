using System.Reflection;
using System.Windows.Forms;

namespace StartGroup
{
    public partial class AboutForm : Form
    {
        // constructor
        public AboutForm()
        {
            this.InitializeComponent();
            this.aboutLabel.Text = string.Format("StartGroup {0}", Assembly.GetExecutingAssembly().GetName().Version);
        }

        // the user closes the window: hide it instead, so Help->About can show it again
        private void AboutForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
