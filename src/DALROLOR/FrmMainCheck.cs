/*
 * Main window of the checking program. Its File item closes it, and its Checking item asks for an
 * acquisition folder and shows, in a message box, the text that CheckAcquisition returns.
 * CheckAcquisition reads only its parameter and resource texts, not form state, so tests call it
 * directly on a form that is never shown.
 */
using DALROLOR.Properties;
using SYRIRO;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace DALROLOR
{
    public partial class FrmMainCheck : Form
    {
        public FrmMainCheck()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so the menu and logo that it creates already exist
            // when ChangeTheme receives the form.
            ThemeManager.ChangeTheme(this);
        }

        private void esciToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void acquisitionCheckingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
            {
                folderBrowserDialog.Description = Resources.FrmMain_SelectAcquisitionFolder;

                // Cancelling the dialog shows no message.
                if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
                    MessageBox.Show(CheckAcquisition(folderBrowserDialog.SelectedPath));
            }
        }

        /// <summary>
        /// Checks the files listed in the acquisition folder's Hashes.txt, written as sha256sum
        /// writes them: 64 hexadecimal digits, two spaces, the path relative to the folder.
        /// Returns the text to show.
        /// </summary>
        internal string CheckAcquisition(string acquisitionFolder)
        {
            if (!Directory.Exists(acquisitionFolder))
                return Resources.FrmMain_DirectoryDoesNotExit_Text;

            string hashesFile = Path.Combine(acquisitionFolder, "Hashes.txt");
            if (!File.Exists(hashesFile))
                return Resources.FrmMain__AcquisitionFolderNotValid_Text;

            // One hasher serves every listed file; each ComputeHash call starts a fresh digest.
            using (SHA256 sha256 = SHA256.Create())
            {
                // Lines are checked in order and the first failure returns at once. An empty
                // Hashes.txt has no lines, so it reports success.
                foreach (string line in File.ReadAllLines(hashesFile))
                {
                    // A line needs 64 hash characters, the two-space separator at indexes 64 and
                    // 65, and at least one path character. A 66-character line, or one with any
                    // other separator, fails.
                    if (line.Length < 67 || line.Substring(64, 2) != "  ")
                        return Resources.FrmMain__CheckingNotSuccessful_Text;

                    string file = Path.Combine(acquisitionFolder, line.Substring(66));
                    if (!File.Exists(file))
                        return Resources.FrmMain__CheckingNotSuccessful_Text;

                    using (FileStream stream = File.OpenRead(file))
                    {
                        // BitConverter gives upper-case pairs such as "AB-CD"; dropping the dashes
                        // leaves 64 digits. The case-insensitive compare also accepts the lower
                        // case that sha256sum writes.
                        string hash = BitConverter.ToString(sha256.ComputeHash(stream)).Replace("-", "");
                        if (!string.Equals(hash, line.Substring(0, 64), StringComparison.OrdinalIgnoreCase))
                            return Resources.FrmMain__CheckingNotSuccessful_Text;
                    }
                }
            }

            return Resources.FrmMain__CheckingSuccessful_Text;
        }
    }
}
