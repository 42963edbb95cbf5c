using System.Windows.Forms;

namespace SYRIRO
{
    /// <summary>
    /// Borderless window in the middle of the screen that shows the program's name while it starts.
    /// </summary>
    public partial class FrmSplashScreen : Form
    {
        public FrmSplashScreen()
        {
            InitializeComponent();

            labelProductName.Text = Application.ProductName;

            ThemeManager.ChangeTheme(this);
        }
    }
}
