namespace estimer
{
    partial class TrialPiriodEndForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrialPiriodEndForm));
            this.TrialExtButton = new System.Windows.Forms.Button();
            this.Cancelbutton = new System.Windows.Forms.Button();
            this.説明label = new System.Windows.Forms.Label();
            this.LicenseInpButton = new System.Windows.Forms.Button();
            this.LicenseInpTextBox = new System.Windows.Forms.TextBox();
            this.ライセンスキーlabel = new System.Windows.Forms.Label();
            this.Helpbutton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TrialExtButton
            // 
            this.TrialExtButton.Location = new System.Drawing.Point(443, 76);
            this.TrialExtButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TrialExtButton.Name = "TrialExtButton";
            this.TrialExtButton.Size = new System.Drawing.Size(102, 23);
            this.TrialExtButton.TabIndex = 3;
            this.TrialExtButton.Text = "Trial Extension";
            this.TrialExtButton.UseVisualStyleBackColor = true;
            this.TrialExtButton.Click += new System.EventHandler(this.TrialExtButton_Click);
            // 
            // Cancelbutton
            // 
            this.Cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancelbutton.Location = new System.Drawing.Point(443, 122);
            this.Cancelbutton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Cancelbutton.Name = "Cancelbutton";
            this.Cancelbutton.Size = new System.Drawing.Size(102, 23);
            this.Cancelbutton.TabIndex = 4;
            this.Cancelbutton.Text = "キャンセル";
            this.Cancelbutton.UseVisualStyleBackColor = true;
            this.Cancelbutton.Click += new System.EventHandler(this.Cancelbutton_Click);
            // 
            // 説明label
            // 
            this.説明label.AutoSize = true;
            this.説明label.Location = new System.Drawing.Point(15, 9);
            this.説明label.Name = "説明label";
            this.説明label.Size = new System.Drawing.Size(422, 75);
            this.説明label.TabIndex = 6;
            this.説明label.Text = "ご試用ありがとうございました。\r\n\r\nこれからもお使いいただけるようでしたら、ライセンスキーを入手の上、入力をお願いします。\r\n\r\nライセンス" +
    "キーの入手については、ヘルプドキュメントをお読みください。";
            // 
            // LicenseInpButton
            // 
            this.LicenseInpButton.Enabled = false;
            this.LicenseInpButton.Location = new System.Drawing.Point(309, 122);
            this.LicenseInpButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.LicenseInpButton.Name = "LicenseInpButton";
            this.LicenseInpButton.Size = new System.Drawing.Size(120, 23);
            this.LicenseInpButton.TabIndex = 1;
            this.LicenseInpButton.Text = "ライセンキーの入力";
            this.LicenseInpButton.UseVisualStyleBackColor = true;
            this.LicenseInpButton.Click += new System.EventHandler(this.LicenceInpButton_Click);
            // 
            // LicenseInpTextBox
            // 
            this.LicenseInpTextBox.Location = new System.Drawing.Point(18, 123);
            this.LicenseInpTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.LicenseInpTextBox.Name = "LicenseInpTextBox";
            this.LicenseInpTextBox.Size = new System.Drawing.Size(285, 23);
            this.LicenseInpTextBox.TabIndex = 0;
            this.LicenseInpTextBox.TextChanged += new System.EventHandler(this.LicenseInpTextBox_TextChanged);
            // 
            // ライセンスキーlabel
            // 
            this.ライセンスキーlabel.AutoSize = true;
            this.ライセンスキーlabel.Location = new System.Drawing.Point(15, 104);
            this.ライセンスキーlabel.Name = "ライセンスキーlabel";
            this.ライセンスキーlabel.Size = new System.Drawing.Size(84, 15);
            this.ライセンスキーlabel.TabIndex = 6;
            this.ライセンスキーlabel.Text = "ライセンスキー：";
            // 
            // Helpbutton
            // 
            this.Helpbutton.Location = new System.Drawing.Point(443, 31);
            this.Helpbutton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Helpbutton.Name = "Helpbutton";
            this.Helpbutton.Size = new System.Drawing.Size(102, 23);
            this.Helpbutton.TabIndex = 2;
            this.Helpbutton.Text = "ヘ　ル　プ";
            this.Helpbutton.UseVisualStyleBackColor = true;
            this.Helpbutton.Click += new System.EventHandler(this.Helpbutton_Click);
            // 
            // TrialPiriodEndForm
            // 
            this.AcceptButton = this.LicenseInpButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancelbutton;
            this.ClientSize = new System.Drawing.Size(557, 169);
            this.Controls.Add(this.Helpbutton);
            this.Controls.Add(this.ライセンスキーlabel);
            this.Controls.Add(this.LicenseInpTextBox);
            this.Controls.Add(this.LicenseInpButton);
            this.Controls.Add(this.説明label);
            this.Controls.Add(this.Cancelbutton);
            this.Controls.Add(this.TrialExtButton);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TrialPiriodEndForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "試用期間が終了しました";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button TrialExtButton;
        private System.Windows.Forms.Button Cancelbutton;
        private System.Windows.Forms.Label 説明label;
        private System.Windows.Forms.Button LicenseInpButton;
        private System.Windows.Forms.TextBox LicenseInpTextBox;
        private System.Windows.Forms.Label ライセンスキーlabel;
        private System.Windows.Forms.Button Helpbutton;


    }
}
