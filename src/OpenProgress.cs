/*
 * A fixed tool window with no control box, whose docked progress bar is public so callers can
 * update it.
 */
using System;
using System.Windows.Forms;


namespace FireLog
{
    public partial class OpenProgress : Form
    {
        public ProgressBar progressBar1;
        public OpenProgress()
        {
            InitializeComponent();
        }

        private void OpenProgress_Load(object sender, EventArgs e)
        {

        }        
    }
}
