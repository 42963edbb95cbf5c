/*
 * Builds a temporary acquisition folder with two files and a Hashes.txt. It then walks
 * CheckAcquisition through success, a changed file, a missing listed file, a missing Hashes.txt
 * and a missing folder, and each step keeps the state the earlier steps left.
 */
using DALROLOR.Properties;
using System;
using System.IO;
using System.Security.Cryptography;
using Xunit;

namespace DALROLOR.Tests
{
    public class AcquisitionCheckingTests
    {
        /// <summary>
        /// Returns the file's digest as 64 lower-case hex digits, as sha256sum writes them.
        /// </summary>
        static string Sha256(string file)
        {
            using (SHA256 sha256 = SHA256.Create())
                return BitConverter.ToString(sha256.ComputeHash(File.ReadAllBytes(file))).Replace("-", "").ToLowerInvariant();
        }

        [Fact]
        public void ChecksTheFilesListedInHashesTxt()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(folder, "pages"));
            try
            {
                string first = Path.Combine(folder, "capture.txt");
                string second = Path.Combine(folder, "pages", "page.html");
                File.WriteAllText(first, "first file");
                File.WriteAllText(second, "<html></html>");
                // The second digest is upper-cased to exercise the case-insensitive compare, and
                // its path reaches a file below the folder. ReadAllLines drops the empty text
                // after the final newline, so that newline adds no line that would fail the length
                // check.
                File.WriteAllText(Path.Combine(folder, "Hashes.txt"),
                    Sha256(first) + "  capture.txt\n" + Sha256(second).ToUpperInvariant() + "  pages/page.html\n");

                using (FrmMainCheck form = new FrmMainCheck())
                {
                    Assert.Equal(Resources.FrmMain__CheckingSuccessful_Text, form.CheckAcquisition(folder));

                    // The text keeps the same length with one letter changed, so only the digest
                    // differs.
                    File.WriteAllText(first, "first filE");
                    Assert.Equal(Resources.FrmMain__CheckingNotSuccessful_Text, form.CheckAcquisition(folder));

                    File.WriteAllText(first, "first file");
                    File.Delete(second);
                    Assert.Equal(Resources.FrmMain__CheckingNotSuccessful_Text, form.CheckAcquisition(folder));

                    File.Delete(Path.Combine(folder, "Hashes.txt"));
                    Assert.Equal(Resources.FrmMain__AcquisitionFolderNotValid_Text, form.CheckAcquisition(folder));

                    Assert.Equal(Resources.FrmMain_DirectoryDoesNotExit_Text, form.CheckAcquisition(Path.Combine(folder, "missing")));
                }
            }
            finally
            {
                // Runs even when an assertion fails, and removes the folder with everything in it.
                Directory.Delete(folder, true);
            }
        }
    }
}
