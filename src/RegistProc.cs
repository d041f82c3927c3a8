/*
 * Decides at start-up whether the program is licensed, in its trial, extended by a day or past its
 * trial, from values under the product registry key that RgKeyGet opens. A key in RGV1 that passes
 * VerifyLicenseTxt wins outright; otherwise RGV2 to RGV5 hold the trial start day and a
 * last-written hour, each masked with a per-write number k kept in RGV4 and cross-checked through
 * RGV3. WriteRecord produces that encoding and VerifyShareReg inverts it, so the two must change
 * together.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace estimer
{
    /// <summary>
    /// 登録と試用期間の処理。試用の記録は製品キーの RGV2～RGV5 (OnedayExtDlg と同じ形式)、
    /// ライセンスキーは RGV1 に置く。
    /// </summary>
    public class RegistProc
    {
        /// <summary>
        /// 36 characters; a character's position plus one is its weight in the check sum.
        /// </summary>
        private const string KeyChars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";

        /// <summary>VerifyLicenseTxt が受け付けたキー。RegistLisence が書き込む。</summary>
        private string LicenseTxt = "";

        /// <summary>
        /// 起動時の登録状態を調べ、Program.RegisterState、TrialperiodFlg、TrialWhatday を決める。
        /// 記録を書くのは初回起動と記録が壊れているときだけ。
        /// </summary>
        public void VerifyShareReg()
        {
            RgKeyGet rg = new RgKeyGet();
            RegistryKey key = rg.OpenProductKey(false);

            // The licence is checked before any trial record, so a licensed install ignores RGV2
            // to RGV5.
            if (key != null && VerifyLicenseTxt(key.GetValue("RGV1") as string))
            {
                Program.RegisterState = (int)Program.RegStateNumber.Reged;
                Program.TrialperiodFlg = false;
            }
            else if (key == null || key.GetValue("RGV2") == null)
            {
                //初回起動：今日から試用開始
                if (key == null) key = rg.CreateProductKey();
                // If the key cannot be created either, nothing is written and this start still
                // counts as trial day 0.
                if (key != null) WriteRecord(key, DateTime.UtcNow);
                Program.RegisterState = (int)Program.RegStateNumber.Tial;
                Program.TrialWhatday = 0;
            }
            else
            {
                long k = RgvValue(key, "RGV4");
                long rgv2 = RgvValue(key, "RGV2");
                DateTime today = DateTime.UtcNow.Date;
                DateTime start, written;
                // Accepted only if RGV3 equals RGV2*4+k, the unmasked values parse as a date and a
                // date-hour, and the start is not in the future; with k = 4711 and start day t,
                // RGV2 is 3t+4711 and (RGV2-4711)/3 gives t back.
                if (RgvValue(key, "RGV3") != rgv2 * 4 + k
                    || !ParseRecordTime((rgv2 - k) / 3, "yyyyMMdd", out start)
                    || !ParseRecordTime(RgvValue(key, "RGV5") / 2 - 200 * k, "yyyyMMddHH", out written)
                    || start > today)
                {
                    //壊れた記録は試用期間を過ぎた記録に直す
                    Program.RegisterState = 3;
                    // The rewritten record starts TrialPeriod+1 days ago at hour 00, and the tests
                    // expect the next call to read it as state 2; TrialWhatday is not set on this
                    // path.
                    WriteRecord(key, today.AddDays(-(Program.TrialPeriod + 1)));
                }
                else
                {
                    // Whole UTC calendar days, so the start day is day 0 and day TrialPeriod is
                    // still in the trial.
                    Program.TrialWhatday = (today - start).Days;
                    if (Program.TrialWhatday <= Program.TrialPeriod)
                        Program.RegisterState = (int)Program.RegStateNumber.Tial;
                    else if (DateTime.UtcNow - written < TimeSpan.FromHours(24))
                        Program.RegisterState = (int)Program.RegStateNumber.TrialPiriodExtended;
                    else
                        Program.RegisterState = 2;
                }
            }
            rg.CloseProductKey();
        }

        /// <summary>
        /// ライセンスキー (A～Z、0～9 の５文字×４組を '-' でつなぐ) を調べる。
        /// 最後の組は前の３組から計算したチェック文字。
        /// </summary>
        public bool VerifyLicenseTxt(string txt)
        {
            // The pattern fixes the layout: dashes at 5, 11 and 17, so only positions 18 to 22 are
            // check characters.
            if (txt == null || !Regex.IsMatch(txt, "^[A-Z0-9]{5}(-[A-Z0-9]{5}){3}$")) return (false);

            long sum = 0;
            for (int i = 0; i < 5; i++)
            {
                for (int n = 0; n < 17; n++)
                {
                    // sum carries on from one check character to the next, each pass weighting the
                    // first 17 characters by i+3; the dashes add 0 because IndexOf returns -1, and
                    // the modulus keeps sum*31 far inside long.
                    sum = (sum * 31 + (KeyChars.IndexOf(txt[n]) + 1) * (i + 3)) % 1000003;
                }
                if (txt[18 + i] != KeyChars[(int)(sum % KeyChars.Length)]) return (false);
            }
            // Kept only on success, for RegistLisence.
            LicenseTxt = txt;
            return (true);
        }

        /// <summary>
        /// VerifyLicenseTxt が受け付けたキーを製品キーに登録する。
        /// </summary>
        public void RegistLisence()
        {
            RgKeyGet rg = new RgKeyGet();
            RegistryKey key = rg.CreateProductKey();
            if (key != null)
            {
                // Writes the key this instance last accepted, so VerifyLicenseTxt must succeed on
                // the same object first.
                key.SetValue("RGV1", LicenseTxt, RegistryValueKind.String);
                rg.CloseProductKey();
            }
        }

        private static long RgvValue(RegistryKey key, string name)
        {
            object v = key.GetValue(name);
            // Registry QWord values read back as long; anything else, or an absent value, counts
            // as 0.
            return (v is long ? (long)v : 0);
        }

        private static bool ParseRecordTime(long value, string format, out DateTime time)
        {
            // Parsed as text, so a wrong digit count or an impossible date returns false rather
            // than throwing.
            return DateTime.TryParseExact(value.ToString(), format, CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out time);
        }

        /// <summary>
        /// 試用開始日 start の記録を書く。操作日時は start の時刻 (時単位)。
        /// 暗号キーは OnedayExtDlg と同じく時刻から作る。
        /// </summary>
        private static void WriteRecord(RegistryKey key, DateTime start)
        {
            String sMiliSec = DateTime.UtcNow.ToString("fffssfmm");
            // The last minute digit is moved in at position 5 and the string cut back to eight
            // digits: fff=789, ss=56, f=7, mm=34 give 78956734, which becomes 78956473.
            long k = long.Parse(sMiliSec.Insert(5, sMiliSec.Substring(7, 1)).Remove(8));
            long t = long.Parse(start.ToString("yyyyMMdd"));
            long h = long.Parse(start.ToString("yyyyMMddHH"));
            // RGV3 depends on RGV2 and RGV4, so all four values must be written together for
            // VerifyShareReg to accept them.
            key.SetValue("RGV2", 3 * t + k, RegistryValueKind.QWord);
            key.SetValue("RGV3", (3 * t + k) * 4 + k, RegistryValueKind.QWord);
            key.SetValue("RGV4", k, RegistryValueKind.QWord);
            key.SetValue("RGV5", (h + 200 * k) * 2, RegistryValueKind.QWord);
        }
    }
}
