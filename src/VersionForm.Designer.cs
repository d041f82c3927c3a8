namespace estimer
{
    partial class VersionForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージリソースが破棄される場合 true、破棄されない場合は false です。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VersionForm));
            this.estIcopicBox = new System.Windows.Forms.PictureBox();
            this.estTitlepicBox = new System.Windows.Forms.PictureBox();
            this.versionlabel = new System.Windows.Forms.Label();
            this.copyrightlabel = new System.Windows.Forms.Label();
            this.licenselabel = new System.Windows.Forms.Label();
            this.OKbutton = new System.Windows.Forms.Button();
            this.CompicBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.estIcopicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.estTitlepicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompicBox)).BeginInit();
            this.SuspendLayout();
            // 
            // estIcopicBox
            // 
            this.estIcopicBox.BackColor = System.Drawing.Color.Transparent;
            this.estIcopicBox.Image = ((System.Drawing.Image)(resources.GetObject("estIcopicBox.Image")));
            this.estIcopicBox.Location = new System.Drawing.Point(12, 13);
            this.estIcopicBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.estIcopicBox.Name = "estIcopicBox";
            this.estIcopicBox.Size = new System.Drawing.Size(54, 53);
            this.estIcopicBox.TabIndex = 0;
            this.estIcopicBox.TabStop = false;
            // 
            // estTitlepicBox
            // 
            this.estTitlepicBox.BackColor = System.Drawing.Color.Transparent;
            this.estTitlepicBox.Image = ((System.Drawing.Image)(resources.GetObject("estTitlepicBox.Image")));
            this.estTitlepicBox.Location = new System.Drawing.Point(77, 13);
            this.estTitlepicBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.estTitlepicBox.Name = "estTitlepicBox";
            this.estTitlepicBox.Size = new System.Drawing.Size(109, 31);
            this.estTitlepicBox.TabIndex = 1;
            this.estTitlepicBox.TabStop = false;
            // 
            // versionlabel
            // 
            this.versionlabel.AutoSize = true;
            this.versionlabel.BackColor = System.Drawing.Color.Transparent;
            this.versionlabel.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.versionlabel.Location = new System.Drawing.Point(188, 27);
            this.versionlabel.Name = "versionlabel";
            this.versionlabel.Size = new System.Drawing.Size(80, 17);
            this.versionlabel.TabIndex = 2;
            this.versionlabel.Text = "Ver 1.0.1.1";
            // 
            // copyrightlabel
            // 
            this.copyrightlabel.AutoSize = true;
            this.copyrightlabel.BackColor = System.Drawing.Color.Transparent;
            this.copyrightlabel.Font = new System.Drawing.Font("Meiryo", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.copyrightlabel.Location = new System.Drawing.Point(72, 46);
            this.copyrightlabel.Name = "copyrightlabel";
            this.copyrightlabel.Size = new System.Drawing.Size(304, 20);
            this.copyrightlabel.TabIndex = 3;
            this.copyrightlabel.Text = "Copyright(C) 2015 BriveTia All right reserved.";
            // 
            // licenselabel
            // 
            this.licenselabel.AutoSize = true;
            this.licenselabel.BackColor = System.Drawing.Color.Transparent;
            this.licenselabel.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.licenselabel.Location = new System.Drawing.Point(89, 79);
            this.licenselabel.Name = "licenselabel";
            this.licenselabel.Size = new System.Drawing.Size(127, 17);
            this.licenselabel.TabIndex = 4;
            this.licenselabel.Text = "ライセンス：　　正規版";
            // 
            // OKbutton
            // 
            this.OKbutton.Location = new System.Drawing.Point(293, 77);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(75, 23);
            this.OKbutton.TabIndex = 5;
            this.OKbutton.Text = "OK";
            this.OKbutton.UseVisualStyleBackColor = true;
            this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
            // 
            // CompicBox
            // 
            this.CompicBox.BackColor = System.Drawing.Color.Transparent;
            this.CompicBox.Image = ((System.Drawing.Image)(resources.GetObject("CompicBox.Image")));
            this.CompicBox.Location = new System.Drawing.Point(269, 16);
            this.CompicBox.Name = "CompicBox";
            this.CompicBox.Size = new System.Drawing.Size(107, 28);
            this.CompicBox.TabIndex = 6;
            this.CompicBox.TabStop = false;
            // 
            // VersionForm
            // 
            this.AcceptButton = this.OKbutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(380, 108);
            this.Controls.Add(this.CompicBox);
            this.Controls.Add(this.copyrightlabel);
            this.Controls.Add(this.estIcopicBox);
            this.Controls.Add(this.licenselabel);
            this.Controls.Add(this.versionlabel);
            this.Controls.Add(this.estTitlepicBox);
            this.Controls.Add(this.OKbutton);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VersionForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "バージョン情報";
            ((System.ComponentModel.ISupportInitialize)(this.estIcopicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.estTitlepicBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompicBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox estIcopicBox;
        private System.Windows.Forms.PictureBox estTitlepicBox;
        private System.Windows.Forms.Label versionlabel;
        private System.Windows.Forms.Label copyrightlabel;
        private System.Windows.Forms.Label licenselabel;
        private System.Windows.Forms.Button OKbutton;
        private System.Windows.Forms.PictureBox CompicBox;
    }
}
