namespace estimer
{
    partial class RegisterForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegisterForm));
            this.説明label = new System.Windows.Forms.Label();
            this.Cancelbutton = new System.Windows.Forms.Button();
            this.License説明label = new System.Windows.Forms.Label();
            this.LicenseInpBox = new System.Windows.Forms.TextBox();
            this.LicenseInpButton = new System.Windows.Forms.Button();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // 説明label
            // 
            this.説明label.AutoSize = true;
            this.説明label.Location = new System.Drawing.Point(14, 18);
            this.説明label.Name = "説明label";
            this.説明label.Size = new System.Drawing.Size(281, 15);
            this.説明label.TabIndex = 0;
            this.説明label.Text = "ライセンスキーを取得されましたら、こちらに入力して下さい。";
            // 
            // Cancelbutton
            // 
            this.Cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancelbutton.Location = new System.Drawing.Point(307, 92);
            this.Cancelbutton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Cancelbutton.Name = "Cancelbutton";
            this.Cancelbutton.Size = new System.Drawing.Size(109, 23);
            this.Cancelbutton.TabIndex = 3;
            this.Cancelbutton.Text = "キャンセル";
            this.Cancelbutton.UseVisualStyleBackColor = true;
            this.Cancelbutton.Click += new System.EventHandler(this.Cancelbutton_Click);
            // 
            // License説明label
            // 
            this.License説明label.AutoSize = true;
            this.License説明label.Location = new System.Drawing.Point(14, 42);
            this.License説明label.Name = "License説明label";
            this.License説明label.Size = new System.Drawing.Size(84, 15);
            this.License説明label.TabIndex = 4;
            this.License説明label.Text = "ライセンスキー：";
            // 
            // LicenseInpBox
            // 
            this.LicenseInpBox.Location = new System.Drawing.Point(17, 61);
            this.LicenseInpBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.LicenseInpBox.Name = "LicenseInpBox";
            this.LicenseInpBox.Size = new System.Drawing.Size(275, 23);
            this.LicenseInpBox.TabIndex = 1;
            this.LicenseInpBox.TextChanged += new System.EventHandler(this.LicenseInpBox_TextChanged);
            // 
            // LicenseInpButton
            // 
            this.LicenseInpButton.Enabled = false;
            this.LicenseInpButton.Location = new System.Drawing.Point(307, 61);
            this.LicenseInpButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.LicenseInpButton.Name = "LicenseInpButton";
            this.LicenseInpButton.Size = new System.Drawing.Size(109, 23);
            this.LicenseInpButton.TabIndex = 2;
            this.LicenseInpButton.Text = "ライセンスキー入力";
            this.LicenseInpButton.UseVisualStyleBackColor = true;
            this.LicenseInpButton.Click += new System.EventHandler(this.LicenseInpButton_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(55, 100);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(196, 15);
            this.linkLabel1.TabIndex = 5;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "ライセンスキーの取得についてはこちらから";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // RegisterForm
            // 
            this.AcceptButton = this.LicenseInpButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancelbutton;
            this.ClientSize = new System.Drawing.Size(428, 125);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.LicenseInpButton);
            this.Controls.Add(this.LicenseInpBox);
            this.Controls.Add(this.License説明label);
            this.Controls.Add(this.Cancelbutton);
            this.Controls.Add(this.説明label);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegisterForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "　ライセンキーの入力";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label 説明label;
        private System.Windows.Forms.Button Cancelbutton;
        private System.Windows.Forms.Label License説明label;
        private System.Windows.Forms.TextBox LicenseInpBox;
        private System.Windows.Forms.Button LicenseInpButton;
        private System.Windows.Forms.LinkLabel linkLabel1;

    }
}
