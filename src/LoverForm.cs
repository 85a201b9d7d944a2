/*
 * Shows a small dialog that collects two names and publishes them, trimmed, through the static TA
 * and WO fields. Load copies the preset texts, and each edit recopies both boxes with fallback
 * text for a blank one. The single button also answers Enter and Esc.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LoveLetterGenerator
{
	public class LoverForm : Form
	{
		private Label LabelTA;

		private Label LabelWo;

		private TextBox TAName;

		private TextBox WOName;

		private Button OK;

		private IContainer components;

		private Label label1;

		/// <summary>
		/// Static, so the values outlive the form and can be read without an instance; they stay
		/// null until Load runs.
		/// </summary>
		public static string TA;

		public static string WO;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(LoverForm));
			this.LabelTA = new Label();
			this.LabelWo = new Label();
			this.TAName = new TextBox();
			this.WOName = new TextBox();
			this.OK = new Button();
			this.label1 = new Label();
			base.SuspendLayout();

			this.LabelTA.AutoSize = true;
			this.LabelTA.Font = new Font("NSimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.LabelTA.Location = new Point(8, 32);
			this.LabelTA.Name = "LabelTA";
			this.LabelTA.Size = new Size(59, 12);
			this.LabelTA.TabIndex = 0;
			this.LabelTA.Text = "TA的称呼:";

			this.LabelWo.AutoSize = true;
			this.LabelWo.Font = new Font("NSimSun", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.LabelWo.Location = new Point(8, 57);
			this.LabelWo.Name = "LabelWo";
			this.LabelWo.Size = new Size(59, 12);
			this.LabelWo.TabIndex = 1;
			this.LabelWo.Text = "WO的称呼:";

			this.TAName.Location = new Point(73, 27);
			this.TAName.Name = "TAName";
			this.TAName.Size = new Size(203, 21);
			this.TAName.TabIndex = 2;
			this.TAName.Text = "亲爱的公主";
			this.TAName.TextChanged += new EventHandler(this.Names_TextChanged);

			this.WOName.Location = new Point(73, 54);
			this.WOName.Name = "WOName";
			this.WOName.Size = new Size(203, 21);
			this.WOName.TabIndex = 3;
			this.WOName.Text = "爱你的王子";
			this.WOName.TextChanged += new EventHandler(this.Names_TextChanged);

			this.OK.DialogResult = DialogResult.Cancel;
			this.OK.Location = new Point(201, 81);
			this.OK.Name = "OK";
			this.OK.Size = new Size(75, 23);
			this.OK.TabIndex = 4;
			this.OK.Text = "好了";
			this.OK.UseVisualStyleBackColor = true;
			this.OK.Click += new EventHandler(this.OK_Click);

			this.label1.AutoSize = true;
			this.label1.Location = new Point(9, 7);
			this.label1.Name = "label1";
			this.label1.Size = new Size(155, 12);
			this.label1.TabIndex = 5;
			this.label1.Text = "输入TA的称呼,就可以开始了";

			base.AcceptButton = this.OK;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = this.OK;
			base.ClientSize = new Size(280, 106);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.OK);
			base.Controls.Add(this.WOName);
			base.Controls.Add(this.TAName);
			base.Controls.Add(this.LabelWo);
			base.Controls.Add(this.LabelTA);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "LoverForm";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "TA的名称";
			base.Load += new EventHandler(this.LoverForm_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		public LoverForm()
		{
			this.InitializeComponent();
		}

		private void Names_TextChanged(object sender, EventArgs e)
		{
			LoverForm.TA = this.TAName.Text.Trim();
			LoverForm.WO = this.WOName.Text.Trim();
			// Text of only spaces trims to empty, so the fallback keeps both values non-empty
			// after any edit.
			if (string.IsNullOrEmpty(LoverForm.TA))
			{
				LoverForm.TA = "亲爱的";
			}
			if (string.IsNullOrEmpty(LoverForm.WO))
			{
				LoverForm.WO = "爱你的";
			}
		}

		private void OK_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void LoverForm_Load(object sender, EventArgs e)
		{
			// No fallback here, because the preset box texts are non-blank.
			LoverForm.TA = this.TAName.Text.Trim();
			LoverForm.WO = this.WOName.Text.Trim();
		}
	}
}
