using SYRIRO;
using System;
using System.Windows.Forms;

namespace DALROLOR
{
    public partial class FrmMainCheck : Form
    {
        public FrmMainCheck()
        {
            InitializeComponent();

            ThemeManager.ChangeTheme(this);
        }

        private void esciToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
