using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;


public enum ImagePosition 
    {
        LeftTop=0,LeftBottom=1,RightTop=2,RigthBottom=3,TopMiddle=4,BottomMiddle=5,Center=6
    }
namespace Posted_Picture_Make
{
    public partial class MainForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn添加水印 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.btn预览图片 = new System.Windows.Forms.Button();
            this.btn保存图片 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnAbout = new System.Windows.Forms.Button();
            this.btn字体风格大小 = new System.Windows.Forms.Button();
            this.lbl当前高度 = new System.Windows.Forms.Label();
            this.lbl当前宽度 = new System.Windows.Forms.Label();
            this.btn图片大小 = new System.Windows.Forms.Button();
            this.btn图片文字颜色 = new System.Windows.Forms.Button();
            this.btn图片背景颜色 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtEnterInfo = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.另存为Txt文件SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出软件EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer图片大小 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btn添加水印);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.btn预览图片);
            this.groupBox1.Controls.Add(this.btn保存图片);
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(12, 369);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(203, 82);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "功能";
            // 
            // btn添加水印
            // 
            this.btn添加水印.Enabled = false;
            this.btn添加水印.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn添加水印.Location = new System.Drawing.Point(6, 49);
            this.btn添加水印.Name = "btn添加水印";
            this.btn添加水印.Size = new System.Drawing.Size(91, 23);
            this.btn添加水印.TabIndex = 12;
            this.btn添加水印.Text = "添加水印(&H)";
            this.btn添加水印.UseVisualStyleBackColor = true;
            this.btn添加水印.Click += new System.EventHandler(this.btn添加水印_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(106, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "格式：";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Gif",
            "Jpeg",
            "Icon",
            "Png",
            "Tiff",
            "Bmp"});
            this.comboBox1.Location = new System.Drawing.Point(152, 51);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(42, 25);
            this.comboBox1.TabIndex = 10;
            this.comboBox1.Text = "Gif";
            // 
            // btn预览图片
            // 
            this.btn预览图片.Font = new System.Drawing.Font("宋体", 9F);
            this.btn预览图片.Location = new System.Drawing.Point(103, 20);
            this.btn预览图片.Name = "btn预览图片";
            this.btn预览图片.Size = new System.Drawing.Size(91, 23);
            this.btn预览图片.TabIndex = 2;
            this.btn预览图片.Text = "预览图片(&V)";
            this.btn预览图片.UseVisualStyleBackColor = true;
            this.btn预览图片.Click += new System.EventHandler(this.btn预览图片_Click);
            // 
            // btn保存图片
            // 
            this.btn保存图片.Font = new System.Drawing.Font("宋体", 9F);
            this.btn保存图片.Location = new System.Drawing.Point(6, 20);
            this.btn保存图片.Name = "btn保存图片";
            this.btn保存图片.Size = new System.Drawing.Size(91, 23);
            this.btn保存图片.TabIndex = 2;
            this.btn保存图片.Text = "保存图片(&S)";
            this.btn保存图片.UseVisualStyleBackColor = true;
            this.btn保存图片.Click += new System.EventHandler(this.btn保存图片_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.btnAbout);
            this.groupBox2.Controls.Add(this.btn字体风格大小);
            this.groupBox2.Controls.Add(this.lbl当前高度);
            this.groupBox2.Controls.Add(this.lbl当前宽度);
            this.groupBox2.Controls.Add(this.btn图片大小);
            this.groupBox2.Controls.Add(this.btn图片文字颜色);
            this.groupBox2.Controls.Add(this.btn图片背景颜色);
            this.groupBox2.Location = new System.Drawing.Point(221, 369);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(373, 82);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "设置";
            // 
            // btnAbout
            // 
            this.btnAbout.Location = new System.Drawing.Point(176, 20);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(60, 53);
            this.btnAbout.TabIndex = 12;
            this.btnAbout.Text = "关于(&A)";
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // btn字体风格大小
            // 
            this.btn字体风格大小.Location = new System.Drawing.Point(89, 49);
            this.btn字体风格大小.Name = "btn字体风格大小";
            this.btn字体风格大小.Size = new System.Drawing.Size(81, 23);
            this.btn字体风格大小.TabIndex = 9;
            this.btn字体风格大小.Text = "字体大小";
            this.btn字体风格大小.UseVisualStyleBackColor = true;
            this.btn字体风格大小.Click += new System.EventHandler(this.btn字体风格大小_Click);
            // 
            // lbl当前高度
            // 
            this.lbl当前高度.AutoSize = true;
            this.lbl当前高度.Location = new System.Drawing.Point(249, 55);
            this.lbl当前高度.Name = "lbl当前高度";
            this.lbl当前高度.Size = new System.Drawing.Size(119, 12);
            this.lbl当前高度.TabIndex = 8;
            this.lbl当前高度.Text = "高度： 329 【像素】";
            // 
            // lbl当前宽度
            // 
            this.lbl当前宽度.AutoSize = true;
            this.lbl当前宽度.Location = new System.Drawing.Point(249, 27);
            this.lbl当前宽度.Name = "lbl当前宽度";
            this.lbl当前宽度.Size = new System.Drawing.Size(119, 12);
            this.lbl当前宽度.TabIndex = 7;
            this.lbl当前宽度.Text = "宽度： 571 【像素】";
            // 
            // btn图片大小
            // 
            this.btn图片大小.Location = new System.Drawing.Point(89, 20);
            this.btn图片大小.Name = "btn图片大小";
            this.btn图片大小.Size = new System.Drawing.Size(81, 23);
            this.btn图片大小.TabIndex = 6;
            this.btn图片大小.Text = "图片大小";
            this.btn图片大小.UseVisualStyleBackColor = true;
            this.btn图片大小.Click += new System.EventHandler(this.btn图片大小_Click);
            // 
            // btn图片文字颜色
            // 
            this.btn图片文字颜色.Location = new System.Drawing.Point(6, 49);
            this.btn图片文字颜色.Name = "btn图片文字颜色";
            this.btn图片文字颜色.Size = new System.Drawing.Size(77, 23);
            this.btn图片文字颜色.TabIndex = 5;
            this.btn图片文字颜色.Text = "文字颜色";
            this.btn图片文字颜色.UseVisualStyleBackColor = true;
            this.btn图片文字颜色.Click += new System.EventHandler(this.btn图片文字颜色_Click);
            // 
            // btn图片背景颜色
            // 
            this.btn图片背景颜色.Location = new System.Drawing.Point(6, 20);
            this.btn图片背景颜色.Name = "btn图片背景颜色";
            this.btn图片背景颜色.Size = new System.Drawing.Size(77, 23);
            this.btn图片背景颜色.TabIndex = 4;
            this.btn图片背景颜色.Text = "背景颜色";
            this.btn图片背景颜色.UseVisualStyleBackColor = true;
            this.btn图片背景颜色.Click += new System.EventHandler(this.btn图片背景颜色_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.txtEnterInfo);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(582, 351);
            this.panel1.TabIndex = 4;
            // 
            // txtEnterInfo
            // 
            this.txtEnterInfo.ContextMenuStrip = this.contextMenuStrip1;
            this.txtEnterInfo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtEnterInfo.Location = new System.Drawing.Point(4, 3);
            this.txtEnterInfo.Multiline = true;
            this.txtEnterInfo.Name = "txtEnterInfo";
            this.txtEnterInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtEnterInfo.Size = new System.Drawing.Size(571, 341);
            this.txtEnterInfo.TabIndex = 0;
            this.txtEnterInfo.Text = resources.GetString("txtEnterInfo.Text");
            this.txtEnterInfo.WordWrap = false;
            this.txtEnterInfo.Click += new System.EventHandler(this.txtEnterInfo_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.另存为Txt文件SToolStripMenuItem,
            this.关于AToolStripMenuItem,
            this.退出软件EToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(202, 92);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.A)));
            this.toolStripMenuItem1.Size = new System.Drawing.Size(201, 22);
            this.toolStripMenuItem1.Text = "粘贴";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // 另存为Txt文件SToolStripMenuItem
            // 
            this.另存为Txt文件SToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.另存为Txt文件SToolStripMenuItem.Name = "另存为Txt文件SToolStripMenuItem";
            this.另存为Txt文件SToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.另存为Txt文件SToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.另存为Txt文件SToolStripMenuItem.Text = "另存为 txt 文件";
            this.另存为Txt文件SToolStripMenuItem.Click += new System.EventHandler(this.另存为Txt文件SToolStripMenuItem_Click);
            // 
            // 关于AToolStripMenuItem
            // 
            this.关于AToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.关于AToolStripMenuItem.ForeColor = System.Drawing.Color.Red;
            this.关于AToolStripMenuItem.Name = "关于AToolStripMenuItem";
            this.关于AToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.关于AToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.关于AToolStripMenuItem.Text = "关于";
            this.关于AToolStripMenuItem.Click += new System.EventHandler(this.关于AToolStripMenuItem_Click);
            // 
            // 退出软件EToolStripMenuItem
            // 
            this.退出软件EToolStripMenuItem.Name = "退出软件EToolStripMenuItem";
            this.退出软件EToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.退出软件EToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.退出软件EToolStripMenuItem.Text = "退出(&E)";
            this.退出软件EToolStripMenuItem.Click += new System.EventHandler(this.退出软件EToolStripMenuItem_Click);
            // 
            // timer图片大小
            // 
            this.timer图片大小.Tick += new System.EventHandler(this.timer图片大小_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 462);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "文字图片 V 1.0 测试版 By norderex QQ：123456789";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        


        private GroupBox groupBox1;
        private Button btn预览图片;
        private Button btn保存图片;
        private GroupBox groupBox2;
        private Button btn图片大小;
        private Button btn图片文字颜色;
        private Button btn图片背景颜色;
        private Panel panel1;
        private Timer timer图片大小;
        private TextBox txtEnterInfo;
        private Label lbl当前宽度;
        private Label lbl当前高度;
        private Button btn字体风格大小;
        private Label label1;
        private ComboBox comboBox1;
        private Button btnAbout;
        private Button btn添加水印;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 另存为Txt文件SToolStripMenuItem;
        private ToolStripMenuItem 关于AToolStripMenuItem;
        private ToolStripMenuItem 退出软件EToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        
    }
    
}
