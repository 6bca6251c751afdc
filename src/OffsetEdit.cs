using System;
using System.Windows.Forms;

namespace OffsetEditor
{
    /// <summary>
    /// Edits one point's X and Y. OK writes "B" into the hidden Boolean box before closing, and
    /// Form1 takes X and Y only then. Cancel or closing the window leaves it empty.
    /// </summary>
    public partial class OffsetEdit : Form
    {
        public OffsetEdit()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Boolean.Text = "B";
            Close();
        }
    }
}
