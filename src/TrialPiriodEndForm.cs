/*
 * Shows a localized dialog with three ways out. Typing a license key turns the license button on
 * only while RegistProc.VerifyLicenseTxt accepts the text. The button then registers the key and
 * returns Yes. The extension button returns OK only when the one-day dialog itself returns OK, and
 * cancel returns Cancel. Help opens a topic in the local .chm file, or shows a message when the
 * file is missing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace estimer
{
    public partial class TrialPiriodEndForm : Form
    {
        /// <summary>
        /// Created once in the constructor and shared by the text check and the registration click.
        /// </summary>
        RegistProc pRegiProc;

        /// <summary>
        /// Each text array holds the Japanese string at index 0 and the English one at index 1,
        /// picked by Program.SetteiInfo.LanguageKind.
        /// </summary>
        string[] FormTxt = new string[] { "　試用期間が終了しました。", " Trial period has ended" };
        string[] 説明labeltxt = new string[] { "ご試用ありがとうごさいました。\n\nこれからもお使いただけるようでしたら、ライセンスキーを入手の上、入力して下さい。\n\nライセンスキーの入手については、ヘルプドキュメントをお読みください。", "Thank you for trying out.\n\nIn the future you use this software,obtain a license key, please input it.\n\nAbout getting license key, please read help documents." };
        string[] ライセンスキーlabeltxt = new string[] { "ライセンスキー：", "License Key:" };
        string[] HelpbuttonTxt = new string[] { "ヘ  ル  プ", "Help (japanese)" };
        string[] TrialExtButtonTxt = new string[] { "試用１日延長", "Trial Extension" };
        string[] LicenseInpButtonTxt = new string[] { "ライセンスキーの入力", "Input License Key" };
        string[] CancelButtonTxt = new string[] { "キャンセル", "Cancel" };


        public TrialPiriodEndForm()
        {
            InitializeComponent();
            pRegiProc = new RegistProc();
            // LanguageKind must be 0 or 1, the only indexes these arrays have; these lines replace
            // the designer texts.
            this.Text = FormTxt[Program.SetteiInfo.LanguageKind];
            this.説明label.Text = 説明labeltxt[Program.SetteiInfo.LanguageKind];
            this.ライセンスキーlabel.Text = ライセンスキーlabeltxt[Program.SetteiInfo.LanguageKind];
            this.Helpbutton.Text = HelpbuttonTxt[Program.SetteiInfo.LanguageKind];
            this.TrialExtButton.Text = TrialExtButtonTxt[Program.SetteiInfo.LanguageKind];
            this.LicenseInpButton.Text = LicenseInpButtonTxt[Program.SetteiInfo.LanguageKind];
            this.Cancelbutton.Text = CancelButtonTxt[Program.SetteiInfo.LanguageKind];
            // Limits typed or pasted keys to 30 characters before they reach VerifyLicenseTxt.
            LicenseInpTextBox.MaxLength = 30;
        }

        private void LicenseInpTextBox_TextChanged(object sender, EventArgs e)
        {
            // Disabling first and enabling only on a passing check means every edit re-decides the
            // button, so text that stops matching turns it off again.
            LicenseInpButton.Enabled = false;
            if (pRegiProc.VerifyLicenseTxt(this.LicenseInpTextBox.Text))
            {
                LicenseInpButton.Enabled = true;
            }
        }

        private void TrialExtButton_Click(object sender, EventArgs e)
        {
            OnedayExtDlg pOnedayEx = new OnedayExtDlg();
            // Only an OK from the one-day dialog closes this form with OK; any other result leaves
            // this form open for another choice.
            if (pOnedayEx.ShowDialog(this) == DialogResult.OK)
            {
                this.DialogResult = DialogResult.OK;
                pOnedayEx.Dispose();
                this.Close();
            }
        }

        private void Cancelbutton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void LicenceInpButton_Click(object sender, EventArgs e)
        {
            // The license is registered before the thanks dialog appears, and this form returns
            // Yes whatever that dialog returns.
            pRegiProc.RegistLisence();
            ThanksRegister pThankForm = new ThanksRegister();
            pThankForm.ShowDialog(this);
            DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void Helpbutton_Click(object sender, EventArgs e)
        {
            FileInfo fi = new FileInfo(Application.StartupPath + "\\esTimerHelp.chm");
            if (fi.Exists)
            {
                // Opens the licenseregist.html topic inside the .chm file found in the
                // executable's folder.
                System.Windows.Forms.Help.ShowHelp(this, Application.StartupPath + "\\esTimerHelp.chm",HelpNavigator.Topic,"licenseregist.html");
            }
            else {
                // Only LanguageKind 0 and 1 get a missing-file message; other values show nothing.
                if (Program.SetteiInfo.LanguageKind == 0)
                {
                    MessageBox.Show(this, "ヘルプファイルが見つかりません。ヘルプを読むには再インストールして下さい。", "ヘルプファイルがありません", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
                else if (Program.SetteiInfo.LanguageKind == 1) {
                    MessageBox.Show(this, "Cannot find the help document(written in Japanese). Please reinstall to browse the help document.", "cannot find the help document", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
        }
    }
}
