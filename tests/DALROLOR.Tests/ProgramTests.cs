using DALROLOR;
using SYRIRO;
using System;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Windows.Forms;
using Xunit;

// Windows Forms wants one form-using test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DALROLOR.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void MainShowsTheSplashScreenThenTheMainWindow()
        {
            Type program = typeof(FrmMainCheck).Assembly.GetType("DALROLOR.Program");
            bool mainShown = false, splashClosed = false;
            DateTime deadline = DateTime.Now.AddSeconds(30);
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                FrmMainCheck main = Application.OpenForms.OfType<FrmMainCheck>().FirstOrDefault();
                if (main != null && main.Visible)
                {
                    FrmSplashScreen splash = (FrmSplashScreen)program.GetField("splashscreen", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                    mainShown = true;
                    splashClosed = splash.IsDisposed;
                }
                if (main != null && (splashClosed || DateTime.Now > deadline))
                {
                    timer.Stop();
                    main.Close();
                }
            };
            timer.Start();

            program.GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);

            timer.Dispose();
            Assert.True(mainShown);
            Assert.True(splashClosed);
        }

        [Fact]
        public void MainExitsWithoutErrorWhenTheElevatedCopyDoesNotStart()
        {
            // Mono counts root as administrator; as "nobody" Main asks for elevation, and Mono,
            // which has no "runas", fails to start the copy, as Windows does when the user cancels.
            AppDomain domain = AppDomain.CreateDomain("DALROLOR", null, AppDomain.CurrentDomain.SetupInformation);
            domain.DoCallBack(OpenTheDisplay);
            using (new WindowsIdentity("nobody").Impersonate())
            {
                domain.ExecuteAssembly(typeof(FrmMainCheck).Assembly.Location);
            }
            AppDomain.Unload(domain);
        }

        // Run while still root, who can read the display's authority file.
        static void OpenTheDisplay()
        {
            new Form().Dispose();
        }
    }
}
