/*
 * Shows a thank-you message after registration in the configured language and closes on OK.
 */
using System;
using System.Windows.Forms;

namespace estimer
{
    public partial class ThanksRegister : Form
    {
        /// <summary>
        /// Index 0 is Japanese and index 1 is English, selected by LanguageKind.
        /// </summary>
        string[] FormTxt = new string[] { "ご登録ありがとうございます", "Thank you for registering" };
        string[] 説明labelTxt = new string[] { "ご登録ありがとうございました。\n\n正規版としてお使いいただけます。",
            "Thank you for registering.\n\nYou can now use the regular version." };

        public ThanksRegister()
        {
            InitializeComponent();
            // Runs after InitializeComponent so these texts replace the designer's Japanese ones;
            // LanguageKind must be 0 or 1.
            this.Text = FormTxt[Program.SetteiInfo.LanguageKind];
            説明label.Text = 説明labelTxt[Program.SetteiInfo.LanguageKind];
        }

        private void OKbutton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
