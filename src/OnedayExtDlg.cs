/*
 * Shows a random 15-character key and lets the user confirm it by typing it back. The confirm
 * button is enabled only while the typed text matches the key exactly. On confirm, the dialog
 * reads the stored values from the product registry key, works out a day number from them,
 * rewrites RGV2 through RGV5, sets Program.RegisterState to 5 and closes with OK. All captions
 * come from two-element arrays indexed by Program.SetteiInfo.LanguageKind.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Threading;

namespace estimer
{
    public partial class OnedayExtDlg : Form
    {
        /// <summary>
        /// Index 0 is Japanese and index 1 is English; any other LanguageKind value throws when the
        /// constructor indexes these arrays.
        /// </summary>
        string[] Ext説明labelTxt=new string[]{"試用を１日延長します。次の１日試用延長キーを入力して下さい。",
            "To extend the trial period for one day, Input following extension key."};
        string[] key説明labelTxt=new string[]{"１日試用延長キー:", "One day Extension Key:"};
        string[] ExtInpButtonTxt=new string[]{"延長キー入力", "Input Key"};
        string[] CancelButtonTxt=new string[]{"キャンセル", "Cancel"};
        string[] FormTxt=new string[]{"試用１日延長キー入力", "Extend the trial priod for One day"};

        String RndChar = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
        String OneDayLicense = "";
        /// <summary>
        /// The constructor sets this to 15 before it builds the key, and LicenseKeyBox_TextChanged
        /// compares the typed length against it.
        /// </summary>
        Int32 LicenseLength = 12;      //生成するランダム文字列の長さ
        public OnedayExtDlg()
        {
            InitializeComponent();
            Ext説明label.Text=Ext説明labelTxt[Program.SetteiInfo.LanguageKind];
            Key説明label.Text=key説明labelTxt[Program.SetteiInfo.LanguageKind];
            ExtInpButton.Text=ExtInpButtonTxt[Program.SetteiInfo.LanguageKind];
            Cancelbutton.Text=CancelButtonTxt[Program.SetteiInfo.LanguageKind];
            Text=FormTxt[Program.SetteiInfo.LanguageKind];

            LicenseLength=15;
            LicenseLabel.Text="";
            // The seed is the millisecond digits of the current UTC time parsed as a number, so it
            // lies between 0 and 999 (for example "042" gives 42).
            Random rnd = new Random(int.Parse(DateTime.UtcNow.ToString("fff")));
            int ndx;
            for (ndx = 0; ndx < LicenseLength; ++ndx)
            {
                // Next's upper bound is exclusive, so each pass appends one character at an index
                // from 0 to 61 of RndChar.
                OneDayLicense += RndChar.Substring(rnd.Next(0, RndChar.Length), 1);
            }
            LicenseLabel.Text = OneDayLicense;
            if (Program.SetteiInfo.LanguageKind == 1)   //英語表記ならライセンス表示を右にシフト
            {
                LicenseLabel.Location = new System.Drawing.Point(LicenseLabel.Location.X + 40, LicenseLabel.Location.Y);
            }

            // Up to 30 characters can be typed, but the button stays disabled unless the length
            // equals LicenseLength.
            LicenseKeyBox.MaxLength = 30;
        }

        private void ExtInpButton_Click(object sender, EventArgs e)     // 延長キー入力ボタン
        {
            // On a mismatch nothing happens and the dialog stays open.
            if (LicenseKeyBox.Text == LicenseLabel.Text)
            {
                RgKeyGet rg = new RgKeyGet();
                RegistryKey key = rg.CreateProductKey();
                // If no key is returned, the registry writes are skipped but the dialog still
                // closes with OK.
                if (key != null)
                {
                    long createTimeH = 0;
                    long UsedTimes = 0;
                    // Only QWord values named RGV2 and RGV4 are read; if either is missing it
                    // stays 0.
                    foreach (string valueName in key.GetValueNames())
                    {
                        switch (key.GetValueKind(valueName))
                        {
                            case RegistryValueKind.QWord:       // 8バイトのバイナリ値
                                if (valueName == "RGV2")
                                {
                                    createTimeH = (long)key.GetValue(valueName);    // RGV2はレジストリ作成時の数値
                                }
                                if (valueName == "RGV4")
                                {
                                    UsedTimes = (long)key.GetValue(valueName);      // RGV4は暗号キー
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    DateTime sTime = DateTime.UtcNow;
                    String sMiliSec = sTime.ToString("fffssfmm");
                    // Example: ms 123, s 45, tenths 1, minute 07 gives "12345107"; inserting index
                    // 7 ('7') at position 5 gives "123457107", and dropping the last digit leaves
                    // "12345710".
                    sMiliSec=sMiliSec.Insert(5,sMiliSec.Substring(7,1));
                    sMiliSec = sMiliSec.Remove(sMiliSec.Length - 1);
                    long MiliSec = long.Parse(sMiliSec);//エンコード用のミリ秒取り出し
                    DateTime dTime = DateTime.UtcNow;
                    long now = long.Parse(dTime.ToString("yyyyMMddHH"));
                    long n = long.Parse(DateTime.UtcNow.ToString("yyyyMMdd"));
                    long t = 0;
                    if (createTimeH != 0)
                    {
                        // This reverses the RGV2 write below: (3*t + MiliSec - MiliSec)/3 gives
                        // back t, because RGV4 holds the MiliSec used at that write.
                        t = (createTimeH - UsedTimes) / 3;
                        if (t <= 0 || t > n)   //日数がおかしい場合、強制的に今日を起動日と設定
                            t = n;
                    }
                    else  //初期化直後で未起動のままの場合
                        t = n;
                    Program.RegisterState = 5;
                    key.SetValue("RGV2", 3 * t + MiliSec, RegistryValueKind.QWord);     //生成日時
                    key.SetValue("RGV3", (3 * t +MiliSec)*4+MiliSec, RegistryValueKind.QWord);
                    key.SetValue("RGV4", MiliSec, RegistryValueKind.QWord);     //暗号キー
                    key.SetValue("RGV5", (now + 200 * MiliSec)*2, RegistryValueKind.QWord);   //操作日時

                    rg.CloseProductKey();
                }

                Thread.Sleep(1000);
                this.DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void LicenseKeyBox_TextChanged(object sender, EventArgs e)
        {
            // The button is disabled first, so any edit that breaks the match switches it off
            // again.
            ExtInpButton.Enabled = false;
            if (LicenseKeyBox.Text.Length == LicenseLength && LicenseKeyBox.Text == LicenseLabel.Text)
            {
                ExtInpButton.Enabled = true;
            }
        }


    }
}
