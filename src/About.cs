using System;
using System.Windows.Forms;

namespace FireLog
{
    /// <summary>The Ayuda › Acerca de window: program name and version.</summary>
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            labelVersion.Text = "FireLog " + Application.ProductVersion;
        }

        void bAceptar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
