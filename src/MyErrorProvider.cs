using System;
using System.Windows.Forms;

namespace OffsetEditor
{
    /// <summary>
    /// Modal message box for Form1. Form1 writes the message into ErrText before ShowDialog, one
    /// item per "\n"-separated line; OK closes it.
    /// </summary>
    public partial class MyErrorProvider : Form
    {
        public MyErrorProvider()
        {
            InitializeComponent();
        }
    }
}
