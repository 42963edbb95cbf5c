/*
 * Starts the application. It makes the process DPI aware and, on most machines, routes unhandled
 * UI-thread exceptions to a message box. It then shows a splash screen. If the process lacks
 * administrator rights, it relaunches itself through the elevation prompt and exits. Otherwise it
 * runs the main form, whose Shown event closes the splash.
 */
using SYRIRO;
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.IO.Compression;

namespace DALROLOR
{
    static class Program
    {
        static SYRIRO.FrmSplashScreen splashscreen;
        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool SetProcessDPIAware();
        public static bool IsRunningAsAdministrator()
        {
            // Get current Windows user
            var windowsIdentity = System.Security.Principal.WindowsIdentity.GetCurrent();

            // Get current Windows user principal
            var windowsPrincipal = new System.Security.Principal.WindowsPrincipal(windowsIdentity);

            // Return TRUE if user is in role "Administrator"
            return windowsPrincipal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
        }

        [STAThread]
        static void Main()
        {
            // SetProcessDPIAware is only available from Windows major version 6 onward, so older
            // systems skip the call.
            if (Environment.OSVersion.Version.Major >= 6) SetProcessDPIAware();

            // On the machine named in this comparison, exceptions stay unhandled; everywhere else
            // they reach App_ThreadException and are displayed instead of ending the process.
            if (Environment.MachineName.ToLower() != "devbox-pc")
            {
                //Gestione eccezioni
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += App_ThreadException;
            }


            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            splashscreen = new SYRIRO.FrmSplashScreen();
            splashscreen.Show();

            //Aspetto 5 cicli
            int i = 0;
            // No message loop runs yet, so five rounds of a 50 ms sleep plus DoEvents (about 250
            // ms in total) let the splash screen paint before work continues.
            while (i < 5)
            {
                System.Threading.Thread.Sleep(50);
                Application.DoEvents();
                i++;
            }

            if (!IsRunningAsAdministrator())
            {
                // The "runas" verb with shell execute asks Windows to start the same executable
                // with elevation.
                var proc = new System.Diagnostics.ProcessStartInfo(System.Reflection.Assembly.GetEntryAssembly().CodeBase);
                proc.UseShellExecute = true;
                proc.Verb = "runas";
                try
                {
                    System.Diagnostics.Process.Start(proc);
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    // The user cancelled the elevation prompt, or the copy could not be started.
                }

                // The non-elevated instance exits whether the elevated copy started or the prompt
                // was declined.
                Application.Exit();
                return;
            }

            FrmMainCheck form = new FrmMainCheck();
            form.Shown += main_Shown;
            Application.Run(form);
        }

        private static void main_Shown(object sender, EventArgs e)
        {
            // Runs once the main form is first displayed, so the splash stays visible until then.
            splashscreen.Hide();
            splashscreen.Close();
        }

        public static void WriteApplicationLog(Exception ex, bool SendAlsoFtpToDeveloper)
        {
            try
            {
                // Any failure while showing the message is swallowed, so the exception handler
                // itself never throws.
                MessageBox.Show(ex.Source + ". " + ex.Message + ". " + ex.StackTrace, "Error", MessageBoxButtons.OK);
            }
            catch
            {
            }
        }

        //Gestione eccezioni
        private static void App_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            //Error
            WriteApplicationLog(e.Exception, true);
        }
    }
}
