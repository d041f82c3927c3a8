/*
 * Builds the version dialog's license line from Program.RegisterState, localized by
 * Program.SetteiInfo.LanguageKind, then sets the window title. Trial states append a remaining-day
 * count. The trial states and one extension state also shift the label left. OK only closes the
 * form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace estimer
{
    public partial class VersionForm : Form
    {
        /// <summary>
        /// Each pair is Japanese at index 0 and English at index 1, indexed by LanguageKind.
        /// </summary>
        string[] FormTxt = new string[] { "バージョン情報", "Version Information" };
        string[] licenselabelTryTxt = new string[] { "ライセンス：　試用期間", "License: Trial period" };
        string[] licenselabelRegTxt = new string[] { "ライセンス：    正規版", "License:  Regular version" };
        string[] licenselabelExtTxt = new string[] { "ライセンス：  　延長試用期間(１日)", "License: Extension trial period(for 1 day)" };

        public VersionForm()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
            // All trial states share one text with remaining days as TrialPeriod - TrialWhatday.
            // For example, day 15 shows 5 days, and days above 20 give a negative count.
            switch (Program.RegisterState)
            {
                case (int)Program.RegStateNumber.Tial:
                case (int)Program.RegStateNumber.TrialPiriodExtended:
                case (int)Program.RegStateNumber.TrialOnedayErr:
                    // Moves the label 70 pixels left, from the designer X of 89 to 19, keeping Y
                    // at 79, so the text with its day count has room.
                    licenselabel.Location = new System.Drawing.Point(licenselabel.Location.X - 70,licenselabel.Location.Y);
                    // The array index uses LanguageKind directly, but the format string is chosen
                    // only between 0 and any other value.
                    if (Program.SetteiInfo.LanguageKind == 0)
                    {
                        licenselabel.Text = licenselabelTryTxt[Program.SetteiInfo.LanguageKind] + string.Format("(残り{0}日)", Program.TrialPeriod - Program.TrialWhatday);
                    }
                    else
                    {
                        licenselabel.Text = licenselabelTryTxt[Program.SetteiInfo.LanguageKind] + string.Format("({0}days remaining)", Program.TrialPeriod - Program.TrialWhatday);
                    }
                    break;
                case (int)Program.RegStateNumber.Reged:
                    licenselabel.Text = licenselabelRegTxt[Program.SetteiInfo.LanguageKind];
                    break;
                // This state shows the extension text with no day count and gets the same 70-pixel
                // shift.
                case 5:
                    licenselabel.Text = licenselabelExtTxt[Program.SetteiInfo.LanguageKind];
                    licenselabel.Location = new System.Drawing.Point(licenselabel.Location.X - 70, licenselabel.Location.Y);
                    break;
                default:
                    // Any other state keeps the designer position and shows the trial text without
                    // a remaining-day count.
                    licenselabel.Text = licenselabelTryTxt[Program.SetteiInfo.LanguageKind];
                    break;
            }

            this.Text = FormTxt[Program.SetteiInfo.LanguageKind];
        }


        private void OKbutton_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
