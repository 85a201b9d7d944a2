/*
 * Builds a greeting-card image from the text given to the constructor. The user picks a background
 * (random at first, then a thumbnail or an image file), a font, size, bold, italic and colour, and
 * drags four corner handles that bound the text area. Each change ends in GenerateCard, which
 * copies the background, draws the text into the handle rectangle and shows the result in
 * CardBackground; saving writes that shown bitmap. GenerateCard reads both combo selections, so
 * CardForm_Load must fill and select them before the first call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using LoveLetterGenerator.Library;

namespace LoveLetterGenerator
{
    public partial class CardForm : Form
    {
        /// <summary>
        /// 可用字体
        /// </summary>
        private static Dictionary<string, FontFamily> fonts = new Dictionary<string, FontFamily>();
        /// <summary>
        /// 贺卡文本
        /// </summary>
        private string content;
        /// <summary>
        /// 贺卡背景
        /// </summary>
        private Image cardBackgroundImage = (Bitmap)Properties.Resources.ResourceManager.GetObject("BG" + App.RandomNumber(43));

        public CardForm()
        {
            InitializeComponent();
        }

        public CardForm(string content):this()
        {
            this.content = content;
        }

        private void CardForm_Load(object sender, EventArgs e)
        {
            //初始化下拉列表
            TextSize.SelectedIndex = 0;
            // The change handler is attached only after the initial selection, so setting index 0
            // does not call GenerateCard while TextFont is still empty and has no selected item.
            TextSize.SelectedIndexChanged += TextSize_SelectedIndexChanged;

            // The font table is static, so the first form builds it and every later form reuses
            // it.
            if (CardForm.fonts.Count == 0)
            {
                // Each system font is tried on its own: the FontFamily constructor throws when the
                // family is not installed, and that font is then left out.
                try
                {
                    CardForm.fonts.Add("新宋体",new FontFamily("NSimsun"));
                }
                catch
                { ; }
                try
                {
                    CardForm.fonts.Add("黑体", new FontFamily("SimHei"));
                }
                catch { ; }

                try
                {
                    CardForm.fonts.Add("微软雅黑", new FontFamily("Microsoft Yahei"));
                }
                catch
                { ; }

                // Embedded fonts come from AppFont.LoadFont; a null result leaves that name out of
                // the table.
                FontFamily f = AppFont.LoadFont(Properties.Resources.简丫丫);
                if (f != null)
                {
                    CardForm.fonts.Add("简丫丫", f);
                }
                f = AppFont.LoadFont(Properties.Resources.启功体);
                if (f != null)
                {
                    CardForm.fonts.Add("启功体", f);
                }
            }

            foreach(string name in CardForm.fonts.Keys)
            {
                TextFont.Items.Add(name);
            }
            // Index 0 needs at least one font in the table; the handler is wired afterwards, as
            // with TextSize, to avoid a redraw during setup.
            TextFont.SelectedIndex = 0;
            TextFont.SelectedIndexChanged += TextFont_SelectedIndexChanged;

            //初始化背景列表
            for (int i = 1; i < 43; i++)
            {
                // Thumbnails use resources BG1 to BG42, each stretched to 100 by 75.
                Bitmap bmp = (Bitmap)Properties.Resources.ResourceManager.GetObject("BG" + i);
                PictureBox pb = new PictureBox();
                pb.Image = bmp;
                pb.Size = new Size(100, 75);
                pb.SizeMode = PictureBoxSizeMode.StretchImage;
                BackgroundList.Controls.Add(pb);
                // Count already includes the new box, so the first lands at y 5 and each next one
                // 80 pixels lower (75 high plus a 5 pixel gap); the third is at 5 + 2 * 80 = 165.
                pb.Location = new Point(5, 5 + (BackgroundList.Controls.Count - 1) * 80);
                pb.Cursor = Cursors.Hand;
                pb.Click += BackgroundItem_Click;
            }
            GenerateCard();
        }

        private void TextSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            GenerateCard();
        }

        private void TextFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            GenerateCard();
        }

        /// <summary>
        /// 点击背景列表项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BackgroundItem_Click(object sender,EventArgs e)
        {
            // The thumbnail's own image becomes the background; GenerateCard draws on a new Bitmap
            // made from it, so the thumbnail is not painted over.
            cardBackgroundImage = (sender as PictureBox).Image;
            GenerateCard();
        }

        private void GenerateCard()
        {
            // The initial random lookup uses an index from 0 to 42, and ResourceManager.GetObject
            // returns null for a name it does not hold; BG1 is then used.
            if (cardBackgroundImage == null)
            {
                cardBackgroundImage = LoveLetterGenerator.Properties.Resources.BG1;
            }

            Bitmap   bp = new Bitmap(cardBackgroundImage);
            using (Graphics  g= Graphics.FromImage(bp))
            {
                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                FontStyle style = FontStyle.Regular;
                if (TextBold.Checked)
                {
                    style = style | FontStyle.Bold;
                }
                if(TextItalic.Checked)
                {
                    style = style | FontStyle.Italic;
                }
                // The font key is the text of the selected TextFont item, the size is parsed from
                // the TextSize item text with the current culture, and the text colour is kept as
                // TextColor's BackColor.
                using (Font f = new Font(fonts[TextFont.SelectedItem.ToString()], float.Parse(TextSize.SelectedItem.ToString()), style))
                using (SolidBrush brush = new SolidBrush(TextColor.BackColor))
                {
                    // Text is laid out inside the handle rectangle, inset 5 pixels per side.
                    // AutoScrollPosition is zero or negative when scrolled, so subtracting it maps
                    // container coordinates onto the image: LeftTop (20, 30), RightTop.X 320,
                    // LeftBottom.Y 230 and a vertical scroll of 100 give a box at (25, 135), 290
                    // by 190.
                    g.DrawString(content, f, brush, new RectangleF(LeftTopPoint.Location.X + 5 - BackgroundContainer.AutoScrollPosition.X, LeftTopPoint.Location.Y + 5 - BackgroundContainer.AutoScrollPosition.Y, RightTopPoint.Location.X - LeftTopPoint.Location.X - 10, LeftBottomPoint.Location.Y - LeftTopPoint.Location.Y - 10));
                }
            }

            //调整最终背景图片的大小
            Image previous = CardBackground.Image;
            CardBackground.Size = bp.Size;
            CardBackground.Image = bp;
            // The card drawn before is no longer shown or saved, so its bitmap is released.
            if (previous != null)
            {
                previous.Dispose();
            }
        }

        /// <summary>
        /// 点击文本颜色选择框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextColor_Click(object sender, EventArgs e)
        {
            if (TextColorDialog.ShowDialog() == DialogResult.OK)
            {
                TextColor.BackColor = TextColorDialog.Color;
                GenerateCard();
            }
        }

        /// <summary>
        /// 右下角控制点移动时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RightBottomPoint_MouseMove(object sender, MouseEventArgs e)
        {
            // The pressed handle captures the mouse, so MouseMove keeps firing on it while the
            // left button is held and this follows the drag.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Cursor position in the container's client coordinates, the same space as the
                // handles' Location values.
                Point p = BackgroundContainer.PointToClient(Control.MousePosition);
                // The move is taken only if the corner stays more than 10 pixels right of and
                // below the opposite handles and inside the card's right and bottom edges;
                // otherwise every handle stays put.
                if (p.X>this.LeftBottomPoint.Location.X+10 )
                {
                    if (p.X < this.CardBackground.Location.X + CardBackground.Width )
                    {
                        if (p.Y > this.LeftTopPoint.Location.Y + 10)
                        {
                            if (p.Y < this.CardBackground.Location.Y + CardBackground.Height )
                            {
                                // Moving one corner drags the two adjacent corners along one axis
                                // each, keeping the four handles a rectangle; the handle's
                                // top-left corner goes to the cursor.
                                this.RightBottomPoint.Location = p;
                                this.RightTopPoint.Location = new Point(p.X, this.RightTopPoint.Location.Y);
                                this.LeftBottomPoint.Location = new Point(this.LeftBottomPoint.Location.X, p.Y);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 右上角控制点移动时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RightTopPoint_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                Point p = BackgroundContainer.PointToClient(Control.MousePosition);
                if (p.X > this.LeftBottomPoint.Location.X + 10)
                {
                    if (p.X < this.CardBackground.Location.X + CardBackground.Width)
                    {
                        // For the top handles the upper limit is only y greater than 0, and the
                        // gap to the bottom handles must exceed 10 pixels.
                        if (p.Y < this.RightBottomPoint.Location.Y - 10 && p.Y > 0)
                        {
                            this.RightTopPoint.Location = p;
                            this.RightBottomPoint.Location = new Point(p.X, this.RightBottomPoint.Location.Y);
                            this.LeftTopPoint.Location = new Point(this.LeftTopPoint.Location.X, p.Y);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 左上角控制点移动时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LeftTopPoint_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                Point p = BackgroundContainer.PointToClient(Control.MousePosition);
                // Left handles must stay more than 10 pixels left of the right handles and right
                // of the card's left edge.
                if (p.X < this.RightTopPoint.Location.X - 10)
                {
                    if (p.X > this.CardBackground.Location.X)
                    {
                        if(p.Y < this.RightBottomPoint.Location.Y - 10 && p.Y > 0)
                        {
                            this.LeftTopPoint.Location = p;
                            this.RightTopPoint.Location = new Point(this.RightTopPoint.Location.X, p.Y);
                            this.LeftBottomPoint.Location = new Point(p.X, this.LeftBottomPoint.Location.Y);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 左下角控制点移动时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LeftBottomPoint_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                Point p = BackgroundContainer.PointToClient(Control.MousePosition);
                // With RightBottom at x 300, a cursor at x 295 is rejected, while x 285 is taken
                // if the vertical checks also pass.
                if (p.X < this.RightBottomPoint.Location.X - 10)
                {
                    if (p.X > this.CardBackground.Location.X)
                    {
                        if (p.Y > this.RightTopPoint.Location.Y + 10)
                        {
                            if (p.Y < this.CardBackground.Location.Y + CardBackground.Height)
                            {
                                this.LeftBottomPoint.Location = p;
                                this.LeftTopPoint.Location = new Point(p.X, this.LeftTopPoint.Location.Y);
                                this.RightBottomPoint.Location = new Point(this.RightBottomPoint.Location.X, p.Y);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 控制点单击放开时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ControlPoint_MouseUp(object sender, MouseEventArgs e)
        {
            // The card is redrawn only when a drag ends, not on every MouseMove, so the text moves
            // to the new box on release.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                this.GenerateCard();
            }
        }

        /// <summary>
        /// 点击文本斜体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextItalic_Click(object sender, EventArgs e)
        {
            // Click fires after the check box has toggled, so GenerateCard reads the new Checked
            // value.
            GenerateCard();
        }

        /// <summary>
        /// 点击文本粗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBold_Click(object sender, EventArgs e)
        {
            GenerateCard();
        }

        /// <summary>
        /// 点击自定义背景按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CustomBackground_Click(object sender, EventArgs e)
        {
            if (this.FileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Image.FromFile holds the file open until the image is disposed; unreadable
                    // or non-image files throw and land in the catch below.
                    Image image = Image.FromFile(this.FileDialog.FileName);
                    // Both sides must be at least 300 pixels and the area at least 480000 (800 by
                    // 600): 1000 by 500 passes, 600 by 700 = 420000 is rejected.
                    if (image.Height < 300 || image.Width < 300 || image.Width * image.Height < 480000)
                    {
                        MessageBox.Show("所选择的图片太小了,请选择长宽不低于300像素且整体面积不小于800X600的图片");
                        // A rejected image is released, which frees its file, and leaves the current
                        // background in place.
                        image.Dispose();
                        return;
                    }
                    cardBackgroundImage = image;
                    this.GenerateCard();
                }
                catch
                {
                    MessageBox.Show("读取所选择的图片失败,请重新选择");
                }
            }
        }

        /// <summary>
        /// 保存贺卡文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SavePicture_Click(object sender, EventArgs e)
        {
            if (this.SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Writes the bitmap currently shown, in PNG format whatever extension the chosen
                // name has.
                this.CardBackground.Image.Save(this.SaveFileDialog.FileName, ImageFormat.Png);
            }
        }
    }
}
