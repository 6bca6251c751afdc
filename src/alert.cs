using System;
using System.Windows.Forms;

namespace OffsetEditor
{
    /// <summary>
    /// The Add Offset dialog. OK writes "accept" into the hidden boolean box before closing, and
    /// Form1 reads the name, X and Y only then. Cancel or closing the window leaves it empty.
    /// </summary>
    public partial class alert : Form
    {
        public alert()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            boolean.Text = "accept";
            Close();
        }
    }
}
