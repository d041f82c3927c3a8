/*
 * Runs a countdown window: the configured minutes and seconds become a second count that a
 * one-second timer decrements and shows as mm:ss, and at zero an alarm window opens over the main
 * window. PushStatStopButton is the one state switch, used by the button and the tests: from idle
 * it starts the count, otherwise it stops the count or closes the alarm and resets to the full
 * configured time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace estimer
{
    /// <summary>
    /// メインウインド：設定時間からのカウントダウン
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Index 0 is Japanese and index 1 is English, selected by LanguageKind.
        /// </summary>
        string[] StartTxt = new string[] { "スタート", "Start" };
        string[] StopTxt = new string[] { "ストップ", "Stop" };
        string[] VersionMenuTxt = new string[] { "バージョン情報", "Version Information" };
        string[] LicenseMenuTxt = new string[] { "ライセンスキーの入力", "Enter License key" };
        string[] ExitMenuTxt = new string[] { "終了", "Exit" };

        /// <summary>ウインドの寿命の間ひとつ</summary>
        private PwrCtrl pPwrCtrl = new PwrCtrl();
        /// <summary>表示中の視覚アラームウインド。なければ null</summary>
        private AlarmWindow pAlarmWindow = null;
        /// <summary>残り秒数</summary>
        private int RemainSec;

        public Form1()
        {
            InitializeComponent();
            // Any WindowSize other than 中 or 小, including 大, falls to the largest size.
            switch (Program.SetteiInfo.WindowSize)
            {
                case "中": Size = new Size(320, 200); break;
                case "小": Size = new Size(240, 150); break;
                default: Size = new Size(400, 250); break;
            }
            // Digit height is 30% of the window height in pixels (250 gives 75 px, 200 gives 60,
            // 150 gives 45), so this must follow the size switch.
            TimeLabel.Font = new Font(Program.SetteiInfo.FontName, Size.Height * 30 / 100, FontStyle.Bold, GraphicsUnit.Pixel);
            // LanguageKind indexes every text array directly, so only 0 and 1 are usable.
            StartStopButton.Text = StartTxt[Program.SetteiInfo.LanguageKind];
            VersionMenuItem.Text = VersionMenuTxt[Program.SetteiInfo.LanguageKind];
            LicenseMenuItem.Text = LicenseMenuTxt[Program.SetteiInfo.LanguageKind];
            ExitMenuItem.Text = ExitMenuTxt[Program.SetteiInfo.LanguageKind];
            // For example 3 minutes 5 seconds gives 185, shown as 03:05.
            RemainSec = Program.SetteiInfo.SettingTimeM * 60 + Program.SetteiInfo.SettingTimeS;
            ShowTime();
        }

        /// <summary>
        /// スタート／ストップボタン：停止中なら開始、カウント中なら停止、アラーム表示中ならアラームを閉じる
        /// </summary>
        public void PushStatStopButton()
        {
            // The tick stops the timer before it creates the alarm, so idle, counting and alarm
            // never overlap.
            if (pAlarmWindow == null && !CountTimer.Enabled)
            {
                //停止中：設定時間でウェイクタイマーをセットし、スリープさせずにカウントダウン開始
                pPwrCtrl.SetTimer(RemainSec, 0);
                ClassWin32SetThExe.SetThreadExecuteStateSys();
                CountTimer.Start();
                StartStopButton.Text = StopTxt[Program.SetteiInfo.LanguageKind];
                return;
            }

            // While the alarm is shown the timer has already stopped, so this path leaves the wake
            // timer alone.
            if (pAlarmWindow != null)
            {
                pAlarmWindow.Close();
                pAlarmWindow = null;
            }
            else
            {
                CountTimer.Stop();
                pPwrCtrl.CancelTimer();
            }
            ClassWin32SetThExe.SetThreadExecuteState();
            // Stopping is a reset, not a pause: the count returns to the full configured time.
            RemainSec = Program.SetteiInfo.SettingTimeM * 60 + Program.SetteiInfo.SettingTimeS;
            ShowTime();
            StartStopButton.Text = StartTxt[Program.SetteiInfo.LanguageKind];
        }

        private void ShowTime()
        {
            // With minutes limited to 99 the largest value, 5999, shows as 99:59.
            TimeLabel.Text = string.Format("{0:00}:{1:00}", RemainSec / 60, RemainSec % 60);
        }

        private void CountTimer_Tick(object sender, EventArgs e)
        {
            // From 1 the tick shows 00:00 and opens the alarm; a configured time of zero reaches
            // -1 on the first tick and still ends here through the <= test.
            RemainSec--;
            ShowTime();
            if (RemainSec <= 0)
            {
                //ゼロになったら視覚アラームウインドをメインウインドの上に表示
                CountTimer.Stop();
                // The alarm takes the main window's size and location so it lies exactly over it.
                pAlarmWindow = new AlarmWindow(Size, Location);
                pAlarmWindow.fm1 = this;
                pAlarmWindow.Show();
                ClassWin32SetThExe.SetThreadExecuteStateDisp();
            }
        }

        private void StartStopButton_Click(object sender, EventArgs e)
        {
            PushStatStopButton();
        }

        /// <summary>
        /// Read again on every opening, so a registration made through LicenseMenuItem_Click hides
        /// the item from the next opening on.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            //ライセンスキーの入力は試用中だけ
            LicenseMenuItem.Visible = Program.TrialperiodFlg;
        }

        private void VersionMenuItem_Click(object sender, EventArgs e)
        {
            VersionForm pVersionForm = new VersionForm();
            pVersionForm.Location = Location;
            pVersionForm.ShowDialog(this);
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            pVersionForm.Dispose();
        }

        private void LicenseMenuItem_Click(object sender, EventArgs e)
        {
            RegisterForm pRegisterForm = new RegisterForm();
            // Only DialogResult.Yes counts as a completed registration; this changes only the
            // in-memory Program state.
            if (pRegisterForm.ShowDialog(this) == DialogResult.Yes)
            {
                Program.RegisterState = (int)Program.RegStateNumber.Reged;
                Program.TrialperiodFlg = false;
            }
            pRegisterForm.Dispose();
        }

        private void ExitMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
