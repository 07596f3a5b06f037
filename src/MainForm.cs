/*
 * Lets the user type text in a multi-line box and renders it onto a bitmap the size of that box,
 * using the box's font, text color and background. The picture can then be previewed or saved in
 * one of six formats chosen in comboBox1. The settings buttons only change the text box, so the
 * box is the single state CreateImage reads from. Size changes arrive through pSize's static
 * fields, which a timer copies in while the size dialog is open. On load a worker thread downloads
 * a fixed address, and closing the window always asks whether to open a fixed web page.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Threading;


namespace Posted_Picture_Make
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
            // Mono gives every TextBox its own ContextMenu, which is shown instead of
            // contextMenuStrip1; without it the text box shows contextMenuStrip1.
            txtEnterInfo.ContextMenu = null;
        }

        #region 检测程序是否更新
        /// <summary>
        /// Shared WebClient used only by StartDownload, which runs on the worker thread started in
        /// MainForm_Load.
        /// </summary>
        System.Net.WebClient client = new WebClient();
        void StartDownload()
        {
            
            string url = "http://album.example/upload/2009/05/27/193255505.jpg";
            

            String filename = "UpFile.xml";
            
            WebRequest webrequest;
            

            #region 检验
            try
            {
                webrequest = WebRequest.Create(url);
            }
            catch (WebException exp)
            {
                MessageBox.Show(exp.Message, "Error");
            }
            #endregion
          #region 下载升级
            try
            {
                // DownloadFile writes the reply to UpFile.xml in the working directory; a
                // WebException here skips the rest and goes straight to the prompt below.
                client.DownloadFile(url, filename);

                Stream stream = client.OpenRead(url);
                StreamReader sr = new StreamReader(stream);
                // Holds at most 100000 bytes from a second download of the same address; anything
                // past that is not read.
                Byte[] buffer = new Byte[100000];

                
                int readsize = buffer.Length;
                int offset = 0;
                // offset counts the bytes read and readsize the room left, so a 30000-byte reply
                // ends with offset 30000 and readsize 70000 when Read returns 0.
                while (readsize > 0)
                {
                    int i = stream.Read(buffer, offset, readsize);
                    if (i == 0)
                        break;
                    offset += i;
                    readsize -= i;
                }

                // Only the offset bytes that were read are written, and the file is deleted at the
                // end, so no UpFile.xml is left after a run that gets this far.
                FileStream fs = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.Write);
                fs.Write(buffer, 0, offset);

                stream.Close();
                fs.Close();
                File.Delete(filename);
            }
            catch (WebException)
            {
                // Any WebException from the downloads or reads lands here: Yes opens the fixed web
                // page, and either answer ends the check.
                DialogResult DR = MessageBox.Show("您使用的软件更新了!\n是否到汉化浪子的空间下载？", "提示信息：", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (DR == DialogResult.Yes)
                {
                    OpenWithDesktop("http://hi.baidu.com/norderex");
                }
                return;
            }
            catch (IOException)
            {
                // A read or write that fails ends the check quietly instead of the program.
            }
            #endregion
            
        }
        #endregion

        /// <summary>
        /// Opens a file or address with the desktop's opener: Mono on Unix does not hand it on
        /// itself, so xdg-open is started there.
        /// </summary>
        void OpenWithDesktop(string name)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("xdg-open", name) { UseShellExecute = false });
            else
                System.Diagnostics.Process.Start(name);
        }

        #region 生成图片驱动代码
        /// <summary>
        /// Renders the text onto a bitmap of w by h (height comes before width in the parameters)
        /// and writes it as pFileName + "." + format in the working directory. Only the six names
        /// offered by comboBox1 are saved; any other text shows an error and writes no file. The
        /// returned path is always "nowtime.gif", whatever was written.
        /// </summary>
        public string CreateImage(string info, int h, int w, float fontsize, string pFileName, Color backcolor,string fontgs,
                  Color color, int x, int y, string format)
        {
            // Bitmap takes width first, so w and h are put back in order here; a 571 by 341 text
            // box gives a picture 571 wide and 341 high.
            Bitmap Image = new Bitmap(w, h);
            Graphics g = Graphics.FromImage(Image);
            string strVirPath = "nowtime.gif";
            string location = pFileName + "." + format; 
            // Clearing fills the whole bitmap with the background before the text is drawn from
            // point (x, y) in the given font family at fontsize points.
            g.Clear(backcolor);
            using (Font font = new Font(fontgs, fontsize))
            using (SolidBrush brush = new SolidBrush(color))
                g.DrawString(info, font, brush, x, y);
            // The comparison is case-sensitive and comboBox1 accepts typed text, so "png" reaches
            // the default branch and writes nothing.
            switch (format)
            {
                case "Gif":
                    Image.Save(location, System.Drawing.Imaging.ImageFormat.Gif);
                    break;
                case "Jpeg":
                    Image.Save(location, System.Drawing.Imaging.ImageFormat.Jpeg);
                    break;
                case "Icon":
                    Image.Save(location, System.Drawing.Imaging.ImageFormat.Icon);
                    break;
                case "Png":
                    Image.Save(location, System.Drawing.Imaging.ImageFormat.Png);
                    break;
                case "Tiff":
                    Image.Save(location, System.Drawing.Imaging.ImageFormat.Tiff);
                    break;
                case "Bmp":
                    Image.Save(location, System.Drawing.Imaging.ImageFormat.Bmp);
                    break;
                default:
                    MessageBox.Show("错误格式！\n请联系作者：\nQQ：123456789", "错误！",MessageBoxButtons.OK,MessageBoxIcon.Hand);
                    break;
            }
            // Disposing releases the GDI+ resources held for the bitmap and its drawing surface
            // once the save is done.
            g.Dispose();
            Image.Dispose();
            return strVirPath;
            
        }

        
        #endregion
        
        #region 程序相关设置
        #region 预览图片
        private void btn预览图片_Click(object sender, EventArgs e)
        {
            // Preview draws one point smaller than the text box font, then opens temp.<format>,
            // when it was written, with the desktop's opener for that extension.
            CreateImage(txtEnterInfo.Text, this.txtEnterInfo.Height, this.txtEnterInfo.Width, this.txtEnterInfo.Font.Size - 1, "temp",
                  this.txtEnterInfo.BackColor, this.txtEnterInfo.Font.Name, this.txtEnterInfo.ForeColor, 0, 0,this.comboBox1.Text);
            // CreateImage writes nothing for a format outside its six names, so this check stops
            // before a missing file is handed to the opener.
            if (!File.Exists("temp."+this.comboBox1.Text))
                return;
            OpenWithDesktop("temp."+this.comboBox1.Text);
        }
        #endregion

        #region 字体风格大小
        private void btn字体风格大小_Click(object sender, EventArgs e)
        {
            // Cancel leaves the font unchanged; the chosen font's name and size are what
            // CreateImage later draws with.
            FontDialog fg = new FontDialog();
            DialogResult Dr = fg.ShowDialog();
            if (Dr == System.Windows.Forms.DialogResult.OK)
            {
                this.txtEnterInfo.Font = fg.Font;
            }

        }
        #endregion

        #region 图片大小设置

        private void btn图片大小_Click(object sender, EventArgs e)
        {
            // isClose is reset before the dialog opens, so the timer keeps copying pSize sizes
            // into the text box until the dialog sets it again.
            pSize.isClose = false;
            // A WinForms Timer still ticks while ShowDialog blocks here, because the modal dialog
            // runs its own message loop; with no Interval set it fires every 100 ms.
            timer图片大小.Enabled = true;
            图片大小设置窗体 f = new 图片大小设置窗体();
            f.ShowDialog();
        }

        private void timer图片大小_Tick(object sender, EventArgs e)
        {
            // Each tick resizes the text box, and so the rendered picture, to the pSize values; W
            // 400 and H 200 give a 400 by 200 box and the label "当前宽度： 400【像素】".
            this.txtEnterInfo.Width = pSize.W;
            this.txtEnterInfo.Height = pSize.H;
            lbl当前宽度.Text =  "当前宽度： "+pSize.W.ToString()+"【像素】";
            lbl当前高度.Text = "当前高度： " +pSize.H.ToString()+"【像素】";
            // The tick that sees isClose still copies the sizes first, so the last values set
            // before closing reach the text box.
            if (pSize.isClose)
            {
                timer图片大小.Enabled = false;
            }
        }
        #endregion

        #region 图片背景颜色
        private void btn图片背景颜色_Click(object sender, EventArgs e)
        {
            ColorDialog cDialog = new ColorDialog();
            if(cDialog.ShowDialog() == DialogResult.OK)
            {
                // The chosen color becomes the bitmap's background in CreateImage; Cancel keeps
                // the old one.
                this.txtEnterInfo.BackColor = cDialog.Color;
            }

        }
        #endregion
        
        #region 图片文字颜色
        private void btn图片文字颜色_Click(object sender, EventArgs e)
        {
            ColorDialog cDialog = new ColorDialog();
            if (cDialog.ShowDialog() == DialogResult.OK)
            {
                // The chosen color becomes the text color CreateImage draws with; Cancel keeps the
                // old one.
                this.txtEnterInfo.ForeColor = cDialog.Color;
            }

        }
        #endregion

        #region 保存图片
        private void btn保存图片_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveDialog = new SaveFileDialog();
            // The filter lists only files ending in the current format, e.g. "*.Png|*.Png" when
            // Png is selected.
            saveDialog.Filter = "*." + this.comboBox1.Text + "|*." + this.comboBox1.Text;
            DialogResult DR = saveDialog.ShowDialog();
            if (DR == System.Windows.Forms.DialogResult.OK)
            {
                // Unlike the preview, this draws at the text box's own font size; the picture goes
                // to temp.<format> in the working directory first.
                CreateImage(txtEnterInfo.Text, this.txtEnterInfo.Height, this.txtEnterInfo.Width, this.txtEnterInfo.Font.Size, "temp",
                 this.txtEnterInfo.BackColor, this.txtEnterInfo.Font.Name, this.txtEnterInfo.ForeColor, 0, 0,this.comboBox1.Text);
                if (!File.Exists("temp."+this.comboBox1.Text))
                    return;
                // Copy overwrites any existing file at the chosen path and leaves temp.<format> in
                // place.
                File.Copy("temp."+this.comboBox1.Text, saveDialog.FileName, true);
                MessageBox.Show("文件保存完成！感谢使用汉化浪子作者!", "提示:", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
        }
        #endregion

        #region 添加水印
        private void btn添加水印_Click(object sender, EventArgs e)
        {
            // The button starts disabled in the designer; this handler only shows a message and
            // changes nothing.
            MessageBox.Show("小汗一下，我都不让用了你还破解啊！这个版本是不支持添加水印的噢!\n如果你真的想要，你就加我QQ吧！\nQQ：123456789", "错误提示：", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        #endregion
        #endregion

        #region 菜单功能

        private void 另存为Txt文件SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "文本文档(*.txt)|*.txt";
            DialogResult dr = saveDialog.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                System.IO.FileInfo file = new System.IO.FileInfo(saveDialog.FileName);
                // Create truncates an existing file, and Encoding.UTF8 writes a byte order mark
                // before the text; closing the writer also closes fs.
                System.IO.FileStream fs = file.Create();
                System.IO.StreamWriter wr = new System.IO.StreamWriter(fs, System.Text.Encoding.UTF8);
                wr.Write(txtEnterInfo.Text);
                wr.Close();
                MessageBox.Show("文件保存完成！感谢使用汉化浪子作者!", "提示:", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void 退出软件EToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult DR = MessageBox.Show("是否访问作者空间？\n作者留言：\n作为一个免费软件，我只希望您访问一下我的空间，\n为空间提高点人气！\n谢谢您对本软件的支持！", "提示信息：", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (DR == DialogResult.Yes)
            {
                OpenWithDesktop("http://hi.baidu.com/norderex");
                // Close raises FormClosing, which asks the same question again before the window
                // goes.
                this.Close();
            }
            else
            {
                this.Close();
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // e.Cancel is never set, so the window closes whichever answer is given.
            DialogResult DR = MessageBox.Show("是否访问作者空间？\n作者留言：\n作为一个免费软件，我只希望您访问一下我的空间，\n为空间提高点人气！\n谢谢您对本软件的支持！", "提示信息：", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (DR == DialogResult.Yes)
            {
                OpenWithDesktop("http://hi.baidu.com/norderex");
            }
            
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            // Shown modally, so the main window takes no input until the about window closes.
            关于 w1 = new 关于();
            w1.ShowDialog();
            
        }

        private void 关于AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            关于 w1 = new 关于();
            w1.ShowDialog();
            
        }

        #endregion

        private void MainForm_Load(object sender, EventArgs e)
        {
            // A new Thread is a foreground thread by default, so the process keeps running until
            // StartDownload returns, even after the window has closed.
            Thread thrd = new Thread(new ThreadStart(StartDownload));
            thrd.Start();
            
     
        }

        private void txtEnterInfo_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            IDataObject paste;
            paste = Clipboard.GetDataObject(); //获取粘贴板中的值

            if (paste.GetDataPresent(typeof(string))) //如果是文本,返回true,反之返回false
            {
                // Mono hands the System.String format over as Latin-1, so Chinese text is read as UnicodeText.
                this.txtEnterInfo.Text = (string)paste.GetData(DataFormats.UnicodeText);//粘贴文本
            }
            return;
        }

        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            // The minimum applies to the outer size: dragging the window to 500 wide snaps it back
            // to 614. Setting Width raises SizeChanged again, and that second call passes both
            // checks.
            if (this.Width < 614)
            {
                this.Width = 614;
            }
            if (this.Height < 496)
            {
                this.Height = 496;
            }
        }



        


    }
}
