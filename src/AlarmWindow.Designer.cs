namespace estimer
{
    partial class AlarmWindow
    {
        /// <summary>
        /// 必要なデザイナ変数です。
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.OKbutton = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // OKbutton
            // 
            this.OKbutton.BackColor = System.Drawing.Color.Transparent;
            this.OKbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.OKbutton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.OKbutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.OKbutton.Location = new System.Drawing.Point(35, 24);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(59, 23);
            this.OKbutton.TabIndex = 0;
            this.OKbutton.UseVisualStyleBackColor = false;
            this.OKbutton.Visible = false;
            this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // AlarmWindow
            // 
            this.AcceptButton = this.OKbutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Violet;
            this.ClientSize = new System.Drawing.Size(122, 74);
            this.Controls.Add(this.OKbutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlarmWindow";
            this.Opacity = 0D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "AlarmWindow";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Violet;
            this.Shown += new System.EventHandler(this.AlarmWindow_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.AlarmWindow_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AlarmWindow_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.AlarmWindow_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AlarmWindow_MouseUp);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button OKbutton;
        private System.Windows.Forms.Timer timer1;
    }
}
