namespace Posted_Picture_Make
{
    partial class 图片大小设置窗体
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.trackBar宽度 = new System.Windows.Forms.TrackBar();
            this.trackBar高度 = new System.Windows.Forms.TrackBar();
            this.lbl宽度 = new System.Windows.Forms.Label();
            this.lbl高度 = new System.Windows.Forms.Label();
            this.lbl当前宽度 = new System.Windows.Forms.Label();
            this.lbl当前高度 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar宽度)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar高度)).BeginInit();
            this.SuspendLayout();
            // 
            // trackBar宽度
            // 
            this.trackBar宽度.AutoSize = false;
            this.trackBar宽度.BackColor = System.Drawing.SystemColors.Control;
            this.trackBar宽度.Location = new System.Drawing.Point(53, 9);
            this.trackBar宽度.Maximum = 1024;
            this.trackBar宽度.Name = "trackBar宽度";
            this.trackBar宽度.Size = new System.Drawing.Size(528, 21);
            this.trackBar宽度.TabIndex = 0;
            this.trackBar宽度.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar宽度.Value = 300;
            this.trackBar宽度.Scroll += new System.EventHandler(this.trackBar宽度_Scroll);
            // 
            // trackBar高度
            // 
            this.trackBar高度.AutoSize = false;
            this.trackBar高度.BackColor = System.Drawing.SystemColors.Control;
            this.trackBar高度.Location = new System.Drawing.Point(53, 43);
            this.trackBar高度.Maximum = 5000;
            this.trackBar高度.Name = "trackBar高度";
            this.trackBar高度.Size = new System.Drawing.Size(528, 21);
            this.trackBar高度.TabIndex = 0;
            this.trackBar高度.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar高度.Value = 300;
            this.trackBar高度.Scroll += new System.EventHandler(this.trackBar高度_Scroll);
            // 
            // lbl宽度
            // 
            this.lbl宽度.AutoSize = true;
            this.lbl宽度.Location = new System.Drawing.Point(12, 12);
            this.lbl宽度.Name = "lbl宽度";
            this.lbl宽度.Size = new System.Drawing.Size(41, 12);
            this.lbl宽度.TabIndex = 1;
            this.lbl宽度.Text = "宽度：";
            // 
            // lbl高度
            // 
            this.lbl高度.AutoSize = true;
            this.lbl高度.Location = new System.Drawing.Point(12, 48);
            this.lbl高度.Name = "lbl高度";
            this.lbl高度.Size = new System.Drawing.Size(41, 12);
            this.lbl高度.TabIndex = 1;
            this.lbl高度.Text = "高度：";
            // 
            // lbl当前宽度
            // 
            this.lbl当前宽度.AutoSize = true;
            this.lbl当前宽度.Location = new System.Drawing.Point(12, 78);
            this.lbl当前宽度.Name = "lbl当前宽度";
            this.lbl当前宽度.Size = new System.Drawing.Size(143, 12);
            this.lbl当前宽度.TabIndex = 2;
            this.lbl当前宽度.Text = "当前宽度： 300 【像素】";
            // 
            // lbl当前高度
            // 
            this.lbl当前高度.AutoSize = true;
            this.lbl当前高度.Location = new System.Drawing.Point(12, 101);
            this.lbl当前高度.Name = "lbl当前高度";
            this.lbl当前高度.Size = new System.Drawing.Size(143, 12);
            this.lbl当前高度.TabIndex = 2;
            this.lbl当前高度.Text = "当前高度： 300 【像素】";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(300, 101);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(281, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "宽度最宽 1024 【像素】  高度最高 5000 【像素】";
            // 
            // 图片大小设置窗体
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 123);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbl当前高度);
            this.Controls.Add(this.lbl当前宽度);
            this.Controls.Add(this.lbl高度);
            this.Controls.Add(this.lbl宽度);
            this.Controls.Add(this.trackBar高度);
            this.Controls.Add(this.trackBar宽度);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "图片大小设置窗体";
            this.Opacity = 0.95D;
            this.ShowIcon = false;
            this.Text = " 图片大小设置窗体";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.图片大小设置窗体_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar宽度)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar高度)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TrackBar trackBar宽度;
        private System.Windows.Forms.TrackBar trackBar高度;
        private System.Windows.Forms.Label lbl宽度;
        private System.Windows.Forms.Label lbl高度;
        private System.Windows.Forms.Label lbl当前宽度;
        private System.Windows.Forms.Label lbl当前高度;
        private System.Windows.Forms.Label label3;

    }
}
