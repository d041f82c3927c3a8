namespace estimer
{
    partial class OnedayExtDlg
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
            this.ExtInpButton = new System.Windows.Forms.Button();
            this.Ext説明label = new System.Windows.Forms.Label();
            this.LicenseKeyBox = new System.Windows.Forms.TextBox();
            this.LicenseLabel = new System.Windows.Forms.Label();
            this.Cancelbutton = new System.Windows.Forms.Button();
            this.Key説明label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ExtInpButton
            // 
            this.ExtInpButton.Enabled = false;
            this.ExtInpButton.Location = new System.Drawing.Point(305, 54);
            this.ExtInpButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ExtInpButton.Name = "ExtInpButton";
            this.ExtInpButton.Size = new System.Drawing.Size(121, 23);
            this.ExtInpButton.TabIndex = 1;
            this.ExtInpButton.Text = "１日延長キー入力";
            this.ExtInpButton.UseVisualStyleBackColor = true;
            this.ExtInpButton.Click += new System.EventHandler(this.ExtInpButton_Click);
            // 
            // Ext説明label
            // 
            this.Ext説明label.AutoSize = true;
            this.Ext説明label.Location = new System.Drawing.Point(12, 9);
            this.Ext説明label.Name = "Ext説明label";
            this.Ext説明label.Size = new System.Drawing.Size(210, 15);
            this.Ext説明label.TabIndex = 5;
            this.Ext説明label.Text = "次の１日試用延長キーを入力して下さい。";
            // 
            // LicenseKeyBox
            // 
            this.LicenseKeyBox.Location = new System.Drawing.Point(12, 55);
            this.LicenseKeyBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.LicenseKeyBox.Name = "LicenseKeyBox";
            this.LicenseKeyBox.Size = new System.Drawing.Size(276, 23);
            this.LicenseKeyBox.TabIndex = 0;
            this.LicenseKeyBox.TextChanged += new System.EventHandler(this.LicenseKeyBox_TextChanged);
            // 
            // LicenseLabel
            // 
            this.LicenseLabel.AutoSize = true;
            this.LicenseLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LicenseLabel.Location = new System.Drawing.Point(122, 39);
            this.LicenseLabel.Name = "LicenseLabel";
            this.LicenseLabel.Size = new System.Drawing.Size(13, 12);
            this.LicenseLabel.TabIndex = 3;
            this.LicenseLabel.Text = "T";
            // 
            // Cancelbutton
            // 
            this.Cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancelbutton.Location = new System.Drawing.Point(305, 85);
            this.Cancelbutton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Cancelbutton.Name = "Cancelbutton";
            this.Cancelbutton.Size = new System.Drawing.Size(121, 23);
            this.Cancelbutton.TabIndex = 2;
            this.Cancelbutton.Text = "キャンセル";
            this.Cancelbutton.UseVisualStyleBackColor = true;
            this.Cancelbutton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // Key説明label
            // 
            this.Key説明label.AutoSize = true;
            this.Key説明label.Location = new System.Drawing.Point(12, 36);
            this.Key説明label.Name = "Key説明label";
            this.Key説明label.Size = new System.Drawing.Size(104, 15);
            this.Key説明label.TabIndex = 4;
            this.Key説明label.Text = "１日試用延長キー:";
            // 
            // OnedayExtDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancelbutton;
            this.ClientSize = new System.Drawing.Size(441, 123);
            this.Controls.Add(this.Key説明label);
            this.Controls.Add(this.Cancelbutton);
            this.Controls.Add(this.LicenseLabel);
            this.Controls.Add(this.LicenseKeyBox);
            this.Controls.Add(this.Ext説明label);
            this.Controls.Add(this.ExtInpButton);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "OnedayExtDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "\u3000試用１日延長キー入力";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button ExtInpButton;
        private System.Windows.Forms.Label Ext説明label;
        private System.Windows.Forms.TextBox LicenseKeyBox;
        private System.Windows.Forms.Label LicenseLabel;
        private System.Windows.Forms.Button Cancelbutton;
        private System.Windows.Forms.Label Key説明label;
    }
}
