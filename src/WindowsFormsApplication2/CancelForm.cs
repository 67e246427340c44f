using System;
using System.Windows.Forms;

namespace WindowsFormsApplication2
{
    /// <summary>
    /// Shown modally while a child program runs. Closing it before the child has exited is the
    /// user's cancel: the callers test HasExited after ShowDialog.
    /// </summary>
    public partial class CancelForm : Form
    {
        public CancelForm()
        {
            InitializeComponent();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
