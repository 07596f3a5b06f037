/*
 * Lets the user choose a picture width and height with two sliders, copying each slider's value
 * into pSize as it moves and refreshing the matching label; closing the window sets pSize.isClose.
 */
using System;
using System.Windows.Forms;

namespace Posted_Picture_Make
{
    public partial class 图片大小设置窗体 : Form
    {
        public 图片大小设置窗体()
        {
            InitializeComponent();
        }

        #region 节

        private void trackBar宽度_Scroll(object sender, EventArgs e)
        {
            // Scroll fires only on user movement, so pSize is not written until a slider is moved,
            // even though both sliders start at 300.
            pSize.W = trackBar宽度.Value;
            lbl当前宽度.Text = "当前宽度： " + pSize.W.ToString() + "【像素】";
        }

        private void trackBar高度_Scroll(object sender, EventArgs e)
        {
            pSize.H = trackBar高度.Value;
            lbl当前高度.Text = "当前高度： " + pSize.H.ToString() + "【像素】";
        }

        private void 图片大小设置窗体_FormClosing(object sender, FormClosingEventArgs e)
        {
            pSize.isClose = true;
        }
        #endregion
    }
}
