/*
 * Drives Form1 on the test thread: each case loads the settings from the configuration file,
 * overrides fields before creating forms, and lets PumpUntil run the message loop so the window's
 * one-second timer can fire.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace estimer.Tests
{
    /// <summary>The main window's countdown and alarm, and the version dialog it opens.</summary>
    public class Form1Tests
    {
        public Form1Tests()
        {
            // xUnit builds a new instance per case, so each case starts from freshly loaded
            // settings.
            Program.SetteiInfo = new SetteiInformation();
        }

        /// <summary>Runs the message loop until the condition holds or the time is up.</summary>
        private static void PumpUntil(Func<bool> done, int milliseconds)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < milliseconds)
            {
                // The Windows Forms timer ticks only through this thread's message loop, so
                // without DoEvents the count would never move.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        [Fact]
        public void CountdownStartsStopsAndEndsInTheAlarmWindow()
        {
            // A two-second count keeps the case short: one tick gives 00:01, two give the alarm.
            Program.SetteiInfo.SettingTimeM = 0;
            Program.SetteiInfo.SettingTimeS = 2;
            using (Form1 fm = new Form1())
            {
                fm.Show();
                Control time = fm.Controls["TimeLabel"];
                Assert.Equal("00:02", time.Text);

                fm.PushStatStopButton();
                PumpUntil(() => time.Text == "00:01", 3000);
                Assert.Equal("00:01", time.Text);
                // Stopping mid-count resets to 00:02 at once, and the 1.3 s idle pump shows no
                // tick arrives afterwards.
                fm.PushStatStopButton();
                Assert.Equal("00:02", time.Text);
                PumpUntil(() => false, 1300);
                Assert.Equal("00:02", time.Text);

                fm.PushStatStopButton();
                PumpUntil(() => Application.OpenForms.OfType<AlarmWindow>().Any(), 4000);
                AlarmWindow alarm = Application.OpenForms.OfType<AlarmWindow>().Single();
                Assert.Equal("00:00", time.Text);
                Assert.Equal(fm.Location, alarm.Location);

                // OK is clicked only once visible; it is expected to close the alarm and reset the
                // main window.
                PumpUntil(() => alarm.Controls["OKbutton"].Visible, 1000);
                ((Button)alarm.Controls["OKbutton"]).PerformClick();
                Assert.True(alarm.IsDisposed);
                Assert.Equal("00:02", time.Text);
            }
        }

        [Fact]
        public void VersionFormShowsTheLicenceState()
        {
            Program.RegisterState = (int)Program.RegStateNumber.Reged;
            Assert.Equal("ライセンス：    正規版", new VersionForm().Controls["licenselabel"].Text);

            Program.RegisterState = (int)Program.RegStateNumber.Tial;
            Program.TrialWhatday = 15;
            // On day 15 of the trial the label is expected to show five days left.
            Assert.Equal("ライセンス：　試用期間(残り5日)", new VersionForm().Controls["licenselabel"].Text);

            Program.RegisterState = 5;
            Assert.Equal("ライセンス：  　延長試用期間(１日)", new VersionForm().Controls["licenselabel"].Text);
        }
    }
}
