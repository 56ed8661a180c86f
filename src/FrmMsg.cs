/*
 * Shows a small notice window listing the titles of the given ZhongziClass items in the
 * bottom-right corner of the primary screen's working area. On load it builds that text and slides
 * the window up from below with AnimateWindow, and on closing it fades out. A click on the panel
 * or the button calls back into the owning Form1 through ShowForm and then closes this window.
 */
using CCWin;
using CCWin.SkinClass;
using CCWin.SkinControl;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using garnelio.VALLAVO;

namespace garnelio
{
    public class FrmMsg : Skin_Color
    {
        #region Win32API

        /// <summary>
        /// Win32 call that plays a show or hide animation of the given length in milliseconds; each
        /// flag below is a single bit, so adding them combines them.
        /// </summary>
        [DllImport("user32")]
        private static extern bool AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags);

        private const int AW_HOR_POSITIVE = 0x00000001;
        private const int AW_HOR_NEGATIVE = 0x00000002;
        private const int AW_VER_POSITIVE = 0x00000004;
        private const int AW_VER_NEGATIVE = 0x00000008;
        private const int AW_CENTER = 0x00000010;
        private const int AW_HIDE = 0x00010000;
        private const int AW_ACTIVE = 0x00020000;
        private const int AW_SLIDE = 0x00040000;
        private const int AW_BLEND = 0x00080000;

        #endregion Win32API

        private IContainer components = null;
        private Panel panel1;
        private Label label1;
        private SkinButton skinButton1;
        private Label label2;

        private ZhongziClass[] zlist;

        private Form1 f;

        public FrmMsg(ZhongziClass[] zlist_, Form1 f_)
        {
            InitializeComponent();
            zlist = zlist_;
            f = f_;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmMsg));
            panel1 = new Panel();
            label1 = new Label();
            skinButton1 = new SkinButton();
            label2 = new Label();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(label2);
            panel1.Controls.Add(label1);
            panel1.Location = new Point(3, 42);
            panel1.Name = "panel1";
            panel1.Size = new Size(353, 93);
            panel1.TabIndex = 15;
            panel1.Click += new EventHandler(panel1_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = Color.FromArgb(192, 0, 0);
            label1.Location = new Point(17, 13);
            label1.Name = "label1";
            label1.Size = new Size(259, 14);
            label1.TabIndex = 16;
            label1.Text = ResourceText.GetString(3786);
            // 
            // skinButton1
            // 
            skinButton1.BackColor = Color.Transparent;
            skinButton1.BaseColor = Color.Silver;
            skinButton1.BorderColor = Color.FromArgb(64, 64, 64);
            skinButton1.ControlState = ControlState.Normal;
            skinButton1.DownBack = null;
            skinButton1.Location = new Point(108, 141);
            skinButton1.MouseBack = null;
            skinButton1.Name = "skinButton1";
            skinButton1.NormlBack = null;
            skinButton1.Size = new Size(134, 31);
            skinButton1.TabIndex = 16;
            skinButton1.Text = ResourceText.GetString(3852);
            skinButton1.UseVisualStyleBackColor = false;
            skinButton1.Click += new EventHandler(skinButton1_Click_1);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font(ResourceText.GetString(3872), 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            label2.ForeColor = Color.Teal;
            label2.Location = new Point(17, 37);
            label2.Name = "label2";
            label2.Size = new Size(55, 14);
            label2.TabIndex = 17;
            label2.Text = ResourceText.GetString(3896);
            // 
            // FrmMsg
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(358, 189);
            Controls.Add(skinButton1);
            Controls.Add(panel1);
            Font = new Font(ResourceText.GetString(3912), 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmMsg";
            Text = ResourceText.GetString(3960);
            FormClosing += new FormClosingEventHandler(FrmMsg_FormClosing);
            Load += new EventHandler(FrmMsg_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Calls back into the main form first, then closes, which raises FrmMsg_FormClosing and
        /// its fade-out.
        /// </summary>
        private void know()
        {
            f.ShowForm();
            Close();
        }

        private void FrmMsg_Load(object sender, EventArgs e)
        {
            string s = "";
            // Every title is followed by the separator text, the last one included; an empty array
            // leaves the label empty.
            foreach (ZhongziClass m in zlist)
            {
                s = s + m.title + ResourceText.GetString(3982);
            }
            label2.Text = s;
            // Right minus Width and Bottom minus Height pin the window's outer corner to the
            // working area's corner, e.g. a 1920×1040 working area at 0,0 and a 374×228 window
            // give 1546, 812.
            Rectangle r = Screen.PrimaryScreen.WorkingArea;
            int x = r.Right - Width;
            int y = Screen.PrimaryScreen.WorkingArea.Bottom - Height;
            Location = new Point(x, y);
            AnimateWindow(Handle, 1000, AW_SLIDE + AW_ACTIVE + AW_VER_NEGATIVE);
        }

        private void FrmMsg_FormClosing(object sender, FormClosingEventArgs e)
        {
            AnimateWindow(Handle, 1000, AW_BLEND + AW_HIDE);
        }

        private void panel1_Click(object sender, EventArgs e)
        {
            know();
        }

        private void skinButton1_Click(object sender, EventArgs e)
        {
            know();
        }

        private void skinButton1_Click_1(object sender, EventArgs e)
        {
            know();
        }
    }
}
