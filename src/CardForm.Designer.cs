namespace LoveLetterGenerator
{
    partial class CardForm
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CardForm));
            this.LabelBg = new System.Windows.Forms.Label();
            this.TextFont = new System.Windows.Forms.ComboBox();
            this.TextSize = new System.Windows.Forms.ComboBox();
            this.LabelFont = new System.Windows.Forms.Label();
            this.LabelSize = new System.Windows.Forms.Label();
            this.BackgroundList = new System.Windows.Forms.Panel();
            this.BackgroundContainer = new System.Windows.Forms.Panel();
            this.RightBottomPoint = new System.Windows.Forms.PictureBox();
            this.LeftBottomPoint = new System.Windows.Forms.PictureBox();
            this.RightTopPoint = new System.Windows.Forms.PictureBox();
            this.LeftTopPoint = new System.Windows.Forms.PictureBox();
            this.CardBackground = new System.Windows.Forms.PictureBox();
            this.Tip = new System.Windows.Forms.ToolTip(this.components);
            this.CustomBackground = new System.Windows.Forms.Button();
            this.FileDialog = new System.Windows.Forms.OpenFileDialog();
            this.TextColorDialog = new System.Windows.Forms.ColorDialog();
            this.LabelColor = new System.Windows.Forms.Label();
            this.TextColor = new System.Windows.Forms.PictureBox();
            this.TextBold = new System.Windows.Forms.CheckBox();
            this.TextItalic = new System.Windows.Forms.CheckBox();
            this.SavePicture = new System.Windows.Forms.Button();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.BackgroundContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RightBottomPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftBottomPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightTopPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftTopPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CardBackground)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextColor)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelBg
            // 
            resources.ApplyResources(this.LabelBg, "LabelBg");
            this.LabelBg.Name = "LabelBg";
            // 
            // TextFont
            // 
            this.TextFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TextFont.FormattingEnabled = true;
            resources.ApplyResources(this.TextFont, "TextFont");
            this.TextFont.Name = "TextFont";
            // 
            // TextSize
            // 
            this.TextSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TextSize.FormattingEnabled = true;
            this.TextSize.Items.AddRange(new object[] {
            resources.GetString("TextSize.Items"),
            resources.GetString("TextSize.Items1"),
            resources.GetString("TextSize.Items2"),
            resources.GetString("TextSize.Items3"),
            resources.GetString("TextSize.Items4"),
            resources.GetString("TextSize.Items5"),
            resources.GetString("TextSize.Items6")});
            resources.ApplyResources(this.TextSize, "TextSize");
            this.TextSize.Name = "TextSize";
            // 
            // LabelFont
            // 
            resources.ApplyResources(this.LabelFont, "LabelFont");
            this.LabelFont.Name = "LabelFont";
            // 
            // LabelSize
            // 
            resources.ApplyResources(this.LabelSize, "LabelSize");
            this.LabelSize.Name = "LabelSize";
            // 
            // BackgroundList
            // 
            resources.ApplyResources(this.BackgroundList, "BackgroundList");
            this.BackgroundList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BackgroundList.Name = "BackgroundList";
            // 
            // BackgroundContainer
            // 
            resources.ApplyResources(this.BackgroundContainer, "BackgroundContainer");
            this.BackgroundContainer.Controls.Add(this.RightBottomPoint);
            this.BackgroundContainer.Controls.Add(this.LeftBottomPoint);
            this.BackgroundContainer.Controls.Add(this.RightTopPoint);
            this.BackgroundContainer.Controls.Add(this.LeftTopPoint);
            this.BackgroundContainer.Controls.Add(this.CardBackground);
            this.BackgroundContainer.Name = "BackgroundContainer";
            // 
            // RightBottomPoint
            // 
            this.RightBottomPoint.BackColor = System.Drawing.Color.Black;
            this.RightBottomPoint.Image = global::LoveLetterGenerator.Properties.Resources.Cross;
            resources.ApplyResources(this.RightBottomPoint, "RightBottomPoint");
            this.RightBottomPoint.Name = "RightBottomPoint";
            this.RightBottomPoint.TabStop = false;
            this.RightBottomPoint.MouseMove += new System.Windows.Forms.MouseEventHandler(this.RightBottomPoint_MouseMove);
            this.RightBottomPoint.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ControlPoint_MouseUp);
            // 
            // LeftBottomPoint
            // 
            this.LeftBottomPoint.BackColor = System.Drawing.Color.Black;
            this.LeftBottomPoint.Image = global::LoveLetterGenerator.Properties.Resources.Cross;
            resources.ApplyResources(this.LeftBottomPoint, "LeftBottomPoint");
            this.LeftBottomPoint.Name = "LeftBottomPoint";
            this.LeftBottomPoint.TabStop = false;
            this.LeftBottomPoint.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LeftBottomPoint_MouseMove);
            this.LeftBottomPoint.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ControlPoint_MouseUp);
            // 
            // RightTopPoint
            // 
            this.RightTopPoint.BackColor = System.Drawing.Color.Black;
            this.RightTopPoint.Image = global::LoveLetterGenerator.Properties.Resources.Cross;
            resources.ApplyResources(this.RightTopPoint, "RightTopPoint");
            this.RightTopPoint.Name = "RightTopPoint";
            this.RightTopPoint.TabStop = false;
            this.RightTopPoint.MouseMove += new System.Windows.Forms.MouseEventHandler(this.RightTopPoint_MouseMove);
            this.RightTopPoint.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ControlPoint_MouseUp);
            // 
            // LeftTopPoint
            // 
            this.LeftTopPoint.BackColor = System.Drawing.Color.Black;
            this.LeftTopPoint.Image = global::LoveLetterGenerator.Properties.Resources.Cross;
            resources.ApplyResources(this.LeftTopPoint, "LeftTopPoint");
            this.LeftTopPoint.Name = "LeftTopPoint";
            this.LeftTopPoint.TabStop = false;
            this.LeftTopPoint.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LeftTopPoint_MouseMove);
            this.LeftTopPoint.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ControlPoint_MouseUp);
            // 
            // CardBackground
            // 
            this.CardBackground.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.CardBackground, "CardBackground");
            this.CardBackground.Name = "CardBackground";
            this.CardBackground.TabStop = false;
            this.Tip.SetToolTip(this.CardBackground, resources.GetString("CardBackground.ToolTip"));
            // 
            // CustomBackground
            // 
            resources.ApplyResources(this.CustomBackground, "CustomBackground");
            this.CustomBackground.Name = "CustomBackground";
            this.CustomBackground.UseVisualStyleBackColor = true;
            this.CustomBackground.Click += new System.EventHandler(this.CustomBackground_Click);
            // 
            // FileDialog
            // 
            this.FileDialog.DefaultExt = "png";
            resources.ApplyResources(this.FileDialog, "FileDialog");
            // 
            // TextColorDialog
            // 
            this.TextColorDialog.AnyColor = true;
            this.TextColorDialog.Color = System.Drawing.Color.MediumVioletRed;
            this.TextColorDialog.FullOpen = true;
            // 
            // LabelColor
            // 
            resources.ApplyResources(this.LabelColor, "LabelColor");
            this.LabelColor.Name = "LabelColor";
            // 
            // TextColor
            // 
            this.TextColor.BackColor = System.Drawing.Color.MediumVioletRed;
            resources.ApplyResources(this.TextColor, "TextColor");
            this.TextColor.Name = "TextColor";
            this.TextColor.TabStop = false;
            this.TextColor.Click += new System.EventHandler(this.TextColor_Click);
            // 
            // TextBold
            // 
            resources.ApplyResources(this.TextBold, "TextBold");
            this.TextBold.Name = "TextBold";
            this.TextBold.UseVisualStyleBackColor = true;
            this.TextBold.Click += new System.EventHandler(this.TextBold_Click);
            // 
            // TextItalic
            // 
            resources.ApplyResources(this.TextItalic, "TextItalic");
            this.TextItalic.Name = "TextItalic";
            this.TextItalic.UseVisualStyleBackColor = true;
            this.TextItalic.Click += new System.EventHandler(this.TextItalic_Click);
            // 
            // SavePicture
            // 
            resources.ApplyResources(this.SavePicture, "SavePicture");
            this.SavePicture.Name = "SavePicture";
            this.SavePicture.UseVisualStyleBackColor = true;
            this.SavePicture.Click += new System.EventHandler(this.SavePicture_Click);
            // 
            // SaveFileDialog
            // 
            this.SaveFileDialog.DefaultExt = "png";
            // 
            // CardForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SavePicture);
            this.Controls.Add(this.TextItalic);
            this.Controls.Add(this.TextBold);
            this.Controls.Add(this.TextColor);
            this.Controls.Add(this.LabelColor);
            this.Controls.Add(this.CustomBackground);
            this.Controls.Add(this.BackgroundContainer);
            this.Controls.Add(this.BackgroundList);
            this.Controls.Add(this.LabelSize);
            this.Controls.Add(this.LabelFont);
            this.Controls.Add(this.TextSize);
            this.Controls.Add(this.TextFont);
            this.Controls.Add(this.LabelBg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CardForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.CardForm_Load);
            this.BackgroundContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RightBottomPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftBottomPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightTopPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftTopPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CardBackground)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextColor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LabelBg;
        private System.Windows.Forms.ComboBox TextFont;
        private System.Windows.Forms.ComboBox TextSize;
        private System.Windows.Forms.Label LabelFont;
        private System.Windows.Forms.Label LabelSize;
        private System.Windows.Forms.Panel BackgroundList;
        private System.Windows.Forms.Panel BackgroundContainer;
        private System.Windows.Forms.PictureBox RightBottomPoint;
        private System.Windows.Forms.PictureBox LeftBottomPoint;
        private System.Windows.Forms.PictureBox RightTopPoint;
        private System.Windows.Forms.PictureBox LeftTopPoint;
        private System.Windows.Forms.PictureBox CardBackground;
        private System.Windows.Forms.ToolTip Tip;
        private System.Windows.Forms.Button CustomBackground;
        private System.Windows.Forms.OpenFileDialog FileDialog;
        private System.Windows.Forms.ColorDialog TextColorDialog;
        private System.Windows.Forms.Label LabelColor;
        private System.Windows.Forms.PictureBox TextColor;
        private System.Windows.Forms.CheckBox TextBold;
        private System.Windows.Forms.CheckBox TextItalic;
        private System.Windows.Forms.Button SavePicture;
        private System.Windows.Forms.SaveFileDialog SaveFileDialog;
    }
}
