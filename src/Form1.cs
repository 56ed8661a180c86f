/*
 * Main window for a list of entries kept by a SOAP service: it pages through entries that match a
 * keyword, shows each entry's title and download count, and opens dialogs to add, edit or delete
 * entries using the stored API key. Shuaxin refetches the current page and rebuilds both zlist and
 * the list box from it, so list row i is always zlist[i]; search, paging, a successful delete and
 * a double-click all end by calling it. A 30-second timer asks for entries newer than lastID,
 * shows them in a popup and raises lastID past them. Service errors are reported in a message box.
 */
namespace garnelio
{
    using CCWin;
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;
    using garnelio.VALLAVO;


    /// <summary>
    /// 主窗口：列出、搜索、翻页，打开添加、编辑、删除、设置密钥的对话框，并定时提醒新条目。
    /// </summary>
    public class Form1 : CCWin.Skin_Color
    {

        // 每页条数，与服务的分页一致
        private const int pageSize = 10;

        /// <summary>
        /// Created once in the constructor and used for every service call the form makes.
        /// </summary>
        private garnelio.VALLAVO.ServiceSoapClient xk;

        /// <summary>
        /// Empty until SetKeyFun replaces it; sent with deletes and handed to each AddZZ dialog.
        /// </summary>
        private string apiKey;

        /// <summary>
        /// Sent with every GetList call; only search_Click changes it, storing the trimmed text box
        /// contents.
        /// </summary>
        private string keyWord;

        /// <summary>
        /// Starts at 1; search resets it to 1, and the paging handlers keep it between 1 and the
        /// last page implied by count.
        /// </summary>
        private int page;

        // 符合关键字的条目总数
        private int count;

        // 见过的最大 id，提醒只显示比它新的条目
        private int lastID;

        // 当前页的条目，与列表的行一一对应
        private garnelio.VALLAVO.ZhongziClass[] zlist;

        private System.ComponentModel.IContainer components;

        private CCWin.SkinControl.SkinTextBox kw;

        private CCWin.SkinControl.SkinButton search;

        private CCWin.SkinControl.SkinButton setKey;

        private System.Windows.Forms.ListBox zzList;

        private CCWin.SkinControl.SkinButton prevPage;

        private CCWin.SkinControl.SkinButton nextPage;

        private System.Windows.Forms.Label pageInfo;

        private CCWin.SkinControl.SkinButton add;

        private CCWin.SkinControl.SkinButton edit;

        private CCWin.SkinControl.SkinButton del;

        private System.Windows.Forms.Timer timer1;

        // 构造器
        public Form1(string[] args)
        {
            apiKey = "";
            keyWord = "";
            page = 1;
            // An empty array rather than null lets Form1_Load loop over zlist even when the first
            // fetch fails.
            zlist = new ZhongziClass[0];
            xk = new garnelio.VALLAVO.ServiceSoapClient();
            InitializeComponent();
        }

        private void Form1_Load(object sender, System.EventArgs e)
        {
            // If this fetch fails, zlist stays empty and lastID stays 0, so the first tick asks
            // for every entry above id 0.
            this.Shuaxin();
            // 启动时第 1 页（最新在前）已有的条目不再提醒
            foreach (ZhongziClass z in this.zlist)
            {
                this.lastID = Math.Max(this.lastID, z.id);
            }
            // Started only after lastID is seeded, so the first tick does not report the entries
            // already listed.
            this.timer1.Start();
        }

        /// <summary>
        /// 刷新：按关键字取当前页，列出每个条目的标题与下载次数。
        /// </summary>
        public void Shuaxin()
        {
            ZhongziListClass l;
            try
            {
                l = this.xk.GetList(this.keyWord, this.page);
            }
            catch (Exception exception)
            {
                MessageBox.Show("获取列表失败：" + exception.ToString());
                return;
            }
            // zlist and count change only after a successful call, so a failed fetch leaves the
            // old page in place.
            this.zlist = l.zlist;
            this.count = l.count;
            this.zzList.Items.Clear();
            foreach (ZhongziClass z in this.zlist)
            {
                this.zzList.Items.Add(z.title + "    （下载 " + z.downCount + " 次）");
            }
            // For example, page 2 with 25 matches shows 第 2 页，共 25 条.
            this.pageInfo.Text = "第 " + this.page + " 页，共 " + this.count + " 条";
        }

        public void SetKeyFun(string key)
        {
            this.apiKey = key;
        }

        /// <summary>
        /// 显示主窗口，从最小化还原，并放到最前。
        /// </summary>
        public void ShowForm()
        {
            this.Show();
            // Show alone does not restore a minimized window, so the state is set back to Normal
            // before Activate brings it to the front.
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
            }
            this.Activate();
        }

        private void search_Click(object sender, System.EventArgs e)
        {
            this.keyWord = this.kw.Text.Trim();
            this.page = 1;
            this.Shuaxin();
        }

        private void prevPage_Click(object sender, System.EventArgs e)
        {
            if (this.page > 1)
            {
                this.page--;
                this.Shuaxin();
            }
        }

        private void nextPage_Click(object sender, System.EventArgs e)
        {
            // With 25 matches, page 2 gives 20 < 25, so page 3 loads; on page 3, 30 is not below
            // 25, so nothing happens.
            if (this.page * pageSize < this.count)
            {
                this.page++;
                this.Shuaxin();
            }
        }

        private void setKey_Click(object sender, System.EventArgs e)
        {
            new SetKEY(this).ShowDialog();
        }

        private void add_Click(object sender, System.EventArgs e)
        {
            // 添加成功时 AddZZ 自己刷新列表
            new AddZZ(0, null, this.apiKey, this).ShowDialog();
        }

        private void edit_Click(object sender, System.EventArgs e)
        {
            if (this.zzList.SelectedIndex < 0)
            {
                return;
            }
            // The selected row indexes zlist directly, because Shuaxin fills the list box from
            // zlist in the same order.
            new AddZZ(1, this.zlist[this.zzList.SelectedIndex], this.apiKey, this).ShowDialog();
        }

        private void del_Click(object sender, System.EventArgs e)
        {
            if (this.zzList.SelectedIndex < 0)
            {
                return;
            }
            try
            {
                // Shows the string the service returns; if the call throws, the list is not
                // refreshed.
                MessageBox.Show(this.xk.DelZhongzi(this.apiKey, this.zlist[this.zzList.SelectedIndex].id));
            }
            catch (Exception exception)
            {
                MessageBox.Show("删除失败：" + exception.ToString());
                return;
            }
            this.Shuaxin();
        }

        private void zzList_DoubleClick(object sender, System.EventArgs e)
        {
            if (this.zzList.SelectedIndex < 0)
            {
                return;
            }
            ZhongziClass z = this.zlist[this.zzList.SelectedIndex];
            try
            {
                // The count is raised before the URL is requested, so it stays raised even if
                // GetZhongziURL or Process.Start fails.
                this.xk.AddDownCount(z.id);
                Process.Start(this.xk.GetZhongziURL(z.hash));
            }
            catch (Exception exception)
            {
                MessageBox.Show("打开失败：" + exception.ToString());
            }
            // 下载次数已加，打开失败也刷新
            this.Shuaxin();
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            ZhongziClass[] l;
            try
            {
                // Asks the service for entries newer than lastID.
                l = this.xk.GetUpdateList(this.lastID);
            }
            catch (Exception exception)
            {
                MessageBox.Show("获取新条目失败：" + exception.ToString());
                return;
            }
            if (l.Length > 0)
            {
                // Show is non-modal, so the timer keeps ticking while the popup is open.
                new FrmMsg(l, this).Show();
                foreach (ZhongziClass z in l)
                {
                    // lastID becomes the largest id received; for example, 40 with ids 41 and 43
                    // becomes 43, so the next tick asks from 43.
                    this.lastID = Math.Max(this.lastID, z.id);
                }
            }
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
        /// The timer is created on components so that Dispose frees it, and its 30000 ms interval
        /// makes timer1_Tick run every 30 seconds once Form1_Load starts it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kw = new CCWin.SkinControl.SkinTextBox();
            this.search = new CCWin.SkinControl.SkinButton();
            this.setKey = new CCWin.SkinControl.SkinButton();
            this.zzList = new System.Windows.Forms.ListBox();
            this.prevPage = new CCWin.SkinControl.SkinButton();
            this.nextPage = new CCWin.SkinControl.SkinButton();
            this.pageInfo = new System.Windows.Forms.Label();
            this.add = new CCWin.SkinControl.SkinButton();
            this.edit = new CCWin.SkinControl.SkinButton();
            this.del = new CCWin.SkinControl.SkinButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // kw
            // 
            this.kw.BackColor = System.Drawing.Color.Transparent;
            this.kw.Location = new System.Drawing.Point(12, 44);
            this.kw.MinimumSize = new System.Drawing.Size(33, 28);
            this.kw.Name = "kw";
            this.kw.Padding = new System.Windows.Forms.Padding(6);
            this.kw.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.kw.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kw.Size = new System.Drawing.Size(300, 30);
            this.kw.TabIndex = 0;
            this.kw.Text = "";
            // 
            // search
            // 
            this.search.BackColor = System.Drawing.Color.Transparent;
            this.search.BaseColor = System.Drawing.Color.Silver;
            this.search.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.search.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.search.Location = new System.Drawing.Point(322, 43);
            this.search.Name = "search";
            this.search.Size = new System.Drawing.Size(69, 31);
            this.search.TabIndex = 1;
            this.search.Text = "搜索";
            this.search.UseVisualStyleBackColor = false;
            this.search.Click += new System.EventHandler(this.search_Click);
            // 
            // setKey
            // 
            this.setKey.BackColor = System.Drawing.Color.Transparent;
            this.setKey.BaseColor = System.Drawing.Color.Silver;
            this.setKey.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.setKey.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.setKey.Location = new System.Drawing.Point(499, 43);
            this.setKey.Name = "setKey";
            this.setKey.Size = new System.Drawing.Size(89, 31);
            this.setKey.TabIndex = 2;
            this.setKey.Text = "设置密钥";
            this.setKey.UseVisualStyleBackColor = false;
            this.setKey.Click += new System.EventHandler(this.setKey_Click);
            // 
            // zzList
            // 
            this.zzList.Location = new System.Drawing.Point(12, 84);
            this.zzList.Name = "zzList";
            this.zzList.Size = new System.Drawing.Size(576, 242);
            this.zzList.TabIndex = 3;
            this.zzList.DoubleClick += new System.EventHandler(this.zzList_DoubleClick);
            // 
            // prevPage
            // 
            this.prevPage.BackColor = System.Drawing.Color.Transparent;
            this.prevPage.BaseColor = System.Drawing.Color.Silver;
            this.prevPage.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.prevPage.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.prevPage.Location = new System.Drawing.Point(12, 338);
            this.prevPage.Name = "prevPage";
            this.prevPage.Size = new System.Drawing.Size(69, 31);
            this.prevPage.TabIndex = 4;
            this.prevPage.Text = "上一页";
            this.prevPage.UseVisualStyleBackColor = false;
            this.prevPage.Click += new System.EventHandler(this.prevPage_Click);
            // 
            // nextPage
            // 
            this.nextPage.BackColor = System.Drawing.Color.Transparent;
            this.nextPage.BaseColor = System.Drawing.Color.Silver;
            this.nextPage.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.nextPage.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.nextPage.Location = new System.Drawing.Point(86, 338);
            this.nextPage.Name = "nextPage";
            this.nextPage.Size = new System.Drawing.Size(69, 31);
            this.nextPage.TabIndex = 5;
            this.nextPage.Text = "下一页";
            this.nextPage.UseVisualStyleBackColor = false;
            this.nextPage.Click += new System.EventHandler(this.nextPage_Click);
            // 
            // pageInfo
            // 
            this.pageInfo.AutoSize = true;
            this.pageInfo.Location = new System.Drawing.Point(165, 346);
            this.pageInfo.Name = "pageInfo";
            this.pageInfo.Size = new System.Drawing.Size(0, 14);
            this.pageInfo.TabIndex = 6;
            // 
            // add
            // 
            this.add.BackColor = System.Drawing.Color.Transparent;
            this.add.BaseColor = System.Drawing.Color.Silver;
            this.add.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.add.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.add.Location = new System.Drawing.Point(371, 338);
            this.add.Name = "add";
            this.add.Size = new System.Drawing.Size(69, 31);
            this.add.TabIndex = 7;
            this.add.Text = "添加";
            this.add.UseVisualStyleBackColor = false;
            this.add.Click += new System.EventHandler(this.add_Click);
            // 
            // edit
            // 
            this.edit.BackColor = System.Drawing.Color.Transparent;
            this.edit.BaseColor = System.Drawing.Color.Silver;
            this.edit.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.edit.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.edit.Location = new System.Drawing.Point(445, 338);
            this.edit.Name = "edit";
            this.edit.Size = new System.Drawing.Size(69, 31);
            this.edit.TabIndex = 8;
            this.edit.Text = "编辑";
            this.edit.UseVisualStyleBackColor = false;
            this.edit.Click += new System.EventHandler(this.edit_Click);
            // 
            // del
            // 
            this.del.BackColor = System.Drawing.Color.Transparent;
            this.del.BaseColor = System.Drawing.Color.Silver;
            this.del.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.del.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.del.Location = new System.Drawing.Point(519, 338);
            this.del.Name = "del";
            this.del.Size = new System.Drawing.Size(69, 31);
            this.del.TabIndex = 9;
            this.del.Text = "删除";
            this.del.UseVisualStyleBackColor = false;
            this.del.Click += new System.EventHandler(this.del_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 30000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 385);
            this.Controls.Add(this.del);
            this.Controls.Add(this.edit);
            this.Controls.Add(this.add);
            this.Controls.Add(this.pageInfo);
            this.Controls.Add(this.nextPage);
            this.Controls.Add(this.prevPage);
            this.Controls.Add(this.zzList);
            this.Controls.Add(this.setKey);
            this.Controls.Add(this.search);
            this.Controls.Add(this.kw);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "种子列表";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
