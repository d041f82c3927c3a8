/*
 * Checks VerifyShareReg and VerifyLicenseTxt against the real product registry key. The
 * constructor saves and clears every value under that key and Dispose puts them back, so each case
 * starts as a first run without losing the machine's own record. WriteRecord builds records in the
 * same encoding as RegistProc.WriteRecord but with a fixed k, and ReadRecord reads the four values
 * back so a case can check whether a record was created, kept or rewritten.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace estimer.Tests
{
    /// <summary>The trial record and the licence check, each case on a fresh product key.</summary>
    public class RegistProcTests : IDisposable
    {
        /// <summary>The values the product key held before the case, put back after it.</summary>
        private readonly List<Tuple<string, object, RegistryValueKind>> saved = new List<Tuple<string, object, RegistryValueKind>>();

        public RegistProcTests()
        {
            Program.SetteiInfo = new SetteiInformation();
            RgKeyGet rg = new RgKeyGet();
            // CreateProductKey makes sure the key exists even where the program has never run.
            RegistryKey key = rg.CreateProductKey();
            foreach (string name in key.GetValueNames())
            {
                saved.Add(Tuple.Create(name, key.GetValue(name), key.GetValueKind(name)));
                // GetValueNames returns an array, so deleting values does not disturb the loop.
                key.DeleteValue(name);
            }
            rg.CloseProductKey();
        }

        public void Dispose()
        {
            RgKeyGet rg = new RgKeyGet();
            RegistryKey key = rg.CreateProductKey();
            foreach (string name in key.GetValueNames())
            {
                // Values written by the case are cleared first so only the saved ones remain.
                key.DeleteValue(name);
            }
            foreach (Tuple<string, object, RegistryValueKind> v in saved)
            {
                key.SetValue(v.Item1, v.Item2, v.Item3);
            }
            rg.CloseProductKey();
        }

        private static int Verify()
        {
            // Sentinel values show which Program fields VerifyShareReg sets; TrialperiodFlg stays
            // true unless a licence is found.
            Program.RegisterState = 0;
            Program.TrialperiodFlg = true;
            Program.TrialWhatday = -1;
            new RegistProc().VerifyShareReg();
            return Program.RegisterState;
        }

        /// <summary>Writes a record whose trial started, and was last written, the given days ago.</summary>
        private static void WriteRecord(int daysAgo, long rgv3Offset = 0)
        {
            DateTime d = DateTime.UtcNow.AddDays(-daysAgo);
            // k is fixed at 4711 and the write hour is the start time itself, so the record is at
            // least 24 hours old whenever daysAgo is 1 or more.
            long t = long.Parse(d.ToString("yyyyMMdd")), h = long.Parse(d.ToString("yyyyMMddHH")), k = 4711;
            RgKeyGet rg = new RgKeyGet();
            RegistryKey key = rg.CreateProductKey();
            key.SetValue("RGV2", 3 * t + k, RegistryValueKind.QWord);
            // A nonzero rgv3Offset breaks RGV3 = RGV2*4+k, which VerifyShareReg treats as a
            // damaged record.
            key.SetValue("RGV3", (3 * t + k) * 4 + k + rgv3Offset, RegistryValueKind.QWord);
            key.SetValue("RGV4", k, RegistryValueKind.QWord);
            key.SetValue("RGV5", (h + 200 * k) * 2, RegistryValueKind.QWord);
            rg.CloseProductKey();
        }

        private static long[] ReadRecord()
        {
            RgKeyGet rg = new RgKeyGet();
            RegistryKey key = rg.OpenProductKey(false);
            // The casts expect all four values present as QWords.
            long[] v = { (long)key.GetValue("RGV2"), (long)key.GetValue("RGV3"), (long)key.GetValue("RGV4"), (long)key.GetValue("RGV5") };
            rg.CloseProductKey();
            return v;
        }

        [Fact]
        public void FirstStartOpensTheTrialWithARecordForToday()
        {
            Assert.Equal((int)Program.RegStateNumber.Tial, Verify());
            Assert.Equal(0, Program.TrialWhatday);
            Assert.True(Program.TrialperiodFlg);

            long[] v = ReadRecord();
            // The first-start record must meet the relations VerifyShareReg checks: RGV3 from RGV2
            // and RGV4, start day today and write hour now.
            Assert.Equal(v[0] * 4 + v[2], v[1]);
            Assert.Equal(long.Parse(DateTime.UtcNow.ToString("yyyyMMdd")), (v[0] - v[2]) / 3);
            Assert.Equal(long.Parse(DateTime.UtcNow.ToString("yyyyMMddHH")), v[3] / 2 - 200 * v[2]);
        }

        [Fact]
        public void ARecordWithinTheTrialCountsItsDaysAndStaysAsItIs()
        {
            WriteRecord(10);
            long[] before = ReadRecord();

            Assert.Equal((int)Program.RegStateNumber.Tial, Verify());
            Assert.Equal(10, Program.TrialWhatday);
            // An accepted trial record is not rewritten.
            Assert.Equal(before, ReadRecord());
        }

        [Fact]
        public void PastTheTrialEndsItUntilTheOneDayExtensionIsTyped()
        {
            // One day past TrialPeriod with a write time that old gives state 2.
            WriteRecord(Program.TrialPeriod + 1);
            Assert.Equal(2, Verify());
            Assert.Equal(Program.TrialPeriod + 1, Program.TrialWhatday);

            using (OnedayExtDlg dlg = new OnedayExtDlg())
            {
                dlg.Show();
                // The text shown in LicenseLabel is typed into LicenseKeyBox before ExtInpButton
                // is pressed; afterwards the state is expected to be 5 and the next start to
                // report the extension with the day count unchanged.
                dlg.Controls["LicenseKeyBox"].Text = dlg.Controls["LicenseLabel"].Text;
                ((Button)dlg.Controls["ExtInpButton"]).PerformClick();
            }
            Assert.Equal(5, Program.RegisterState);

            Assert.Equal((int)Program.RegStateNumber.TrialPiriodExtended, Verify());
            Assert.Equal(Program.TrialPeriod + 1, Program.TrialWhatday);
        }

        [Fact]
        public void ARecordThatDoesNotAgreeIsRepairedAsAnEndedTrial()
        {
            // A broken RGV3 check gives 3 and a rewritten record; the second call reads that
            // record as an ended trial and gives 2.
            WriteRecord(5, 1);
            Assert.Equal(3, Verify());
            Assert.Equal(2, Verify());

            // A start two days in the future is handled the same way.
            WriteRecord(-2);
            Assert.Equal(3, Verify());
            Assert.Equal(2, Verify());
        }

        [Fact]
        public void MalformedAndWrongCheckKeysAreRefused()
        {
            // The empty, null, short, lower-case and wrong-separator keys fail the pattern; the
            // last has the right shape and is expected to fail only on its check characters.
            string[] refused = { "", null, "ABCDE-FGHIJ-KLMNO", "abcde-fghij-klmno-pqrst", "ABCDE_FGHIJ_KLMNO_PQRST", "ABCDE-FGHIJ-KLMNO-PQRST" };
            RegistProc proc = new RegistProc();
            foreach (string key in refused)
            {
                Assert.False(proc.VerifyLicenseTxt(key));
            }

            // Both registration forms are expected to keep their input buttons disabled for that
            // key.
            using (RegisterForm reg = new RegisterForm())
            using (TrialPiriodEndForm end = new TrialPiriodEndForm())
            {
                reg.Controls["LicenseInpBox"].Text = "ABCDE-FGHIJ-KLMNO-PQRST";
                end.Controls["LicenseInpTextBox"].Text = "ABCDE-FGHIJ-KLMNO-PQRST";
                Assert.False(reg.Controls["LicenseInpButton"].Enabled);
                Assert.False(end.Controls["LicenseInpButton"].Enabled);
            }

            // A refused key stored as the licence leaves the program in its trial.
            RgKeyGet rg = new RgKeyGet();
            // A stored RGV1 that fails the check is ignored, and with no RGV2 the start is handled
            // as a first run.
            rg.CreateProductKey().SetValue("RGV1", "ABCDE-FGHIJ-KLMNO-PQRST");
            rg.CloseProductKey();
            Assert.Equal((int)Program.RegStateNumber.Tial, Verify());
            Assert.True(Program.TrialperiodFlg);
        }
    }
}
