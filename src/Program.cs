/*
 * Starts the application: it loads settings, runs a registry check, refuses a second copy for the
 * same user, checks that two DLLs sit next to the executable, and handles the trial-over and
 * broken-registry states before running Form1. Shared state lives in static fields that the rest
 * of the program can read. SetteiInfo supplies the language for every message box, and
 * RegisterState and TrialperiodFlg carry the licence state. Main must create SetteiInfo before any
 * message is shown, and ErrorMessageDsp depends on it in the same way.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace estimer
{
    static class Program
    {
        public const int TrialPeriod = 20;

        /// <summary>
        /// Shared settings; LanguageKind 0 picks the Japanese message text, and any other value
        /// picks the English text.
        /// </summary>
        public static SetteiInformation SetteiInfo;     //共有し
        /// <summary>
        /// Main acts on 2 (trial over) and 3 (registry broken); RegStateNumber names the other
        /// values.
        /// </summary>
        public static int RegisterState = 0;        //レジストリ状態
        public static bool TrialperiodFlg = true;     //体験版フラグ
        public static int TrialWhatday = -1;        //体験版の経過

        /// <summary>
        /// RegisterState の値。ほかに 2:試用期間終了 3:レジストリ破損 5:１日延長直後
        /// </summary>
        public enum RegStateNumber
        {
            Tial = 0,
            Reged = 1,
            TrialPiriodExtended = 4,
            TrialOnedayErr = 6
        }

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [System.STAThreadAttribute()]
        private static void Main()
        {
            // Created first because every branch below that shows a message reads LanguageKind
            // from it.
            SetteiInfo = new SetteiInformation();

            RegistProc RegProc = new RegistProc();
            // Runs before the single-instance check, so even a second launch goes through this
            // registry verification.
            RegProc.VerifyShareReg();

            //多重起動防止
            bool createdNew = true;
            // Building the name from the user and domain names makes the lock per user, so
            // different accounts can each run one copy.
            string mutexName = Environment.UserName + Environment.UserDomainName + "esTimer012"
                + "{80BF8775-7471-4308-B376-BCA67897FD5C}";
            // Requesting initial ownership means createdNew comes back false when another process
            // already holds a mutex of this name.
            System.Threading.Mutex mutex = new System.Threading.Mutex(true, mutexName, out createdNew);
            if (!createdNew)
            {
                //すでに起動しているときは終了
                if (SetteiInfo.LanguageKind == 0)
                {
                    MessageBox.Show("esTimer は、すでに起動しています",
                                    "esTimer",
                                    System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Asterisk
                                    );
                }
                else
                {
                    MessageBox.Show("esTimer is already excuted",
                                    "esTimer",
                                    System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Asterisk
                                    );
                }
                return;
            }


            //中核ＤＬＬがあるかチェック。なければ終了
            FileInfo fHon = new FileInfo(System.Windows.Forms.Application.StartupPath + "\\estntv.dll");
            FileInfo fHon0 = new FileInfo(System.Windows.Forms.Application.StartupPath + "\\msvcr120.dll");

            // If either file is missing, a reinstall message is shown and Main returns before any
            // form is created.
            if (!fHon.Exists || !fHon0.Exists )
            {
                if (SetteiInfo.LanguageKind == 0)
                {
                    MessageBox.Show("起動に必要なファイルがありません。インストールをやり直して下さい。",
                                  "再インストールして下さい",
                                  System.Windows.Forms.MessageBoxButtons.OK,
                                  System.Windows.Forms.MessageBoxIcon.Error
                                  );
                }
                else
                {
                    MessageBox.Show("There are no files to execute this program. Please reinstall.",
                                "Please Reinstall",
                                System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Error
                                );
                }
                return;
            }

            // Visual styles and the text rendering default have to be set before the first form is
            // constructed below.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (RegisterState == 2)
            {
                TrialPiriodEndForm TForm = new TrialPiriodEndForm();
                DialogResult TRes;
                TRes = TForm.ShowDialog();
                // Yes switches to the registered state and clears the trial flag, and Cancel
                // exits. Any other result falls through and runs Form1 with RegisterState still 2.
                if (TRes == DialogResult.Yes)
                {
                    RegisterState = 1;
                    TrialperiodFlg = false;
                }
                else if(TRes == DialogResult.Cancel)
                {
                    //体験版満了で終了
                    return;
                }
            }
            else if (RegisterState == 3)
            {
                // For a broken registry only a notice is shown, and startup then continues into
                // the main form.
                if (SetteiInfo.LanguageKind == 0)
                {
                    MessageBox.Show("レジストリが壊れています。修正して起動します。",
                                    "レジストリが壊れています。",
                                    System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Error
                                    );
                }
                else
                {
                    MessageBox.Show("Registry is corrupted. Modify the broken registry and Restart software.",
                                    "Registry is corruptd",
                                    System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Error
                                    );
 
                }
            }


            // Blocks until the main form closes, so the mutex is released only after the user
            // quits.
            Application.Run(new Form1());
            mutex.ReleaseMutex();
        }

        /// <summary>
        /// エラー情報表示
        /// </summary>
        /// <param name="error_no"></param>
        public static void ErrorMessageDsp(int error_no)
        {
            if (SetteiInfo.LanguageKind == 0)
            {
                // For example, error_no 12 gives a message ending in (エラーコード(12)); the English
                // branch formats the number the same way.
                MessageBox.Show(String.Format("エラーが起きました。(エラーコード({0}))", error_no), "",
                                System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Error
                                );
            }
            else
            {
                MessageBox.Show(String.Format("Program error occurs. (error code ({0}))",error_no), "",
                                  System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Error
                                );
            }
        }
    }
}
