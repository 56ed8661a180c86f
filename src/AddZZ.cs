/*
 * Drives a dialog that adds or edits an item through ServiceSoapClient. The constructor stores a
 * mode, a ZhongziClass, an API key and a Form1, and Load builds either an empty add layout or an
 * edit layout prefilled from the ZhongziClass. The three type radios rearrange the content box,
 * the browse button and the password box. The submit handler maps the checked radio to a numeric
 * type, reads a file's bytes when the file type is chosen, and calls AddZhongzi or EditZhongzi.
 * One reply string makes it call Shuaxin on the Form1 and close; any other reply is shown and the
 * dialog stays open.
 */
namespace garnelio
{
    using CCWin;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using garnelio.VALLAVO;
    
    
    public class AddZZ : CCWin.Skin_Color
    {
        
        /// <summary>
        /// 0 selects the add layout and AddZhongzi on submit, and 1 selects EditZhongzi; Load
        /// treats any non-zero value as edit, while the submit handler acts only on 0 and 1.
        /// </summary>
        private int mode;
        
        private garnelio.VALLAVO.ZhongziClass z;
        
        /// <summary>
        /// Passed as the first argument of every AddZhongzi and EditZhongzi call.
        /// </summary>
        private string apiKey;

        private System.ComponentModel.IContainer components;
        
        private CCWin.SkinControl.SkinButton skinButton2;
        
        private CCWin.SkinControl.SkinButton skinButton1;
        
        private CCWin.SkinControl.SkinTextBox title;
        
        private System.Windows.Forms.Label label1;
        
        private System.Windows.Forms.Label label3;
        
        private CCWin.SkinControl.SkinRadioButton type1;
        
        private CCWin.SkinControl.SkinRadioButton type2;
        
        private System.Windows.Forms.Label label4;
        
        private CCWin.SkinControl.SkinTextBox url;
        
        private CCWin.SkinControl.SkinButton skinButton3;
        
        /// <summary>
        /// Shown only in edit mode; when it is clear, EditZhongzi gets the current url text with a
        /// false flag and no bytes. Browsing, any key in url and form key presses while ClickBtn is
        /// 2 all tick it.
        /// </summary>
        private CCWin.SkinControl.SkinCheckBox skinCheckBox1;
        
        private garnelio.VALLAVO.ServiceSoapClient xk;
        
        private Form1 f;
        
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        
        /// <summary>
        /// Tracks the input that last got focus or a click: 1 for title, 2 for url or psd, and 0
        /// until either happens; AddZZ_KeyPress reads it.
        /// </summary>
        private int ClickBtn;

        private CCWin.SkinControl.SkinRadioButton type3;

        private Label label2;
        private CCWin.SkinControl.SkinTextBox psd;

        // 构造器
        public AddZZ(int mode_ , ZhongziClass z_ , string apiKey_, Form1 f_)
        {
            apiKey = "";
            xk = new garnelio.VALLAVO.ServiceSoapClient();
            InitializeComponent();
            // Load reads mode and z, so both must be set before the form is shown; mode 0 never
            // dereferences z, so it may be null there.
            mode = mode_;
            z = z_;
            apiKey = apiKey_;
            f = f_;

        }
        
        private void AddZZ_Load(object sender, System.EventArgs e)
        {
            // Add layout keeps url read-only because InitializeComponent checks type2, so content
            // arrives through the file dialog until another type is picked.
            if (mode == 0)
            {
                this.Text = ResourceText.GetString(2754);
                this.skinButton1.Text = ResourceText.GetString(2766);
                url.ReadOnly = true;
                return;
            }
            this.Text = ResourceText.GetString(2776);
            this.Text += z.title;
            this.Text += ResourceText.GetString(2792);
            this.skinButton1.Text = ResourceText.GetString(2798);
            this.skinCheckBox1.Visible = true;
            this.title.Text = z.title;
            // If ztype matches none of the three strings, no radio is set and the type2 selection
            // from InitializeComponent stays.
            switch (z.ztype)
            {
                // Each handler is called directly so its layout applies even when setting Checked
                // raises no change, as with type2, which starts checked.
                case string t when t == ResourceText.GetString(2808):
                    this.type2.Checked = true;
                    this.type2_CheckedChanged(null, null);
                    break;
                case string t when t == ResourceText.GetString(2814):
                    this.type1.Checked = true;
                    this.type1_CheckedChanged(null, null);
                    break;
                case string t when t == ResourceText.GetString(2820):
                    this.type3.Checked = true;
                    this.type3_CheckedChanged(null, null);
                    // The password is loaded only for this type, the only one whose layout shows
                    // psd.
                    this.psd.Text = z.psd;
                    break;
            }
            this.url.Text = z.zCont;
        }
        
        private void skinButton2_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        
        private void type1_CheckedChanged(object sender, System.EventArgs e)
        {
            this.skinButton3.Visible = false;
            // Stretches url to title's width of 526: starting at x 102 it ends at 628, over x 553
            // where the now hidden browse button sits.
            this.url.Width = this.title.Width;
            this.url.ReadOnly = false;
            this.label2.Visible = false;
            this.psd.Visible = false;
        }
        
        private void type2_CheckedChanged(object sender, System.EventArgs e)
        {
            this.skinButton3.Visible = true;
            // 437 is url's starting width: 102 + 437 ends it at 539, which leaves room for the
            // browse button at x 553. Read-only means the path comes from the dialog.
            this.url.Width = 437;
            this.url.ReadOnly = true;
            this.label2.Visible = false;
            this.psd.Visible = false;
        }
        
        private void skinButton3_Click(object sender, System.EventArgs e)
        {
            if ((this.openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK))
            {
                this.url.Text = this.openFileDialog1.FileName;
                // Ticking the box makes an edit send the chosen file.
                this.skinCheckBox1.Checked = true;
            }
        }
        
        /// <summary>
        /// Reads the whole file with one ReadBytes call sized by the stream length, so a 3000-byte
        /// file gives a 3000-element array; a missing file throws, and the callers' catch blocks
        /// show that as a message.
        /// </summary>
        public byte[] GetBytesByPath(string path)
        {
            FileStream pFileStream = new FileStream(path, FileMode.Open, FileAccess.Read);
            BinaryReader r = new BinaryReader(pFileStream);
            byte[] buffer = r.ReadBytes((int)pFileStream.Length);
            pFileStream.Flush();
            pFileStream.Close();
            return buffer;
        }
        
        private void skinButton1_Click(object sender, System.EventArgs e)
        {
            // Trim runs first, so a title of only spaces is rejected too.
            if ((this.title.Text.Trim() == ""))
            {
                MessageBox.Show(ResourceText.GetString(2826));
                return;
            }
            // Maps the radio to the type sent to the service: type2 gives 0 (file bytes), type1
            // gives 1 (text), type3 gives 2 (text plus password); 1 stays if none is checked.
            int v = 1;
            if (this.type2.Checked)
            {
                v = 0;
            }
            else if (this.type1.Checked)
            {
                v = 1;
            }
            else if (this.type3.Checked)
            {
                v = 2;
            }

            switch (this.mode)
            {
                case 1: // 编辑
                    // Empty content is rejected only when the checkbox asks for new content; when
                    // it is clear, an empty url passes and is sent as it is.
                    if (((this.url.Text.Trim() == "") && this.skinCheckBox1.Checked))
                    {
                        MessageBox.Show(ResourceText.GetString(2970));
                    }
                    else
                    {
                        string result = "";
                        // Disabled while the blocking service call runs so a second click cannot
                        // submit twice; it is re-enabled after a failed call and on every
                        // non-success reply, while success closes the form.
                        this.skinButton1.Enabled = false;
                        try
                        {
                            // With the box clear, the text goes out with a false flag and null
                            // bytes, whatever the type.
                            if (!this.skinCheckBox1.Checked)
                            {
                                result = xk.EditZhongzi(apiKey,z.id, this.title.Text.Trim(), v, this.url.Text.Trim(), this.skinCheckBox1.Checked, null, "","");
                            }
                            else if ((v==0))
                            {
                                // The last dot-separated segment is the extension: for report.pdf,
                                // ss is [report, pdf] and geshi is the resource prefix followed by
                                // pdf.
                                string[] ss = this.url.Text.Trim().Split('.');
                                string geshi = ResourceText.GetString(2990) + ss[ss.Length - 1];
                                result = xk.EditZhongzi(apiKey, this.z.id, this.title.Text.Trim(), v, "", this.skinCheckBox1.Checked, this.GetBytesByPath(this.url.Text.Trim()), geshi,"");
                            }
                            else if (v == 1)
                            {
                                result = xk.EditZhongzi(apiKey,z.id, this.title.Text.Trim(), v, this.url.Text.Trim(), this.skinCheckBox1.Checked, null, "", "");
                            }
                            else if (v == 2)
                            {
                                result = xk.EditZhongzi(apiKey, z.id, this.title.Text.Trim(), v, this.url.Text.Trim(), this.skinCheckBox1.Checked, null, "", this.psd.Text.Trim());
                            }
                        }
                        catch (Exception exception)
                        {
                            MessageBox.Show(ResourceText.GetString(2996) + exception.ToString());
                            this.skinButton1.Enabled = true;
                            return;
                        }
                        // Three outcomes: one known reply shows a message and keeps the form open;
                        // another shows a message, calls Shuaxin on the Form1 and closes; anything
                        // else is shown with the raw reply appended.
                        if (result == ResourceText.GetString(3010))
                        {
                            MessageBox.Show(ResourceText.GetString(3016));
                        }
                        else if (result == ResourceText.GetString(3046))
                        {
                            MessageBox.Show(ResourceText.GetString(3052));
                            this.f.Shuaxin();
                            this.Close();
                        }
                        else
                        {
                            MessageBox.Show(ResourceText.GetString(3064) + result);
                        }
                        this.skinButton1.Enabled = true;
                    }
                    return;
                
                case 0: // 添加
                    // Add mode needs content for every type, unlike edit, which skips this check
                    // when the checkbox is clear.
                    if (this.url.Text.Trim() == "")
                    {
                        MessageBox.Show(ResourceText.GetString(2846));
                        return;
                    }
                    string r = "";
                    this.skinButton1.Enabled = false;
                    try
                    {
                        // Type 0 sends the file bytes with empty text; types 1 and 2 send the text
                        // with null bytes; only type 2 passes the password.
                        switch(v)
                        {
                            case 0:
                                {
                                    string[] ss = this.url.Text.Trim().Split('.');
                                    string geshi = ResourceText.GetString(2866) + ss[ss.Length - 1];
                                    byte[] bytes = GetBytesByPath(this.url.Text.Trim());
                                    r = xk.AddZhongzi(apiKey, this.title.Text.Trim(), v, "", bytes,geshi,"");
                                    break;
                                }
                            case 1:
                                r = xk.AddZhongzi(apiKey, this.title.Text.Trim(), v, this.url.Text.Trim(), null, "", "");
                                break;
                            case 2:
                                r = xk.AddZhongzi(apiKey, this.title.Text.Trim(), v, this.url.Text.Trim(), null, "", this.psd.Text.Trim());
                                break;
                        }
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show(ResourceText.GetString(2872) + exception.ToString());
                        this.skinButton1.Enabled = true;
                        // This break leaves the outer switch because the catch sits outside the
                        // inner one, so the reply checks below are skipped.
                        break;
                    }
                    // Same three-way reply handling as edit, with its own resource strings.
                    if (r == ResourceText.GetString(2886))
                    {
                        MessageBox.Show(ResourceText.GetString(2892));
                    }
                    else if (r==ResourceText.GetString(2922))
                    {
                        MessageBox.Show(ResourceText.GetString(2928));
                        this.f.Shuaxin();
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show(ResourceText.GetString(2940) + r);
                    }
                    this.skinButton1.Enabled = true;
                    break;
            }
        }
        
        private void url_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            // Runs for any key while url has focus, Tab and arrows included, so navigating in url
            // also ticks the box.
            this.skinCheckBox1.Checked = true;
        }
        
        private void AddZZ_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // KeyPreview is on, so the form sees character keys from every child first; with
            // ClickBtn at 2 this covers typing into psd as well as url.
            if ((this.ClickBtn == 2))
            {
                this.skinCheckBox1.Checked = true;
            }
        }
        
        private void title_Click(object sender, System.EventArgs e)
        {
            this.ClickBtn = 1;
        }
        
        private void url_Click(object sender, System.EventArgs e)
        {
            this.ClickBtn = 2;
        }
        
        private void url_Enter(object sender, System.EventArgs e)
        {
            this.ClickBtn = 2;
        }
        
        private void title_Enter(object sender, System.EventArgs e)
        {
            this.ClickBtn = 1;
        }

        private void type3_CheckedChanged(object sender, EventArgs e)
        {
            // Same layout as type1, except that the password label and box are shown.
            this.skinButton3.Visible = false;
            this.url.Width = this.title.Width;
            this.url.ReadOnly = false;
            this.label2.Visible = true;
            this.psd.Visible = true;
        }

        private void url_Paint(object sender, PaintEventArgs e)
        {

        }

        private void psd_Enter(object sender, EventArgs e)
        {
            this.ClickBtn = 2;
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing && (components != null)))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Starts with type2 checked and skinCheckBox1, label2 and psd hidden, enables KeyPreview
        /// for AddZZ_KeyPress, and wires Load so the constructor's fields are read only when the
        /// form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddZZ));
            this.skinButton2 = new CCWin.SkinControl.SkinButton();
            this.skinButton1 = new CCWin.SkinControl.SkinButton();
            this.title = new CCWin.SkinControl.SkinTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.type1 = new CCWin.SkinControl.SkinRadioButton();
            this.type2 = new CCWin.SkinControl.SkinRadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.url = new CCWin.SkinControl.SkinTextBox();
            this.skinButton3 = new CCWin.SkinControl.SkinButton();
            this.skinCheckBox1 = new CCWin.SkinControl.SkinCheckBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.type3 = new CCWin.SkinControl.SkinRadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.psd = new CCWin.SkinControl.SkinTextBox();
            this.SuspendLayout();
            // 
            // skinButton2
            // 
            this.skinButton2.BackColor = System.Drawing.Color.Transparent;
            this.skinButton2.BaseColor = System.Drawing.Color.Silver;
            this.skinButton2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.skinButton2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton2.DownBack = null;
            this.skinButton2.Location = new System.Drawing.Point(352, 290);
            this.skinButton2.MouseBack = null;
            this.skinButton2.Name = ResourceText.GetString(3094);
            this.skinButton2.NormlBack = null;
            this.skinButton2.Size = new System.Drawing.Size(69, 31);
            this.skinButton2.TabIndex = 21;
            this.skinButton2.Text = ResourceText.GetString(3120);
            this.skinButton2.UseVisualStyleBackColor = false;
            this.skinButton2.Click += new System.EventHandler(this.skinButton2_Click);
            // 
            // skinButton1
            // 
            this.skinButton1.BackColor = System.Drawing.Color.Transparent;
            this.skinButton1.BaseColor = System.Drawing.Color.Silver;
            this.skinButton1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.skinButton1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton1.DownBack = null;
            this.skinButton1.Location = new System.Drawing.Point(228, 290);
            this.skinButton1.MouseBack = null;
            this.skinButton1.Name = ResourceText.GetString(3130);
            this.skinButton1.NormlBack = null;
            this.skinButton1.Size = new System.Drawing.Size(69, 31);
            this.skinButton1.TabIndex = 20;
            this.skinButton1.Text = ResourceText.GetString(3156);
            this.skinButton1.UseVisualStyleBackColor = false;
            this.skinButton1.Click += new System.EventHandler(this.skinButton1_Click);
            // 
            // title
            // 
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.DownBack = null;
            this.title.Icon = null;
            this.title.IconIsButton = false;
            this.title.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.title.IsPasswordChat = '\0';
            this.title.IsSystemPasswordChar = false;
            this.title.Lines = new string[] {
    ResourceText.GetString(3166)};
            this.title.Location = new System.Drawing.Point(103, 68);
            this.title.Margin = new System.Windows.Forms.Padding(0);
            this.title.MaxLength = 32767;
            this.title.MinimumSize = new System.Drawing.Size(33, 28);
            this.title.MouseBack = null;
            this.title.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.title.Multiline = true;
            this.title.Name = ResourceText.GetString(3172);
            this.title.NormlBack = null;
            this.title.Padding = new System.Windows.Forms.Padding(6);
            this.title.ReadOnly = false;
            // 
            // 
            // 
            this.title.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.title.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.title.SkinTxt.Font = new System.Drawing.Font(ResourceText.GetString(3186), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.title.SkinTxt.Location = new System.Drawing.Point(6, 6);
            this.title.SkinTxt.Multiline = true;
            this.title.SkinTxt.Name = ResourceText.GetString(3198);
            this.title.SkinTxt.Size = new System.Drawing.Size(514, 18);
            this.title.SkinTxt.TabIndex = 0;
            this.title.SkinTxt.Text = ResourceText.GetString(3218);
            this.title.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.title.SkinTxt.WaterText = "";
            this.title.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.title.Size = new System.Drawing.Size(526, 30);
            this.title.TabIndex = 19;
            this.title.Text = ResourceText.GetString(3224);
            this.title.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.title.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.title.WaterText = "";
            this.title.WordWrap = true;
            this.title.Click += new System.EventHandler(this.title_Click);
            this.title.Enter += new System.EventHandler(this.title_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 79);
            this.label1.Name = ResourceText.GetString(3230);
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 18;
            this.label1.Text = ResourceText.GetString(3246);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 130);
            this.label3.Name = ResourceText.GetString(3260);
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 24;
            this.label3.Text = ResourceText.GetString(3276);
            // 
            // type1
            // 
            this.type1.AutoSize = true;
            this.type1.BackColor = System.Drawing.Color.Transparent;
            this.type1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.type1.DownBack = null;
            this.type1.Font = new System.Drawing.Font(ResourceText.GetString(3290), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.type1.Location = new System.Drawing.Point(102, 127);
            this.type1.MouseBack = null;
            this.type1.Name = ResourceText.GetString(3302);
            this.type1.NormlBack = null;
            this.type1.SelectedDownBack = null;
            this.type1.SelectedMouseBack = null;
            this.type1.SelectedNormlBack = null;
            this.type1.Size = new System.Drawing.Size(71, 21);
            this.type1.TabIndex = 25;
            this.type1.Text = ResourceText.GetString(3316);
            this.type1.UseVisualStyleBackColor = false;
            this.type1.CheckedChanged += new System.EventHandler(this.type1_CheckedChanged);
            // 
            // type2
            // 
            this.type2.AutoSize = true;
            this.type2.BackColor = System.Drawing.Color.Transparent;
            this.type2.Checked = true;
            this.type2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.type2.DownBack = null;
            this.type2.Font = new System.Drawing.Font(ResourceText.GetString(3330), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.type2.Location = new System.Drawing.Point(191, 127);
            this.type2.MouseBack = null;
            this.type2.Name = ResourceText.GetString(3342);
            this.type2.NormlBack = null;
            this.type2.SelectedDownBack = null;
            this.type2.SelectedMouseBack = null;
            this.type2.SelectedNormlBack = null;
            this.type2.Size = new System.Drawing.Size(74, 21);
            this.type2.TabIndex = 26;
            this.type2.Text = ResourceText.GetString(3356);
            this.type2.UseVisualStyleBackColor = false;
            this.type2.CheckedChanged += new System.EventHandler(this.type2_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 188);
            this.label4.Name = ResourceText.GetString(3368);
            this.label4.Size = new System.Drawing.Size(77, 14);
            this.label4.TabIndex = 27;
            this.label4.Text = ResourceText.GetString(3384);
            // 
            // url
            // 
            this.url.BackColor = System.Drawing.Color.Transparent;
            this.url.DownBack = null;
            this.url.Icon = null;
            this.url.IconIsButton = false;
            this.url.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.url.IsPasswordChat = '\0';
            this.url.IsSystemPasswordChar = false;
            this.url.Lines = new string[] {
    ResourceText.GetString(3398)};
            this.url.Location = new System.Drawing.Point(102, 177);
            this.url.Margin = new System.Windows.Forms.Padding(0);
            this.url.MaxLength = 32767;
            this.url.MinimumSize = new System.Drawing.Size(33, 28);
            this.url.MouseBack = null;
            this.url.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.url.Multiline = true;
            this.url.Name = ResourceText.GetString(3404);
            this.url.NormlBack = null;
            this.url.Padding = new System.Windows.Forms.Padding(6);
            this.url.ReadOnly = false;
            // 
            // 
            // 
            this.url.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.url.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.url.SkinTxt.Font = new System.Drawing.Font(ResourceText.GetString(3414), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.url.SkinTxt.Location = new System.Drawing.Point(6, 6);
            this.url.SkinTxt.Multiline = true;
            this.url.SkinTxt.Name = ResourceText.GetString(3426);
            this.url.SkinTxt.Size = new System.Drawing.Size(425, 18);
            this.url.SkinTxt.TabIndex = 0;
            this.url.SkinTxt.Text = ResourceText.GetString(3446);
            this.url.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.url.SkinTxt.WaterText = "";
            this.url.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.url.Size = new System.Drawing.Size(437, 30);
            this.url.TabIndex = 28;
            this.url.Text = ResourceText.GetString(3452);
            this.url.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.url.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.url.WaterText = "";
            this.url.WordWrap = true;
            this.url.Click += new System.EventHandler(this.url_Click);
            this.url.Paint += new System.Windows.Forms.PaintEventHandler(this.url_Paint);
            this.url.Enter += new System.EventHandler(this.url_Enter);
            this.url.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.url_PreviewKeyDown);
            // 
            // skinButton3
            // 
            this.skinButton3.BackColor = System.Drawing.Color.Transparent;
            this.skinButton3.BaseColor = System.Drawing.Color.Silver;
            this.skinButton3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.skinButton3.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton3.DownBack = null;
            this.skinButton3.Location = new System.Drawing.Point(553, 176);
            this.skinButton3.MouseBack = null;
            this.skinButton3.Name = ResourceText.GetString(3458);
            this.skinButton3.NormlBack = null;
            this.skinButton3.Size = new System.Drawing.Size(76, 31);
            this.skinButton3.TabIndex = 29;
            this.skinButton3.Text = ResourceText.GetString(3484);
            this.skinButton3.UseVisualStyleBackColor = false;
            this.skinButton3.Click += new System.EventHandler(this.skinButton3_Click);
            // 
            // skinCheckBox1
            // 
            this.skinCheckBox1.AutoSize = true;
            this.skinCheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.skinCheckBox1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinCheckBox1.DownBack = null;
            this.skinCheckBox1.Font = new System.Drawing.Font(ResourceText.GetString(3496), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinCheckBox1.Location = new System.Drawing.Point(101, 210);
            this.skinCheckBox1.MouseBack = null;
            this.skinCheckBox1.Name = ResourceText.GetString(3508);
            this.skinCheckBox1.NormlBack = null;
            this.skinCheckBox1.SelectedDownBack = null;
            this.skinCheckBox1.SelectedMouseBack = null;
            this.skinCheckBox1.SelectedNormlBack = null;
            this.skinCheckBox1.Size = new System.Drawing.Size(123, 21);
            this.skinCheckBox1.TabIndex = 30;
            this.skinCheckBox1.Text = ResourceText.GetString(3538);
            this.skinCheckBox1.UseVisualStyleBackColor = false;
            this.skinCheckBox1.Visible = false;
            // 
            // type3
            // 
            this.type3.AutoSize = true;
            this.type3.BackColor = System.Drawing.Color.Transparent;
            this.type3.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.type3.DownBack = null;
            this.type3.Font = new System.Drawing.Font(ResourceText.GetString(3558), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.type3.Location = new System.Drawing.Point(284, 127);
            this.type3.MouseBack = null;
            this.type3.Name = ResourceText.GetString(3570);
            this.type3.NormlBack = null;
            this.type3.SelectedDownBack = null;
            this.type3.SelectedMouseBack = null;
            this.type3.SelectedNormlBack = null;
            this.type3.Size = new System.Drawing.Size(74, 21);
            this.type3.TabIndex = 31;
            this.type3.Text = ResourceText.GetString(3584);
            this.type3.UseVisualStyleBackColor = false;
            this.type3.CheckedChanged += new System.EventHandler(this.type3_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font(ResourceText.GetString(3596), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(23, 245);
            this.label2.Name = ResourceText.GetString(3604);
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 32;
            this.label2.Text = ResourceText.GetString(3620);
            this.label2.Visible = false;
            // 
            // psd
            // 
            this.psd.BackColor = System.Drawing.Color.Transparent;
            this.psd.DownBack = null;
            this.psd.Icon = null;
            this.psd.IconIsButton = false;
            this.psd.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.psd.IsPasswordChat = '\0';
            this.psd.IsSystemPasswordChar = false;
            this.psd.Lines = new string[] {
    ResourceText.GetString(3634)};
            this.psd.Location = new System.Drawing.Point(102, 236);
            this.psd.Margin = new System.Windows.Forms.Padding(0);
            this.psd.MaxLength = 32767;
            this.psd.MinimumSize = new System.Drawing.Size(33, 28);
            this.psd.MouseBack = null;
            this.psd.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.psd.Multiline = false;
            this.psd.Name = ResourceText.GetString(3640);
            this.psd.NormlBack = null;
            this.psd.Padding = new System.Windows.Forms.Padding(6);
            this.psd.ReadOnly = false;
            // 
            // 
            // 
            this.psd.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.psd.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.psd.SkinTxt.Font = new System.Drawing.Font(ResourceText.GetString(3650), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.psd.SkinTxt.Location = new System.Drawing.Point(6, 6);
            this.psd.SkinTxt.Name = ResourceText.GetString(3662);
            this.psd.SkinTxt.Size = new System.Drawing.Size(155, 16);
            this.psd.SkinTxt.TabIndex = 0;
            this.psd.SkinTxt.Text = ResourceText.GetString(3682);
            this.psd.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.psd.SkinTxt.WaterText = "";
            this.psd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.psd.Size = new System.Drawing.Size(167, 28);
            this.psd.TabIndex = 29;
            this.psd.Text = ResourceText.GetString(3688);
            this.psd.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.psd.Visible = false;
            this.psd.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.psd.WaterText = "";
            this.psd.WordWrap = true;
            this.psd.Enter += new System.EventHandler(this.psd_Enter);
            // 
            // AddZZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(657, 356);
            this.Controls.Add(this.psd);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.type3);
            this.Controls.Add(this.skinCheckBox1);
            this.Controls.Add(this.skinButton3);
            this.Controls.Add(this.url);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.type2);
            this.Controls.Add(this.type1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.skinButton2);
            this.Controls.Add(this.skinButton1);
            this.Controls.Add(this.title);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font(ResourceText.GetString(3694), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceText.GetString(3702))));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = ResourceText.GetString(3726);
            this.Text = ResourceText.GetString(3740);
            this.Load += new System.EventHandler(this.AddZZ_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AddZZ_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
