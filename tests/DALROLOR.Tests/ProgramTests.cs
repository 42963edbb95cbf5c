using DALROLOR;
using SYRIRO;
using System;
using System.Linq;
using System.Reflection;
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
    }
}
