/*
 * Each test drives MainForm through reflection and the Ui helpers. A background answerer is queued
 * first with Answer, and only then comes the click or call that opens a modal window, because that
 * call blocks until the answerer closes the window. The constructor gives every test instance a
 * fresh temporary working directory, so relative files such as temp.Gif or pic.Png land there. It
 * also points web requests at a local server that replies with an update document. Dispose ends
 * pending answers with Done, answers No to the prompt a visible form raises on closing, then
 * closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static Posted_Picture_Make.Tests.Ui;

namespace Posted_Picture_Make.Tests
{
    /// <summary>One test for each job of JOBS.md, each in a fresh working directory.</summary>
    public class JobTests : IDisposable
    {
        /// <summary>
        /// Address the tests expect to be handed to xdg-open when a prompt is answered Yes, both
        /// after a failed update check and on closing.
        /// </summary>
        const string Page = "http://hi.baidu.com/norderex";
        /// <summary>
        /// Static, so one loopback listener serves the update checks of every test, and each
        /// request gets the same body.
        /// </summary>
        static readonly IWebProxy updateServer = Serve("<update/>");
        readonly MainForm form;
        readonly TextBox box;
        /// <summary>
        /// A new GUID per instance keeps each test's files apart from the other tests and from
        /// earlier runs.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "ppm-" + Guid.NewGuid().ToString("N"));

        public JobTests()
        {
            Directory.CreateDirectory(dir);
            // Set before MainForm is built, so every relative path later written or read here
            // resolves inside dir.
            Environment.CurrentDirectory = dir;
            // Set before the form exists so its update check reaches the local server; the
            // failing-update test replaces it with an unreachable address.
            WebRequest.DefaultWebProxy = updateServer;
            form = new MainForm();
            box = Get<TextBox>(form, "txtEnterInfo");
        }

        public void Dispose()
        {
            // Done must come first so answer threads still waiting for a title give up instead of
            // acting on a later test's windows.
            Done();
            // A visible form prompts on Close; queueing No beforehand lets Close return without
            // taking the Yes branch.
            if (form.Visible) Answer(Reply("提示信息：", DialogResult.No));
            form.Close();
        }

        T Item<T>(string name)
        {
            // Reads a private field of the form under test by its field name.
            return Get<T>(form, name);
        }

        [Fact]
        public void Start_opens_the_main_window_with_its_title_icon_and_text()
        {
            var seen = new List<string>();
            // Main runs its own message loop, so the step must close the window itself; the
            // trailing No answers the prompt that closing raises, after which Main returns.
            Answer(Step("文字图片 V 1.0 测试版 By norderex QQ：123456789", f =>
                {
                    seen.Add(f.Icon.Width + "|" + Get<TextBox>(f, "txtEnterInfo").Text);
                    f.Close();
                }),
                Reply("提示信息：", DialogResult.No));
            // Main is static, so Call invokes it on the type looked up by name, with no instance.
            Call(typeof(MainForm).Assembly.GetType("Posted_Picture_Make.Program"), "Main");
            // The expected record pairs an icon width of 16 with the text box's initial text.
            Assert.Equal(new[] { "16|请在此输入文字" }, seen);
        }

        [Fact]
        public void Update_check_that_fails_asks_and_Yes_opens_the_page()
        {
            string record = Opener();
            // An address the check cannot reach makes the update check fail, so the form asks
            // whether to open the page.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9");
            var seen = new List<string>();
            Answer(Reply("提示信息：", DialogResult.Yes, seen));
            // Showing the form triggers the check; its failure prompt is answered Yes, after which
            // the page should reach xdg-open.
            form.Show();
            Assert.Equal(new[] { Page }, Opened(record));
            Assert.StartsWith("您使用的软件更新了!", seen[0]);
        }

        [Fact]
        public void Preview_writes_the_picture_and_hands_it_to_the_opener()
        {
            string record = Opener();
            // With the default format the preview is written as temp.Gif in the working directory,
            // sized like the text box.
            Click(Item<Button>("btn预览图片"));
            Assert.Equal(new[] { "temp.Gif" }, Opened(record));
            using (Image picture = Image.FromFile("temp.Gif"))
            {
                Assert.Equal(System.Drawing.Imaging.ImageFormat.Gif, picture.RawFormat);
                Assert.Equal(box.Size, picture.Size);
            }
        }

        [Fact]
        public void Save_picture_offers_the_format_and_copies_the_picture_to_the_chosen_file()
        {
            // The combo box text picks the format, which sets both the save filter and the temp
            // file name, here temp.Png.
            Item<ComboBox>("comboBox1").Text = "Png";
            string path = Path.Combine(dir, "saved.Png");
            var filters = new List<string>();
            var seen = new List<string>();
            // Two answers in order: the save dialog gets the path, then the completion message is
            // acknowledged and its text recorded.
            Answer(Step("Save As", SaveAs(path, filters)), Reply("提示:", DialogResult.OK, seen));
            Click(Item<Button>("btn保存图片"));
            Assert.Equal(new[] { "*.Png|*.Png" }, filters);
            Assert.StartsWith("文件保存完成", seen[0]);
            // Byte equality shows the saved file is a copy of temp.Png rather than a fresh render.
            Assert.Equal(File.ReadAllBytes("temp.Png"), File.ReadAllBytes(path));
            using (Image picture = Image.FromFile(path))
                Assert.Equal(System.Drawing.Imaging.ImageFormat.Png, picture.RawFormat);
        }

        [Fact]
        public void Picture_size_dialog_sizes_the_text_box_until_it_is_closed()
        {
            var seen = new List<string>();
            Label width = Item<Label>("lbl当前宽度"), height = Item<Label>("lbl当前高度");
            Answer(Step(" 图片大小设置窗体", f =>
            {
                TrackBar w = Get<TrackBar>(f, "trackBar宽度"), h = Get<TrackBar>(f, "trackBar高度");
                w.Value = 640;
                // Setting Value alone raises no Scroll event, so OnScroll is invoked to run the
                // handler as dragging would.
                Call(w, "OnScroll", EventArgs.Empty);
                h.Value = 480;
                Call(h, "OnScroll", EventArgs.Empty);
                // The sizes are read half a second later, giving the main form's timer time to
                // apply them while the dialog is still open.
                var later = new Timer { Interval = 500 };
                later.Tick += (s, e) =>
                {
                    later.Stop();
                    seen.Add(box.Width + "x" + box.Height);
                    seen.Add(width.Text + height.Text);
                    seen.Add(Get<Label>(f, "lbl当前宽度").Text + Get<Label>(f, "lbl当前高度").Text);
                    f.Close();
                };
                later.Start();
            }));
            Click(Item<Button>("btn图片大小"));
            // Both the main form's labels and the dialog's must read 640 by 480, and once the
            // dialog closes the timer must stop, which Until waits up to ten seconds for.
            Assert.Equal(new[] { "640x480", "当前宽度： 640【像素】当前高度： 480【像素】", "当前宽度： 640【像素】当前高度： 480【像素】" }, seen);
            Timer timer = Item<Timer>("timer图片大小");
            Assert.True(Until(() => !timer.Enabled));
        }

        static Action<Form> Choose(Color color)
        {
            return f =>
            {
                // The Color step's form is the common dialog's window; its owner field holds the
                // ColorDialog, whose colour panel and OK button are driven directly.
                ColorDialog d = Dialog<ColorDialog>(f);
                Get<Panel>(d, "selectedColorPanel").BackColor = color;
                Get<Button>(d, "okButton").PerformClick();
            };
        }

        Bitmap Picture()
        {
            // Png is chosen so the picture decodes without loss, and the bytes are read into
            // memory so temp.Png is not kept open.
            Item<ComboBox>("comboBox1").Text = "Png";
            Opener();
            Click(Item<Button>("btn预览图片"));
            return new Bitmap(new MemoryStream(File.ReadAllBytes("temp.Png")));
        }

        [Fact]
        public void Background_colour_sets_the_picture_background()
        {
            Answer(Step("Color", Choose(Color.FromArgb(0, 0, 255))));
            Click(Item<Button>("btn图片背景颜色"));
            // Comparing ToArgb values ignores whether a Color is named, which plain equality would
            // not.
            Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), box.BackColor.ToArgb());
            using (Bitmap picture = Picture())
                Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), picture.GetPixel(picture.Width - 1, picture.Height - 1).ToArgb());
        }

        [Fact]
        public void Text_colour_sets_the_picture_text()
        {
            Answer(Step("Color", Choose(Color.FromArgb(255, 0, 0))));
            Click(Item<Button>("btn图片文字颜色"));
            Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), box.ForeColor.ToArgb());
            using (Bitmap picture = Picture())
                Assert.Contains(Enumerable.Range(0, 20).SelectMany(y => Enumerable.Range(0, 100).Select(x => picture.GetPixel(x, y))),
                    c => c.R > 200 && c.G < 60 && c.B < 60);
        }

        [Fact]
        public void Font_dialog_sets_the_text_box_font()
        {
            Answer(Step("Font", f =>
            {
                FontDialog d = Dialog<FontDialog>(f);
                ListBox sizes = Get<ListBox>(d, "fontsizeListBox");
                // The size list holds strings, so IndexOf looks up "20"; pressing OK should then
                // set the text box font to 20 points.
                sizes.SelectedIndex = sizes.Items.IndexOf("20");
                Get<Button>(d, "okButton").PerformClick();
            }));
            Click(Item<Button>("btn字体风格大小"));
            Assert.Equal(20f, box.Font.Size);
        }

        [Fact]
        public void About_opens_from_the_button_and_the_context_menu()
        {
            var seen = new List<string>();
            // Each route opens a modal About window, so a fresh answer is queued before each;
            // Cancel closes it, and its texts are recorded.
            Answer(Reply("关于", DialogResult.Cancel, seen));
            Click(Item<Button>("btnAbout"));
            Answer(Reply("关于", DialogResult.Cancel, seen));
            Item<ToolStripMenuItem>("关于AToolStripMenuItem").PerformClick();
            Assert.Equal(2, seen.Count);
            Assert.All(seen, s => Assert.Contains("文字图片 V 1.0 测试版 By norderex", s));
        }

        [Fact]
        public void Paste_takes_only_text_from_the_clipboard()
        {
            ToolStripMenuItem paste = Item<ToolStripMenuItem>("toolStripMenuItem1");
            Clipboard.SetText("剪贴板的文字");
            paste.PerformClick();
            Assert.Equal("剪贴板的文字", box.Text);
            // An image on the clipboard must leave the earlier pasted text untouched.
            Clipboard.SetImage(new Bitmap(4, 4));
            paste.PerformClick();
            Assert.Equal("剪贴板的文字", box.Text);
        }

        [Fact]
        public void Save_as_txt_writes_the_text_as_UTF8()
        {
            string path = Path.Combine(dir, "saved.txt");
            var filters = new List<string>();
            var seen = new List<string>();
            Answer(Step("Save As", SaveAs(path, filters)), Reply("提示:", DialogResult.OK, seen));
            Item<ToolStripMenuItem>("另存为Txt文件SToolStripMenuItem").PerformClick();
            // The txt save dialog must offer only the text document filter.
            Assert.Equal(new[] { "文本文档(*.txt)|*.txt" }, filters);
            Assert.StartsWith("文件保存完成", seen[0]);
            // Expected bytes are the UTF-8 preamble followed by the default text, so the file must
            // start with a byte order mark.
            Assert.Equal(Encoding.UTF8.GetPreamble().Concat(Encoding.UTF8.GetBytes("请在此输入文字")), File.ReadAllBytes(path));
        }

        [Fact]
        public void Exit_asks_then_closes_and_the_close_asks_again()
        {
            string record = Opener();
            var seen = new List<string>();
            form.Show();
            // Two prompts in order: the exit item asks first and Yes closes the form, that close
            // asks again and No ends it; the page is expected exactly once.
            Answer(Reply("提示信息：", DialogResult.Yes, seen), Reply("提示信息：", DialogResult.No, seen));
            Item<ToolStripMenuItem>("退出软件EToolStripMenuItem").PerformClick();
            Assert.Equal(2, seen.Count);
            Assert.True(form.IsDisposed);
            Assert.Equal(new[] { Page }, Opened(record));
        }

        [Fact]
        public void Close_asks_and_Yes_opens_the_page()
        {
            string record = Opener();
            form.Show();
            Answer(Reply("提示信息：", DialogResult.Yes));
            form.Close();
            Assert.True(form.IsDisposed);
            Assert.Equal(new[] { Page }, Opened(record));
        }

        [Fact]
        public void Window_never_gets_smaller_than_614_by_496()
        {
            form.Size = new Size(500, 700);
            // Each axis is clamped on its own: a width of 500 becomes 614 while the height of 700
            // is kept.
            Assert.Equal(new Size(614, 700), form.Size);
            form.Size = new Size(700, 300);
            // A height of 300 becomes 496 while the width of 700 is kept.
            Assert.Equal(new Size(700, 496), form.Size);
        }

        [Fact]
        public void Watermark_stays_disabled_and_only_says_it_is_not_supported()
        {
            Button watermark = Item<Button>("btn添加水印");
            var seen = new List<string>();
            Answer(Reply("错误提示：", DialogResult.OK, seen));
            // The button is disabled, so Click calls OnClick directly, which a user could not; the
            // message must still appear and the button stay disabled.
            Click(watermark);
            Assert.False(watermark.Enabled);
            Assert.Contains("这个版本是不支持添加水印的噢", seen[0]);
        }
        // The rules the jobs rest on.

        [Fact]
        public void Update_check_that_succeeds_shows_nothing_and_leaves_no_file()
        {
            var seen = new List<string>();
            Answer(Reply("提示信息：", DialogResult.No, seen));
            // StartDownload runs against the local server's update reply; nothing may be asked and
            // no UpFile.xml may be left behind.
            Call(form, "StartDownload");
            Assert.Empty(seen);
            Assert.False(File.Exists("UpFile.xml"));
        }

        [Theory]
        [InlineData("Gif", "474946")]
        [InlineData("Jpeg", "FFD8FF")]
        [InlineData("Icon", "89504E47")]
        [InlineData("Png", "89504E47")]
        [InlineData("Tiff", "49492A00")]
        [InlineData("Bmp", "424D")]
        public void Each_format_is_written_in_its_own_encoding_at_width_by_height(string format, string magic)
        {
            // Height 40 and width 60 are passed in that order, so the picture must come out 60
            // wide by 40 high, named pic plus the format as extension.
            form.CreateImage("字", 40, 60, 12, "pic", Color.White, "宋体", Color.Black, 0, 0, format);
            byte[] data = File.ReadAllBytes("pic." + format);
            // BitConverter.ToString yields hyphenated hex, so the hyphens are removed; every two
            // hex characters of magic stand for one byte.
            Assert.Equal(magic, BitConverter.ToString(data, 0, magic.Length / 2).Replace("-", ""));
            using (Image picture = Image.FromStream(new MemoryStream(data)))
                Assert.Equal(new Size(60, 40), picture.Size);
        }

        [Fact]
        public void Other_format_names_show_the_error_and_write_nothing()
        {
            var seen = new List<string>();
            Answer(Reply("错误！", DialogResult.OK, seen));
            // An unknown format name must show the error before anything is written, leaving the
            // working directory empty.
            form.CreateImage("字", 40, 60, 12, "pic", Color.White, "宋体", Color.Black, 0, 0, "Webp");
            Assert.StartsWith("错误格式！", seen[0]);
            Assert.Empty(Directory.GetFiles(dir));
        }
    }
}
