/*
 * Collects one line of text in the kw box and passes it to the Form1 given to the constructor.
 * skinButton1 trims the text, calls SetKeyFun with it and closes the window. skinButton2 closes
 * the window without calling anything.
 */
using System;
using System.ComponentModel;

namespace garnelio
{
    public class SetKEY : CCWin.Skin_Color
    {
        private IContainer components;

        private CCWin.SkinControl.SkinButton skinButton1;

        private CCWin.SkinControl.SkinTextBox kw;

        private System.Windows.Forms.Label label1;

        private CCWin.SkinControl.SkinButton skinButton2;

        private Form1 f;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SetKEY));
            this.skinButton1 = new CCWin.SkinControl.SkinButton();
            this.kw = new CCWin.SkinControl.SkinTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.skinButton2 = new CCWin.SkinControl.SkinButton();
            base.SuspendLayout();
            this.skinButton1.BackColor = System.Drawing.Color.Transparent;
            this.skinButton1.BaseColor = System.Drawing.Color.Silver;
            this.skinButton1.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.skinButton1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton1.DownBack = null;
            this.skinButton1.Location = new System.Drawing.Point(88, 111);
            this.skinButton1.MouseBack = null;
            this.skinButton1.Name = ResourceText.GetString(0);
            this.skinButton1.NormlBack = null;
            this.skinButton1.Size = new System.Drawing.Size(69, 31);
            this.skinButton1.TabIndex = 16;
            this.skinButton1.Text = ResourceText.GetString(26);
            this.skinButton1.UseVisualStyleBackColor = false;
            this.skinButton1.Click += new System.EventHandler(this.skinButton1_Click);
            this.kw.BackColor = System.Drawing.Color.Transparent;
            this.kw.DownBack = null;
            this.kw.Icon = null;
            this.kw.IconIsButton = false;
            this.kw.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.kw.IsPasswordChat = '\0';
            this.kw.IsSystemPasswordChar = false;
            this.kw.Lines = new string[]
            {
                ResourceText.GetString(36)
            };
            this.kw.Location = new System.Drawing.Point(151, 58);
            this.kw.Margin = new System.Windows.Forms.Padding(0);
            this.kw.MaxLength = 32767;
            this.kw.MinimumSize = new System.Drawing.Size(33, 28);
            this.kw.MouseBack = null;
            this.kw.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.kw.Multiline = true;
            this.kw.Name = ResourceText.GetString(42);
            this.kw.NormlBack = null;
            this.kw.Padding = new System.Windows.Forms.Padding(6);
            this.kw.ReadOnly = false;
            this.kw.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.kw.Size = new System.Drawing.Size(213, 30);
            this.kw.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.kw.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kw.SkinTxt.Font = new System.Drawing.Font(ResourceText.GetString(50), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.kw.SkinTxt.Location = new System.Drawing.Point(6, 6);
            this.kw.SkinTxt.Multiline = true;
            this.kw.SkinTxt.Name = ResourceText.GetString(62);
            this.kw.SkinTxt.Size = new System.Drawing.Size(201, 18);
            this.kw.SkinTxt.TabIndex = 0;
            this.kw.SkinTxt.Text = ResourceText.GetString(82);
            this.kw.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.kw.SkinTxt.WaterText = "";
            this.kw.TabIndex = 15;
            this.kw.Text = ResourceText.GetString(88);
            this.kw.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.kw.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.kw.WaterText = "";
            this.kw.WordWrap = true;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 69);
            this.label1.Name = ResourceText.GetString(94);
            this.label1.Size = new System.Drawing.Size(133, 14);
            this.label1.TabIndex = 14;
            this.label1.Text = ResourceText.GetString(110);
            this.skinButton2.BackColor = System.Drawing.Color.Transparent;
            this.skinButton2.BaseColor = System.Drawing.Color.Silver;
            this.skinButton2.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.skinButton2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton2.DownBack = null;
            this.skinButton2.Location = new System.Drawing.Point(225, 111);
            this.skinButton2.MouseBack = null;
            this.skinButton2.Name = ResourceText.GetString(132);
            this.skinButton2.NormlBack = null;
            this.skinButton2.Size = new System.Drawing.Size(69, 31);
            this.skinButton2.TabIndex = 17;
            this.skinButton2.Text = ResourceText.GetString(158);
            this.skinButton2.UseVisualStyleBackColor = false;
            this.skinButton2.Click += new System.EventHandler(this.skinButton2_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(395, 157);
            base.Controls.Add(this.skinButton2);
            base.Controls.Add(this.skinButton1);
            base.Controls.Add(this.kw);
            base.Controls.Add(this.label1);
            base.Font = new System.Drawing.Font(ResourceText.GetString(168), 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            base.Icon = (System.Drawing.Icon)resources.GetObject(ResourceText.GetString(176));
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = ResourceText.GetString(200);
            this.Text = ResourceText.GetString(216);
            base.Load += new System.EventHandler(this.SetKEY_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public SetKEY(Form1 f_)
        {
            this.InitializeComponent();
            // skinButton1_Click calls SetKeyFun on f, and only this constructor sets f.
            this.f = f_;
        }

        private void SetKEY_Load(object sender, EventArgs e)
        {
        }

        private void skinButton2_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void skinButton1_Click(object sender, EventArgs e)
        {
            string text = this.kw.Text.Trim();
            // Whitespace-only input trims to empty, so "  " shows the message and leaves the
            // window open for another try.
            if (text == "")
            {
                System.Windows.Forms.MessageBox.Show(ResourceText.GetString(234));
                return;
            }
            this.f.SetKeyFun(text);
            base.Close();
        }
    }
}
