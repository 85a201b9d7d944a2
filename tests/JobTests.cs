/*
 * Drives the generator's own forms in-process and judges each feature by comparing the raw pixel
 * bytes of the card image before and after an action. Controls are located by name, private fields
 * are read by reflection, and protected On* handlers are invoked directly instead of sending real
 * input. Modal dialogs are answered by timers queued just before the click that opens them. Tests
 * run one at a time because they share LoverForm's static names, the global cursor and the
 * application's open forms.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using LoveLetterGenerator.Library;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LoveLetterGenerator.Tests
{
    /// <summary>
    /// 每项功能一个测试，经由程序自己的窗体
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void NamesFollowTheBoxesAndBlankFallsBack()
        {
            using (LoverForm form = new LoverForm())
            {
                // Each assertion directly follows an assignment, so TA and WO must update as the
                // text changes, not when the form closes.
                form.Show();
                Assert.Equal("亲爱的公主", LoverForm.TA);
                Assert.Equal("爱你的王子", LoverForm.WO);
                Find<TextBox>(form, "TAName").Text = "  小美 ";
                Assert.Equal("小美", LoverForm.TA);
                // Whitespace-only input counts as blank and leaves just the prefix, not the
                // initial default.
                Find<TextBox>(form, "WOName").Text = "   ";
                Assert.Equal("爱你的", LoverForm.WO);
                Find<TextBox>(form, "TAName").Text = "";
                Assert.Equal("亲爱的", LoverForm.TA);
            }
        }

        [Fact]
        public void CardOpensWithTheLetterDrawnOnABackground()
        {
            using (CardForm card = OpenCard())
            {
                // OpenCard types Alice and Bob, so the formatted letter must begin with the first
                // name and end with the second.
                string content = (string)Field(card, "content");
                Assert.StartsWith("Alice", content);
                Assert.EndsWith("Bob", content);
                // The shown card must differ from the stored background, which proves text was
                // painted over it.
                Assert.NotEqual(Pixels((Image)Field(card, "cardBackgroundImage")), Pixels(CardImage(card)));
                Assert.Equal(42, Find<Panel>(card, "BackgroundList").Controls.OfType<PictureBox>().Count(p => p.Image != null));
                ComboBox fonts = Find<ComboBox>(card, "TextFont");
                Assert.Contains("简丫丫", fonts.Items.Cast<string>());
                Assert.Contains("启功体", fonts.Items.Cast<string>());
            }
        }

        [Fact]
        public void EachStyleChangeRedrawsTheCard()
        {
            using (CardForm card = OpenCard())
            {
                // Each change is compared with the image left by the previous one, so every step
                // must alter the pixels on its own.
                byte[] before = Pixels(CardImage(card));
                // 粗体、斜体先在系统字体上试：libgdiplus给内嵌字体换样式时，画出的字形不一定跟着变
                foreach (Action change in new Action[] {
                    () => Raise(Find<CheckBox>(card, "TextBold"), "OnClick", EventArgs.Empty),
                    () => Raise(Find<CheckBox>(card, "TextItalic"), "OnClick", EventArgs.Empty),
                    () => Find<ComboBox>(card, "TextSize").SelectedIndex = 3,
                    () => Find<ComboBox>(card, "TextFont").SelectedItem = "启功体" })
                {
                    change();
                    byte[] after = Pixels(CardImage(card));
                    // The lambda's method name labels whichever step failed.
                    Assert.False(before.SequenceEqual(after), change.Method.Name);
                    before = after;
                }
            }
        }

        [Fact]
        public void ColourFromTheDialogRedrawsTheCard()
        {
            using (CardForm card = OpenCard())
            {
                byte[] before = Pixels(CardImage(card));
                ColorDialog dialog = (ColorDialog)Field(card, "TextColorDialog");
                dialog.Color = Color.Blue;
                // Queued before the click that opens the dialog; the tick runs inside the dialog's
                // modal loop and presses OK with the preset colour.
                Answer(() => ((Button)Field(dialog, "okButton")).PerformClick());
                Raise(Find<PictureBox>(card, "TextColor"), "OnClick", EventArgs.Empty);
                // ToArgb compares the colour values only, because Color equality also compares
                // names and Color.Blue is a named colour.
                Assert.Equal(Color.Blue.ToArgb(), Find<PictureBox>(card, "TextColor").BackColor.ToArgb());
                Assert.NotEqual(before, Pixels(CardImage(card)));
            }
        }

        [Fact]
        public void DraggingAHandleMovesTheTextAreaAndRedrawsOnRelease()
        {
            using (CardForm card = OpenCard())
            {
                PictureBox rightBottom = Find<PictureBox>(card, "RightBottomPoint");
                byte[] before = Pixels(CardImage(card));
                Drag(card, "RightBottomPoint", new Point(300, 400));
                // Moving one corner drags its neighbours: the right-top handle follows in X and
                // the left-bottom handle follows in Y.
                Assert.Equal(new Point(300, 400), rightBottom.Location);
                Assert.Equal(300, Find<PictureBox>(card, "RightTopPoint").Left);
                Assert.Equal(400, Find<PictureBox>(card, "LeftBottomPoint").Top);
                // Moving alone must not redraw; the card stays identical until the mouse is
                // released.
                Assert.Equal(before, Pixels(CardImage(card)));
                Raise(rightBottom, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.NotEqual(before, Pixels(CardImage(card)));
            }
        }

        [Fact]
        public void HandleMovesThatBreakTheGapOrLeaveTheCardAreRefused()
        {
            using (CardForm card = OpenCard())
            {
                string[] names = { "LeftTopPoint", "RightTopPoint", "LeftBottomPoint", "RightBottomPoint" };
                Point[] start = names.Select(n => Find<PictureBox>(card, n).Location).ToArray();
                // start is in names order, so start[0] is the top-left corner and start[3] the
                // bottom-right corner.
                int left = start[0].X, top = start[0].Y, right = start[3].X, bottom = start[3].Y;
                // Each of these four moves would leave only 5 pixels between opposite sides of the
                // text area.
                Drag(card, "LeftTopPoint", new Point(left, bottom - 5));
                Drag(card, "RightTopPoint", new Point(right, bottom - 5));
                Drag(card, "LeftBottomPoint", new Point(right - 5, bottom));
                Drag(card, "RightBottomPoint", new Point(right, top + 5));
                // These two moves aim outside the container: x of -5 is left of its origin, and y
                // of 605 is expected to fall below its bottom edge.
                Drag(card, "LeftTopPoint", new Point(-5, top));
                Drag(card, "RightBottomPoint", new Point(right, 605));
                // Every refused move must leave all four handles exactly where they began.
                Assert.Equal(start, names.Select(n => Find<PictureBox>(card, n).Location).ToArray());
            }
        }

        [Fact]
        public void ClickingAThumbnailMakesItTheBackground()
        {
            using (CardForm card = OpenCard())
            {
                Color current = ((Bitmap)CardImage(card)).GetPixel(0, 0);
                // The first thumbnail whose corner pixel differs from the card's is chosen, so the
                // click visibly changes the background.
                PictureBox thumbnail = Find<Panel>(card, "BackgroundList").Controls.OfType<PictureBox>()
                    .First(p => ((Bitmap)p.Image).GetPixel(0, 0) != current);
                Raise(thumbnail, "OnClick", EventArgs.Empty);
                Assert.Equal(((Bitmap)thumbnail.Image).GetPixel(0, 0), ((Bitmap)CardImage(card)).GetPixel(0, 0));
            }
        }

        [Fact]
        public void OwnBackgroundTooSmallOrUnreadableIsRefusedAndALargeOneTaken()
        {
            // Test images are written here, while the dialog itself opens in a separate empty
            // folder.
            string folder = NewFolder();
            using (CardForm card = OpenCard())
            {
                byte[] before = Pixels(CardImage(card));
                // 800x600 is accepted below, so each of these falls short in one dimension only:
                // height for the first, width for the second.
                foreach (Size size in new[] { new Size(2000, 290), new Size(600, 700) })
                {
                    string small = Path.Combine(folder, size.Width + ".png");
                    new Bitmap(size.Width, size.Height).Save(small, ImageFormat.Png);
                    Assert.Contains("太小", PickBackground(card, small));
                }
                string text = Path.Combine(folder, "note.png");
                // A text file with a .png name must fail to load rather than be treated as too
                // small.
                File.WriteAllText(text, "不是图片");
                Assert.Contains("失败", PickBackground(card, text));
                Assert.Equal(before, Pixels(CardImage(card)));

                string large = Path.Combine(folder, "large.png");
                using (Bitmap image = new Bitmap(800, 600))
                {
                    using (Graphics g = Graphics.FromImage(image)) g.Clear(Color.Navy);
                    image.Save(large, ImageFormat.Png);
                }
                // An accepted image raises no message box, so the result stays null.
                Assert.Null(PickBackground(card, large));
                Assert.Equal(Color.Navy.ToArgb(), ((Bitmap)CardImage(card)).GetPixel(0, 0).ToArgb());
            }
        }

        [Fact]
        public void SaveWritesTheDrawnCardAsPng()
        {
            using (CardForm card = OpenCard())
            {
                FileDialog dialog = (FileDialog)Field(card, "SaveFileDialog");
                dialog.InitialDirectory = NewFolder();
                string file = Path.Combine(dialog.InitialDirectory, "card.jpg");
                Answer(() => Choose(dialog, file));
                Find<Button>(card, "SavePicture").PerformClick();
                using (Image saved = Image.FromFile(file))
                {
                    // The file must be PNG although its name ends in .jpg, so the format does not
                    // follow the extension.
                    Assert.Equal(ImageFormat.Png, saved.RawFormat);
                    Assert.Equal(Pixels(CardImage(card)), Pixels(saved));
                }
            }
        }

        [Fact]
        public void RandomNumberStaysBelowItsBound()
        {
            // With 1000 draws, missing any of three values is vanishingly unlikely; the distinct
            // set must be exactly 0, 1 and 2, so the bound is exclusive and zero is included.
            int[] draws = Enumerable.Range(0, 1000).Select(i => App.RandomNumber(3)).ToArray();
            Assert.Equal(new[] { 0, 1, 2 }, draws.Distinct().OrderBy(n => n));
        }

        [Fact]
        public void LoadFontGivesNullForBytesThatAreNoFont()
        {
            // Eight arbitrary bytes are no font file; LoadFont must return null rather than throw.
            Assert.Null(AppFont.LoadFont(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }));
        }

        /// <summary>
        /// 像启动时那样：名字窗口设好TA和WO，再打开贺卡窗口
        /// </summary>
        private static CardForm OpenCard()
        {
            // TA and WO are static, so the typed names outlive this disposed form.
            using (LoverForm lover = new LoverForm())
            {
                lover.Show();
                Find<TextBox>(lover, "TAName").Text = "Alice";
                Find<TextBox>(lover, "WOName").Text = "Bob";
            }
            // The letter is formatted exactly as Main does.
            CardForm card = new CardForm(string.Format(Properties.Resources.LoveLetter, LoverForm.TA, LoverForm.WO));
            // Show returns at once, unlike ShowDialog, so the test can keep driving the form.
            card.Show();
            return card;
        }

        /// <summary>
        /// 按住左键把控制点拖到容器内的某一点
        /// </summary>
        private static void Drag(CardForm card, string handle, Point to)
        {
            // The mouse event carries no position, so the handle is expected to read the cursor;
            // the container point is converted to screen coordinates first.
            Cursor.Position = Find<Panel>(card, "BackgroundContainer").PointToScreen(to);
            Raise(Find<PictureBox>(card, handle), "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0));
        }

        /// <summary>
        /// 经由自定义背景按钮选择图片，返回弹出的提示（没有提示时为null）
        /// </summary>
        private static string PickBackground(CardForm card, string file)
        {
            string message = null;
            FileDialog dialog = (FileDialog)Field(card, "FileDialog");
            dialog.InitialDirectory = NewFolder();
            // Two timers are nested: the outer tick runs inside the file dialog, queues the inner
            // one and then confirms the file. The inner tick runs inside whatever message box the
            // confirmation opens, records its text and closes it.
            Answer(() =>
            {
                Answer(() =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    // If no box is open when the inner tick fires, message stays null, as for an
                    // accepted image.
                    if (box != null)
                    {
                        message = (string)Field(box, "msgbox_text");
                        box.Close();
                    }
                });
                Choose(dialog, file);
            });
            // PerformClick returns only after the queued timers have closed the dialog and any
            // message box.
            Find<Button>(card, "CustomBackground").PerformClick();
            return message;
        }

        /// <summary>
        /// 在文件对话框里填上文件名并确认
        /// </summary>
        private static void Choose(FileDialog dialog, string file)
        {
            ((ComboBox)Field(dialog, "fileNameComboBox")).Text = file;
            ((Button)Field(dialog, "openSaveButton")).PerformClick();
        }

        /// <summary>
        /// 新建一个空文件夹。文件对话框从空文件夹打开：Mono的文件对话框给文件夹里的图片做缩略图时，确认会卡死
        /// </summary>
        private static string NewFolder()
        {
            // A random file name gives each call its own empty folder under the temp path.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        }

        /// <summary>
        /// 模态对话框打开之后，由计时器应答一次
        /// </summary>
        private static void Answer(Action answer)
        {
            // A timer only ticks while a message loop runs, and the modal dialog's ShowDialog
            // supplies that loop; the 300 ms delay gives the dialog time to open first.
            Timer timer = new Timer { Interval = 300 };
            // Stopping before answering keeps the answer to one run, even if answer itself opens a
            // modal loop where the timer could tick again.
            timer.Tick += (s, e) => { timer.Stop(); answer(); };
            timer.Start();
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too; Single throws if the name is missing or used twice.
            return (T)form.Controls.Find(name, true).Single();
        }

        private static object Field(object owner, string name)
        {
            // Walks up the base types, because GetField does not return private fields declared on
            // a base class.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null)
                {
                    return field.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        private static void Raise(Control control, string method, EventArgs e)
        {
            // Matches the handler by its exact argument type, e.g. OnMouseUp(MouseEventArgs), and
            // calls it as if the event had happened.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        private static Image CardImage(CardForm card)
        {
            return Find<PictureBox>(card, "CardBackground").Image;
        }

        private static byte[] Pixels(Image image)
        {
            using (Bitmap bitmap = new Bitmap(image))
            {
                // Locking as 32bpp ARGB gives one layout whatever the source format, so arrays
                // compare byte for byte; Stride times Height includes any row padding.
                BitmapData data = bitmap.LockBits(new Rectangle(Point.Empty, bitmap.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                byte[] bytes = new byte[data.Stride * data.Height];
                Marshal.Copy(data.Scan0, bytes, 0, bytes.Length);
                bitmap.UnlockBits(data);
                return bytes;
            }
        }
    }
}
