/*
 * Runs the license key entry dialog. The constructor sets every caption from
 * Program.SetteiInfo.LanguageKind. Typing enables the submit button only while RegistProc accepts
 * the text. Submitting registers the license, shows ThanksRegister modally and closes with
 * DialogResult.Yes, while Cancel closes with DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;

namespace estimer
{
    public partial class RegisterForm : Form
    {
        /// <summary>
        /// Each caption array holds Japanese at index 0 and English at index 1, so LanguageKind
        /// must be 0 or 1 to index them.
        /// </summary>
        private String[] 説明labelTxt = { "ライセンスキーを入手されましたら、こちらから入力して下さい。",
        "If you get License key, Please enter License key into the followng Box."};
        private String[] license説明labelTxt = { "ライセンスキー：", "License Key:"};
        private String[] licenseInpButtonTxt = { "ライセンスキー入力", "Enter License key" };
        private String[] CancelButtonTxt = { "キャンセル", "Cancel" };
        private String[] formTitleTxt = { "ライセンスキーの入力", "Enter License key" };
        private String[] licenseLinkLabelTxt = { "ライセンスキーの取得についてはこちらから", "For obtaining a license key" };

        /// <summary>
        /// One RegistProc instance serves both the per-keystroke validation and the final
        /// registration.
        /// </summary>
        private RegistProc pRegiProc;

        public RegisterForm()
        {
            InitializeComponent();
            pRegiProc = new RegistProc();

            this.Text = formTitleTxt[Program.SetteiInfo.LanguageKind];
            説明label.Text = 説明labelTxt[Program.SetteiInfo.LanguageKind];
            License説明label.Text = license説明labelTxt[Program.SetteiInfo.LanguageKind];
            LicenseInpButton.Text = licenseInpButtonTxt[Program.SetteiInfo.LanguageKind];
            Cancelbutton.Text = CancelButtonTxt[Program.SetteiInfo.LanguageKind];
            LicenseInpBox.MaxLength = 30;
            linkLabel1.Text = licenseLinkLabelTxt[Program.SetteiInfo.LanguageKind];
            // In English (LanguageKind 1) the description label moves left from the designer's x
            // of 14 to 8, keeping its Y.
            if(Program.SetteiInfo.LanguageKind == 1)
                説明label.Location = new System.Drawing.Point(8, 説明label.Location.Y);
            LicenseInpButton.Enabled = false;
        }

        private void LicenseInpBox_TextChanged(object sender, EventArgs e)
        {
            // Disabling first means any edit that breaks validation, including clearing the box,
            // turns the button off again.
            LicenseInpButton.Enabled = false;
            if (pRegiProc.VerifyLicenseTxt(LicenseInpBox.Text))
            {
                LicenseInpButton.Enabled = true;
            }
        }

        private void LicenseInpButton_Click(object sender, EventArgs e)
        {
            // Called with no arguments, so the typed key text is not passed at this point.
            pRegiProc.RegistLisence();
            ThanksRegister pThanksRegi = new ThanksRegister();
            pThanksRegi.ShowDialog(this);
            // Yes rather than OK signals to the caller that registration went through.
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void Cancelbutton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.IO.FileInfo fi = new System.IO.FileInfo(Application.StartupPath + "\\esTimerHelp.chm");
            if (fi.Exists)
            {
                String url = "licenseregist.html";
                Help.ShowHelp(this, Application.StartupPath + "\\esTimerHelp.chm", HelpNavigator.Topic, url);
            }
            else
            {   //error case
                // Only LanguageKind 0 and 1 show a message, so any other value fails silently.
                if (Program.SetteiInfo.LanguageKind == 0)
                {
                    MessageBox.Show(this, "ヘルプファイルが見つかりません。ヘルプを読むには再インストールして下さい。",
                        "ヘルプファイルがありません", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else if (Program.SetteiInfo.LanguageKind == 1)
                {
                    MessageBox.Show(this, "Cannot find the help document. Please reinstall to browse the help document.",
                        "cannot find the help document", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }
    }
}
