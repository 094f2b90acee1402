namespace TaobaoTools
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.updateLink = new System.Windows.Forms.LinkLabel();
            this.link_home = new System.Windows.Forms.LinkLabel();
            this.link_help = new System.Windows.Forms.LinkLabel();
            this.label_qun = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.q = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.submit = new System.Windows.Forms.Button();
            this.gb_top = new System.Windows.Forms.GroupBox();
            this.wb_top = new System.Windows.Forms.WebBrowser();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PicUrl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.gb_wdList = new System.Windows.Forms.GroupBox();
            this.bt_removeWd = new System.Windows.Forms.Button();
            this.bt_clearWd = new System.Windows.Forms.Button();
            this.listBox_wds = new System.Windows.Forms.ListBox();
            this.contextMenuStrip_listBox = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copy = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pic_new = new System.Windows.Forms.PictureBox();
            this.gB_pic = new System.Windows.Forms.GroupBox();
            this.tips = new System.Windows.Forms.Label();
            this.picview = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip_DGV = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.gb_dingzhi1 = new System.Windows.Forms.GroupBox();
            this.lb_page3_tips = new System.Windows.Forms.Label();
            this.bt_Import = new System.Windows.Forms.Button();
            this.cb_name = new System.Windows.Forms.CheckBox();
            this.tb_name = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_history = new System.Windows.Forms.ComboBox();
            this.bt_clearHistory = new System.Windows.Forms.Button();
            this.listBox1_page3 = new System.Windows.Forms.ListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.bt_listbox_clear = new System.Windows.Forms.Button();
            this.bt_remove = new System.Windows.Forms.Button();
            this.bt_L3_SlcAll = new System.Windows.Forms.Button();
            this.bt_L2_SlcAll = new System.Windows.Forms.Button();
            this.bt_L1_SlcAll = new System.Windows.Forms.Button();
            this.bt_upMove = new System.Windows.Forms.Button();
            this.bt_L3_UnSlc = new System.Windows.Forms.Button();
            this.bt_L2_UnSlc = new System.Windows.Forms.Button();
            this.bt_L1_UnSlc = new System.Windows.Forms.Button();
            this.bt_downMove = new System.Windows.Forms.Button();
            this.ckListBox_L3 = new System.Windows.Forms.CheckedListBox();
            this.ckListBox_L2 = new System.Windows.Forms.CheckedListBox();
            this.ckListBox_L1 = new System.Windows.Forms.CheckedListBox();
            this.gb_page3_goodsFilter = new System.Windows.Forms.GroupBox();
            this.rb_goodsFilter_B2C = new System.Windows.Forms.RadioButton();
            this.rb_goodsFilter_C2C = new System.Windows.Forms.RadioButton();
            this.rb_goodsFilter_All = new System.Windows.Forms.RadioButton();
            this.gb_page3_topType = new System.Windows.Forms.GroupBox();
            this.rb_page3_topType_hot = new System.Windows.Forms.RadioButton();
            this.rb_page3_topType_up = new System.Windows.Forms.RadioButton();
            this.bt_export = new System.Windows.Forms.Button();
            this.bt_random = new System.Windows.Forms.Button();
            this.bt_page_cancel = new System.Windows.Forms.Button();
            this.bt_page_ok = new System.Windows.Forms.Button();
            this.gb_dingzhi2 = new System.Windows.Forms.GroupBox();
            this.bt_page3_Reset = new System.Windows.Forms.Button();
            this.webBrowser2 = new System.Windows.Forms.WebBrowser();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.wb_page4 = new System.Windows.Forms.WebBrowser();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.contextMenuStrip_Form = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Help_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.About_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.picUrlDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sellerCreditScoreDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.volumeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clickUrlDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.itemLocationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.itemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.gb_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.gb_wdList.SuspendLayout();
            this.contextMenuStrip_listBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_new)).BeginInit();
            this.gB_pic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picview)).BeginInit();
            this.contextMenuStrip_DGV.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.gb_dingzhi1.SuspendLayout();
            this.gb_page3_goodsFilter.SuspendLayout();
            this.gb_page3_topType.SuspendLayout();
            this.gb_dingzhi2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.contextMenuStrip_Form.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "0.gif");
            this.imageList1.Images.SetKeyName(1, "1.gif");
            this.imageList1.Images.SetKeyName(2, "2.gif");
            this.imageList1.Images.SetKeyName(3, "3.gif");
            this.imageList1.Images.SetKeyName(4, "4.gif");
            this.imageList1.Images.SetKeyName(5, "5.gif");
            this.imageList1.Images.SetKeyName(6, "6.gif");
            this.imageList1.Images.SetKeyName(7, "7.gif");
            this.imageList1.Images.SetKeyName(8, "8.gif");
            this.imageList1.Images.SetKeyName(9, "9.gif");
            this.imageList1.Images.SetKeyName(10, "10.gif");
            this.imageList1.Images.SetKeyName(11, "11.gif");
            this.imageList1.Images.SetKeyName(12, "12.gif");
            this.imageList1.Images.SetKeyName(13, "13.gif");
            this.imageList1.Images.SetKeyName(14, "14.gif");
            this.imageList1.Images.SetKeyName(15, "15.gif");
            this.imageList1.Images.SetKeyName(16, "16.gif");
            this.imageList1.Images.SetKeyName(17, "17.gif");
            this.imageList1.Images.SetKeyName(18, "18.gif");
            this.imageList1.Images.SetKeyName(19, "19.gif");
            this.imageList1.Images.SetKeyName(20, "20.gif");
            this.imageList1.Images.SetKeyName(21, "21.gif");
            // 
            // updateLink
            // 
            this.updateLink.AccessibleRole = System.Windows.Forms.AccessibleRole.PageTab;
            this.updateLink.AutoSize = true;
            this.updateLink.Location = new System.Drawing.Point(532, 539);
            this.updateLink.Name = "updateLink";
            this.updateLink.Size = new System.Drawing.Size(29, 12);
            this.updateLink.TabIndex = 7;
            this.updateLink.TabStop = true;
            this.updateLink.Text = "更新";
            this.updateLink.Visible = false;
            this.updateLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.updateLink_LinkClicked);
            // 
            // link_home
            // 
            this.link_home.AutoSize = true;
            this.link_home.Location = new System.Drawing.Point(77, 537);
            this.link_home.Name = "link_home";
            this.link_home.Size = new System.Drawing.Size(89, 12);
            this.link_home.TabIndex = 10;
            this.link_home.TabStop = true;
            this.link_home.Text = "官网：RANKTOOL.EXAMPLE";
            this.link_home.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_home_LinkClicked);
            // 
            // link_help
            // 
            this.link_help.AutoSize = true;
            this.link_help.Location = new System.Drawing.Point(378, 538);
            this.link_help.Name = "link_help";
            this.link_help.Size = new System.Drawing.Size(89, 12);
            this.link_help.TabIndex = 10;
            this.link_help.TabStop = true;
            this.link_help.Text = "微博：RankTool";
            this.link_help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_help_LinkClicked);
            // 
            // label_qun
            // 
            this.label_qun.AutoSize = true;
            this.label_qun.ForeColor = System.Drawing.Color.Red;
            this.label_qun.Location = new System.Drawing.Point(223, 538);
            this.label_qun.Name = "label_qun";
            this.label_qun.Size = new System.Drawing.Size(95, 12);
            this.label_qun.TabIndex = 11;
            this.label_qun.Text = "QQ群：100000000";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(246, 252, 255);
            this.tabPage2.Controls.Add(this.webBrowser1);
            this.tabPage2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPage2.Location = new System.Drawing.Point(4, 32);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(986, 559);
            this.tabPage2.TabIndex = 2;
            this.tabPage2.Text = "趋  势";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // webBrowser1
            // 
            this.webBrowser1.AllowWebBrowserDrop = false;
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.Location = new System.Drawing.Point(3, 3);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(980, 553);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.Url = new System.Uri("", System.UriKind.Relative);
            this.webBrowser1.WebBrowserShortcutsEnabled = false;
            this.webBrowser1.NewWindow += new System.ComponentModel.CancelEventHandler(this.webBrowser1_NewWindow);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(246, 252, 255);
            this.tabPage1.Controls.Add(this.q);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Controls.Add(this.label_qun);
            this.tabPage1.Controls.Add(this.link_help);
            this.tabPage1.Controls.Add(this.submit);
            this.tabPage1.Controls.Add(this.link_home);
            this.tabPage1.Controls.Add(this.gb_top);
            this.tabPage1.Controls.Add(this.pictureBox2);
            this.tabPage1.Controls.Add(this.gb_wdList);
            this.tabPage1.Controls.Add(this.pictureBox3);
            this.tabPage1.Controls.Add(this.updateLink);
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.Controls.Add(this.pic_new);
            this.tabPage1.Controls.Add(this.gB_pic);
            this.tabPage1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabPage1.Location = new System.Drawing.Point(4, 32);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(986, 559);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "搜  索";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // q
            // 
            this.q.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.q.ImeMode = System.Windows.Forms.ImeMode.On;
            this.q.Location = new System.Drawing.Point(6, 6);
            this.q.Name = "q";
            this.q.Size = new System.Drawing.Size(182, 32);
            this.q.TabIndex = 0;
            this.q.Text = "减肥";
            this.q.GotFocus += new System.EventHandler(this.q_GotFocus);
            this.q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.q_KeyPress);
            // 
            // button1
            // 
            this.button1.Image = global::TaobaoTools.Properties.Resources.fankui;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(873, 519);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(89, 30);
            this.button1.TabIndex = 12;
            this.button1.Text = "VIP通道";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // submit
            // 
            this.submit.Cursor = System.Windows.Forms.Cursors.Default;
            this.submit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.submit.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.submit.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.submit.Image = global::TaobaoTools.Properties.Resources.search20;
            this.submit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.submit.Location = new System.Drawing.Point(184, 6);
            this.submit.Name = "submit";
            this.submit.Size = new System.Drawing.Size(78, 32);
            this.submit.TabIndex = 1;
            this.submit.Text = "提交";
            this.submit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.submit.UseVisualStyleBackColor = false;
            this.submit.Click += new System.EventHandler(this.submit_Click);
            // 
            // gb_top
            // 
            this.gb_top.BackColor = System.Drawing.Color.FromArgb(246, 252, 255);
            this.gb_top.Controls.Add(this.wb_top);
            this.gb_top.Controls.Add(this.dataGridView1);
            this.gb_top.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gb_top.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gb_top.Location = new System.Drawing.Point(268, 4);
            this.gb_top.Name = "gb_top";
            this.gb_top.Size = new System.Drawing.Size(716, 505);
            this.gb_top.TabIndex = 5;
            this.gb_top.TabStop = false;
            this.gb_top.Text = "排行榜";
            // 
            // wb_top
            // 
            this.wb_top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wb_top.Location = new System.Drawing.Point(3, 19);
            this.wb_top.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb_top.Name = "wb_top";
            this.wb_top.Size = new System.Drawing.Size(710, 483);
            this.wb_top.TabIndex = 7;
            this.wb_top.NewWindow += new System.ComponentModel.CancelEventHandler(this.wb_top_NewWindow);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(246, 252, 255);
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.picUrlDataGridViewTextBoxColumn,
            this.Title,
            this.sellerCreditScoreDataGridViewTextBoxColumn,
            this.volumeDataGridViewTextBoxColumn,
            this.priceDataGridViewTextBoxColumn,
            this.clickUrlDataGridViewTextBoxColumn,
            this.itemLocationDataGridViewTextBoxColumn,
            this.PicUrl});
            this.dataGridView1.DataSource = this.itemBindingSource;
            this.dataGridView1.GridColor = System.Drawing.SystemColors.ActiveCaption;
            this.dataGridView1.Location = new System.Drawing.Point(9, 17);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(89, 186, 247);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(700, 483);
            this.dataGridView1.TabIndex = 4;
            this.dataGridView1.Visible = false;
            this.dataGridView1.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellMouseLeave);
            this.dataGridView1.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellMouseEnter);
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.RowContextMenuStripNeeded += new System.Windows.Forms.DataGridViewRowContextMenuStripNeededEventHandler(this.dataGridView1_RowContextMenuStripNeeded);
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // Title
            // 
            this.Title.DataPropertyName = "Title";
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.Title.DefaultCellStyle = dataGridViewCellStyle3;
            this.Title.HeaderText = "标题";
            this.Title.Name = "Title";
            this.Title.ReadOnly = true;
            this.Title.Width = 288;
            // 
            // PicUrl
            // 
            this.PicUrl.DataPropertyName = "PicUrl";
            this.PicUrl.HeaderText = "图片";
            this.PicUrl.Name = "PicUrl";
            this.PicUrl.ReadOnly = true;
            this.PicUrl.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::TaobaoTools.Properties.Resources.home32;
            this.pictureBox2.Location = new System.Drawing.Point(40, 527);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(33, 29);
            this.pictureBox2.TabIndex = 9;
            this.pictureBox2.TabStop = false;
            // 
            // gb_wdList
            // 
            this.gb_wdList.BackColor = System.Drawing.Color.FromArgb(246, 252, 255);
            this.gb_wdList.Controls.Add(this.bt_removeWd);
            this.gb_wdList.Controls.Add(this.bt_clearWd);
            this.gb_wdList.Controls.Add(this.listBox_wds);
            this.gb_wdList.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gb_wdList.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gb_wdList.Location = new System.Drawing.Point(4, 43);
            this.gb_wdList.Name = "gb_wdList";
            this.gb_wdList.Size = new System.Drawing.Size(257, 216);
            this.gb_wdList.TabIndex = 6;
            this.gb_wdList.TabStop = false;
            this.gb_wdList.Text = "关键词列表";
            // 
            // bt_removeWd
            // 
            this.bt_removeWd.Location = new System.Drawing.Point(180, 181);
            this.bt_removeWd.Name = "bt_removeWd";
            this.bt_removeWd.Size = new System.Drawing.Size(40, 22);
            this.bt_removeWd.TabIndex = 2;
            this.bt_removeWd.Text = "移除";
            this.bt_removeWd.UseVisualStyleBackColor = true;
            this.bt_removeWd.Click += new System.EventHandler(this.bt_removeWd_Click);
            // 
            // bt_clearWd
            // 
            this.bt_clearWd.Location = new System.Drawing.Point(46, 181);
            this.bt_clearWd.Name = "bt_clearWd";
            this.bt_clearWd.Size = new System.Drawing.Size(40, 22);
            this.bt_clearWd.TabIndex = 1;
            this.bt_clearWd.Text = "清空";
            this.bt_clearWd.UseVisualStyleBackColor = true;
            this.bt_clearWd.Click += new System.EventHandler(this.bt_clearWd_Click);
            // 
            // listBox_wds
            // 
            this.listBox_wds.BackColor = System.Drawing.Color.FromArgb(246, 252, 255);
            this.listBox_wds.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBox_wds.ContextMenuStrip = this.contextMenuStrip_listBox;
            this.listBox_wds.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBox_wds.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listBox_wds.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.listBox_wds.FormattingEnabled = true;
            this.listBox_wds.ItemHeight = 17;
            this.listBox_wds.Location = new System.Drawing.Point(24, 22);
            this.listBox_wds.Name = "listBox_wds";
            this.listBox_wds.Size = new System.Drawing.Size(225, 153);
            this.listBox_wds.TabIndex = 0;
            this.listBox_wds.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBox_wds_DrawItem);
            this.listBox_wds.Click += new System.EventHandler(this.listBox_wds_Click);
            // 
            // contextMenuStrip_listBox
            // 
            this.contextMenuStrip_listBox.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copy});
            this.contextMenuStrip_listBox.Name = "contextMenuStrip_listBox";
            this.contextMenuStrip_listBox.Size = new System.Drawing.Size(95, 26);
            // 
            // copy
            // 
            this.copy.Name = "copy";
            this.copy.Size = new System.Drawing.Size(94, 22);
            this.copy.Text = "复制";
            this.copy.Click += new System.EventHandler(this.copy_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::TaobaoTools.Properties.Resources.qun;
            this.pictureBox3.Location = new System.Drawing.Point(186, 527);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(33, 29);
            this.pictureBox3.TabIndex = 9;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(342, 525);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // pic_new
            // 
            this.pic_new.Image = global::TaobaoTools.Properties.Resources.new322;
            this.pic_new.Location = new System.Drawing.Point(496, 528);
            this.pic_new.Name = "pic_new";
            this.pic_new.Size = new System.Drawing.Size(32, 30);
            this.pic_new.TabIndex = 8;
            this.pic_new.TabStop = false;
            this.pic_new.Visible = false;
            // 
            // gB_pic
            // 
            this.gB_pic.BackColor = System.Drawing.Color.FromArgb(246, 252, 255);
            this.gB_pic.Controls.Add(this.tips);
            this.gB_pic.Controls.Add(this.picview);
            this.gB_pic.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gB_pic.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gB_pic.Location = new System.Drawing.Point(4, 268);
            this.gB_pic.Name = "gB_pic";
            this.gB_pic.Size = new System.Drawing.Size(257, 241);
            this.gB_pic.TabIndex = 7;
            this.gB_pic.TabStop = false;
            this.gB_pic.Text = "操作提示";
            // 
            // tips
            // 
            this.tips.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tips.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.tips.Location = new System.Drawing.Point(12, 31);
            this.tips.Name = "tips";
            this.tips.Size = new System.Drawing.Size(237, 104);
            this.tips.TabIndex = 5;
            this.tips.Text = "    1.输入关键词按回车或点击“提交”按钮；                                                        2.在左侧“关键词列表”中选择要查询的关键词；                                                 3、点击“信用”、“销量”和“价格”可进行相应排序。";
            // 
            // picview
            // 
            this.picview.Location = new System.Drawing.Point(6, 17);
            this.picview.Name = "picview";
            this.picview.Size = new System.Drawing.Size(245, 219);
            this.picview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picview.TabIndex = 0;
            this.picview.TabStop = false;
            this.picview.Visible = false;
            // 
            // contextMenuStrip_DGV
            // 
            this.contextMenuStrip_DGV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyRowToolStripMenuItem,
            this.exportToolStripMenuItem});
            this.contextMenuStrip_DGV.Name = "contextMenuStrip_DGV";
            this.contextMenuStrip_DGV.Size = new System.Drawing.Size(119, 48);
            // 
            // copyRowToolStripMenuItem
            // 
            this.copyRowToolStripMenuItem.Name = "copyRowToolStripMenuItem";
            this.copyRowToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.copyRowToolStripMenuItem.Text = "复制文本";
            this.copyRowToolStripMenuItem.Click += new System.EventHandler(this.copyRowToolStripMenuItem_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.exportToolStripMenuItem.Text = "导出数据";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl1.ItemSize = new System.Drawing.Size(200, 28);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(994, 595);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 13;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(246, 252, 255);
            this.tabPage3.Controls.Add(this.gb_dingzhi1);
            this.tabPage3.Controls.Add(this.gb_dingzhi2);
            this.tabPage3.Font = new System.Drawing.Font("宋体", 9F);
            this.tabPage3.Location = new System.Drawing.Point(4, 32);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(986, 559);
            this.tabPage3.TabIndex = 3;
            this.tabPage3.Text = "定  制";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // gb_dingzhi1
            // 
            this.gb_dingzhi1.Controls.Add(this.lb_page3_tips);
            this.gb_dingzhi1.Controls.Add(this.bt_Import);
            this.gb_dingzhi1.Controls.Add(this.cb_name);
            this.gb_dingzhi1.Controls.Add(this.tb_name);
            this.gb_dingzhi1.Controls.Add(this.label5);
            this.gb_dingzhi1.Controls.Add(this.cb_history);
            this.gb_dingzhi1.Controls.Add(this.bt_clearHistory);
            this.gb_dingzhi1.Controls.Add(this.listBox1_page3);
            this.gb_dingzhi1.Controls.Add(this.label4);
            this.gb_dingzhi1.Controls.Add(this.label3);
            this.gb_dingzhi1.Controls.Add(this.label2);
            this.gb_dingzhi1.Controls.Add(this.label1);
            this.gb_dingzhi1.Controls.Add(this.bt_listbox_clear);
            this.gb_dingzhi1.Controls.Add(this.bt_remove);
            this.gb_dingzhi1.Controls.Add(this.bt_L3_SlcAll);
            this.gb_dingzhi1.Controls.Add(this.bt_L2_SlcAll);
            this.gb_dingzhi1.Controls.Add(this.bt_L1_SlcAll);
            this.gb_dingzhi1.Controls.Add(this.bt_upMove);
            this.gb_dingzhi1.Controls.Add(this.bt_L3_UnSlc);
            this.gb_dingzhi1.Controls.Add(this.bt_L2_UnSlc);
            this.gb_dingzhi1.Controls.Add(this.bt_L1_UnSlc);
            this.gb_dingzhi1.Controls.Add(this.bt_downMove);
            this.gb_dingzhi1.Controls.Add(this.ckListBox_L3);
            this.gb_dingzhi1.Controls.Add(this.ckListBox_L2);
            this.gb_dingzhi1.Controls.Add(this.ckListBox_L1);
            this.gb_dingzhi1.Controls.Add(this.gb_page3_goodsFilter);
            this.gb_dingzhi1.Controls.Add(this.gb_page3_topType);
            this.gb_dingzhi1.Controls.Add(this.bt_export);
            this.gb_dingzhi1.Controls.Add(this.bt_random);
            this.gb_dingzhi1.Controls.Add(this.bt_page_cancel);
            this.gb_dingzhi1.Controls.Add(this.bt_page_ok);
            this.gb_dingzhi1.Location = new System.Drawing.Point(0, 0);
            this.gb_dingzhi1.Name = "gb_dingzhi1";
            this.gb_dingzhi1.Size = new System.Drawing.Size(980, 275);
            this.gb_dingzhi1.TabIndex = 2;
            this.gb_dingzhi1.TabStop = false;
            this.gb_dingzhi1.Text = "设置定制条件";
            // 
            // lb_page3_tips
            // 
            this.lb_page3_tips.AutoSize = true;
            this.lb_page3_tips.Location = new System.Drawing.Point(10, 257);
            this.lb_page3_tips.Name = "lb_page3_tips";
            this.lb_page3_tips.Size = new System.Drawing.Size(839, 12);
            this.lb_page3_tips.TabIndex = 14;
            this.lb_page3_tips.Text = "操作提示：1、选择榜单类型和筛选范围；2、勾选需要定制的分类（最多显示12项）；3、点击确定生成榜单。（“碰碰运气”按钮可以代替第2、3步操作。）";
            // 
            // bt_Import
            // 
            this.bt_Import.Location = new System.Drawing.Point(828, 171);
            this.bt_Import.Name = "bt_Import";
            this.bt_Import.Size = new System.Drawing.Size(49, 23);
            this.bt_Import.TabIndex = 13;
            this.bt_Import.Text = "导入…";
            this.bt_Import.UseVisualStyleBackColor = true;
            this.bt_Import.Click += new System.EventHandler(this.bt_Import_Click);
            // 
            // cb_name
            // 
            this.cb_name.AutoSize = true;
            this.cb_name.Location = new System.Drawing.Point(815, 51);
            this.cb_name.Name = "cb_name";
            this.cb_name.Size = new System.Drawing.Size(84, 16);
            this.cb_name.TabIndex = 12;
            this.cb_name.Text = "自定义标题";
            this.cb_name.UseVisualStyleBackColor = true;
            this.cb_name.CheckedChanged += new System.EventHandler(this.cb_name_CheckedChanged);
            // 
            // tb_name
            // 
            this.tb_name.Enabled = false;
            this.tb_name.Location = new System.Drawing.Point(815, 71);
            this.tb_name.Name = "tb_name";
            this.tb_name.Size = new System.Drawing.Size(143, 21);
            this.tb_name.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "历史记录：";
            // 
            // cb_history
            // 
            this.cb_history.DropDownHeight = 300;
            this.cb_history.FormattingEnabled = true;
            this.cb_history.IntegralHeight = false;
            this.cb_history.Location = new System.Drawing.Point(104, 15);
            this.cb_history.Name = "cb_history";
            this.cb_history.Size = new System.Drawing.Size(785, 20);
            this.cb_history.TabIndex = 9;
            this.cb_history.SelectionChangeCommitted += new System.EventHandler(this.cb_history_SelectionChangeCommitted);
            this.cb_history.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_history_KeyDown);
            this.cb_history.DropDown += new System.EventHandler(this.cb_history_DropDown);
            // 
            // bt_clearHistory
            // 
            this.bt_clearHistory.Location = new System.Drawing.Point(895, 15);
            this.bt_clearHistory.Name = "bt_clearHistory";
            this.bt_clearHistory.Size = new System.Drawing.Size(69, 23);
            this.bt_clearHistory.TabIndex = 8;
            this.bt_clearHistory.Text = "清除历史";
            this.bt_clearHistory.UseVisualStyleBackColor = true;
            this.bt_clearHistory.Click += new System.EventHandler(this.bt_clearHistory_Click);
            // 
            // listBox1_page3
            // 
            this.listBox1_page3.FormattingEnabled = true;
            this.listBox1_page3.ItemHeight = 12;
            this.listBox1_page3.Location = new System.Drawing.Point(644, 66);
            this.listBox1_page3.Name = "listBox1_page3";
            this.listBox1_page3.Size = new System.Drawing.Size(136, 124);
            this.listBox1_page3.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(642, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "已添加分类：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(459, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "三级分类：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(297, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "二级分类：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(137, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "一级分类：";
            // 
            // bt_listbox_clear
            // 
            this.bt_listbox_clear.Location = new System.Drawing.Point(743, 215);
            this.bt_listbox_clear.Name = "bt_listbox_clear";
            this.bt_listbox_clear.Size = new System.Drawing.Size(37, 21);
            this.bt_listbox_clear.TabIndex = 5;
            this.bt_listbox_clear.Text = "清空";
            this.bt_listbox_clear.UseVisualStyleBackColor = true;
            this.bt_listbox_clear.Click += new System.EventHandler(this.bt_listbox_clear_Click);
            // 
            // bt_remove
            // 
            this.bt_remove.Location = new System.Drawing.Point(644, 216);
            this.bt_remove.Name = "bt_remove";
            this.bt_remove.Size = new System.Drawing.Size(37, 21);
            this.bt_remove.TabIndex = 5;
            this.bt_remove.Text = "移除";
            this.bt_remove.UseVisualStyleBackColor = true;
            this.bt_remove.Click += new System.EventHandler(this.bt_remove_Click);
            // 
            // bt_L3_SlcAll
            // 
            this.bt_L3_SlcAll.Location = new System.Drawing.Point(461, 214);
            this.bt_L3_SlcAll.Name = "bt_L3_SlcAll";
            this.bt_L3_SlcAll.Size = new System.Drawing.Size(38, 21);
            this.bt_L3_SlcAll.TabIndex = 5;
            this.bt_L3_SlcAll.Text = "全选";
            this.bt_L3_SlcAll.UseVisualStyleBackColor = true;
            this.bt_L3_SlcAll.Click += new System.EventHandler(this.bt_L3_SlcAll_Click);
            // 
            // bt_L2_SlcAll
            // 
            this.bt_L2_SlcAll.Location = new System.Drawing.Point(299, 215);
            this.bt_L2_SlcAll.Name = "bt_L2_SlcAll";
            this.bt_L2_SlcAll.Size = new System.Drawing.Size(38, 21);
            this.bt_L2_SlcAll.TabIndex = 5;
            this.bt_L2_SlcAll.Text = "全选";
            this.bt_L2_SlcAll.UseVisualStyleBackColor = true;
            this.bt_L2_SlcAll.Click += new System.EventHandler(this.bt_L2_SlcAll_Click);
            // 
            // bt_L1_SlcAll
            // 
            this.bt_L1_SlcAll.Location = new System.Drawing.Point(139, 217);
            this.bt_L1_SlcAll.Name = "bt_L1_SlcAll";
            this.bt_L1_SlcAll.Size = new System.Drawing.Size(38, 21);
            this.bt_L1_SlcAll.TabIndex = 5;
            this.bt_L1_SlcAll.Text = "全选";
            this.bt_L1_SlcAll.UseVisualStyleBackColor = true;
            this.bt_L1_SlcAll.Click += new System.EventHandler(this.bt_L1_SlcAll_Click);
            // 
            // bt_upMove
            // 
            this.bt_upMove.Location = new System.Drawing.Point(609, 99);
            this.bt_upMove.Name = "bt_upMove";
            this.bt_upMove.Size = new System.Drawing.Size(38, 21);
            this.bt_upMove.TabIndex = 5;
            this.bt_upMove.Text = "上移";
            this.bt_upMove.UseVisualStyleBackColor = true;
            this.bt_upMove.Click += new System.EventHandler(this.bt_upMove_Click);
            // 
            // bt_L3_UnSlc
            // 
            this.bt_L3_UnSlc.Location = new System.Drawing.Point(543, 214);
            this.bt_L3_UnSlc.Name = "bt_L3_UnSlc";
            this.bt_L3_UnSlc.Size = new System.Drawing.Size(38, 21);
            this.bt_L3_UnSlc.TabIndex = 5;
            this.bt_L3_UnSlc.Text = "反选";
            this.bt_L3_UnSlc.UseVisualStyleBackColor = true;
            this.bt_L3_UnSlc.Click += new System.EventHandler(this.bt_L3_UnSlc_Click);
            // 
            // bt_L2_UnSlc
            // 
            this.bt_L2_UnSlc.Location = new System.Drawing.Point(381, 215);
            this.bt_L2_UnSlc.Name = "bt_L2_UnSlc";
            this.bt_L2_UnSlc.Size = new System.Drawing.Size(38, 21);
            this.bt_L2_UnSlc.TabIndex = 5;
            this.bt_L2_UnSlc.Text = "反选";
            this.bt_L2_UnSlc.UseVisualStyleBackColor = true;
            this.bt_L2_UnSlc.Click += new System.EventHandler(this.bt_L2_UnSlc_Click);
            // 
            // bt_L1_UnSlc
            // 
            this.bt_L1_UnSlc.Location = new System.Drawing.Point(221, 217);
            this.bt_L1_UnSlc.Name = "bt_L1_UnSlc";
            this.bt_L1_UnSlc.Size = new System.Drawing.Size(38, 21);
            this.bt_L1_UnSlc.TabIndex = 5;
            this.bt_L1_UnSlc.Text = "反选";
            this.bt_L1_UnSlc.UseVisualStyleBackColor = true;
            this.bt_L1_UnSlc.Click += new System.EventHandler(this.bt_L1_UnSlc_Click);
            // 
            // bt_downMove
            // 
            this.bt_downMove.Location = new System.Drawing.Point(609, 131);
            this.bt_downMove.Name = "bt_downMove";
            this.bt_downMove.Size = new System.Drawing.Size(38, 21);
            this.bt_downMove.TabIndex = 5;
            this.bt_downMove.Text = "下移";
            this.bt_downMove.UseVisualStyleBackColor = true;
            this.bt_downMove.Click += new System.EventHandler(this.bt_downMove_Click);
            // 
            // ckListBox_L3
            // 
            this.ckListBox_L3.FormattingEnabled = true;
            this.ckListBox_L3.Location = new System.Drawing.Point(461, 66);
            this.ckListBox_L3.Name = "ckListBox_L3";
            this.ckListBox_L3.Size = new System.Drawing.Size(120, 148);
            this.ckListBox_L3.TabIndex = 4;
            this.ckListBox_L3.SelectedIndexChanged += new System.EventHandler(this.ckListBox_L3_SelectedIndexChanged);
            this.ckListBox_L3.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.ckListBox_L3_ItemCheck);
            // 
            // ckListBox_L2
            // 
            this.ckListBox_L2.FormattingEnabled = true;
            this.ckListBox_L2.Location = new System.Drawing.Point(299, 66);
            this.ckListBox_L2.Name = "ckListBox_L2";
            this.ckListBox_L2.Size = new System.Drawing.Size(120, 148);
            this.ckListBox_L2.TabIndex = 4;
            this.ckListBox_L2.SelectedIndexChanged += new System.EventHandler(this.ckListBox_L2_SelectedIndexChanged);
            this.ckListBox_L2.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.ckListBox_L2_ItemCheck);
            // 
            // ckListBox_L1
            // 
            this.ckListBox_L1.FormattingEnabled = true;
            this.ckListBox_L1.Location = new System.Drawing.Point(139, 66);
            this.ckListBox_L1.Name = "ckListBox_L1";
            this.ckListBox_L1.Size = new System.Drawing.Size(120, 148);
            this.ckListBox_L1.TabIndex = 4;
            this.ckListBox_L1.SelectedIndexChanged += new System.EventHandler(this.ckListBox_L1_SelectedIndexChanged);
            this.ckListBox_L1.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.ckListBox_L1_ItemCheck);
            // 
            // gb_page3_goodsFilter
            // 
            this.gb_page3_goodsFilter.Controls.Add(this.rb_goodsFilter_B2C);
            this.gb_page3_goodsFilter.Controls.Add(this.rb_goodsFilter_C2C);
            this.gb_page3_goodsFilter.Controls.Add(this.rb_goodsFilter_All);
            this.gb_page3_goodsFilter.Location = new System.Drawing.Point(12, 134);
            this.gb_page3_goodsFilter.Name = "gb_page3_goodsFilter";
            this.gb_page3_goodsFilter.Size = new System.Drawing.Size(91, 103);
            this.gb_page3_goodsFilter.TabIndex = 3;
            this.gb_page3_goodsFilter.TabStop = false;
            this.gb_page3_goodsFilter.Text = "商品筛选";
            // 
            // rb_goodsFilter_B2C
            // 
            this.rb_goodsFilter_B2C.AutoSize = true;
            this.rb_goodsFilter_B2C.Location = new System.Drawing.Point(13, 71);
            this.rb_goodsFilter_B2C.Name = "rb_goodsFilter_B2C";
            this.rb_goodsFilter_B2C.Size = new System.Drawing.Size(71, 16);
            this.rb_goodsFilter_B2C.TabIndex = 0;
            this.rb_goodsFilter_B2C.Text = "商城商品";
            this.rb_goodsFilter_B2C.UseVisualStyleBackColor = true;
            // 
            // rb_goodsFilter_C2C
            // 
            this.rb_goodsFilter_C2C.AutoSize = true;
            this.rb_goodsFilter_C2C.Location = new System.Drawing.Point(14, 46);
            this.rb_goodsFilter_C2C.Name = "rb_goodsFilter_C2C";
            this.rb_goodsFilter_C2C.Size = new System.Drawing.Size(71, 16);
            this.rb_goodsFilter_C2C.TabIndex = 0;
            this.rb_goodsFilter_C2C.Text = "集市商品";
            this.rb_goodsFilter_C2C.UseVisualStyleBackColor = true;
            this.rb_goodsFilter_C2C.CheckedChanged += new System.EventHandler(this.rb_goodsFilter_C2C_CheckedChanged);
            // 
            // rb_goodsFilter_All
            // 
            this.rb_goodsFilter_All.AutoSize = true;
            this.rb_goodsFilter_All.Checked = true;
            this.rb_goodsFilter_All.Location = new System.Drawing.Point(13, 20);
            this.rb_goodsFilter_All.Name = "rb_goodsFilter_All";
            this.rb_goodsFilter_All.Size = new System.Drawing.Size(71, 16);
            this.rb_goodsFilter_All.TabIndex = 0;
            this.rb_goodsFilter_All.TabStop = true;
            this.rb_goodsFilter_All.Text = "全部商品";
            this.rb_goodsFilter_All.UseVisualStyleBackColor = true;
            this.rb_goodsFilter_All.CheckedChanged += new System.EventHandler(this.rb_goodsFilter_All_CheckedChanged);
            // 
            // gb_page3_topType
            // 
            this.gb_page3_topType.Controls.Add(this.rb_page3_topType_hot);
            this.gb_page3_topType.Controls.Add(this.rb_page3_topType_up);
            this.gb_page3_topType.Location = new System.Drawing.Point(12, 51);
            this.gb_page3_topType.Name = "gb_page3_topType";
            this.gb_page3_topType.Size = new System.Drawing.Size(91, 77);
            this.gb_page3_topType.TabIndex = 3;
            this.gb_page3_topType.TabStop = false;
            this.gb_page3_topType.Text = "榜单类型";
            // 
            // rb_page3_topType_hot
            // 
            this.rb_page3_topType_hot.AutoSize = true;
            this.rb_page3_topType_hot.Checked = true;
            this.rb_page3_topType_hot.Location = new System.Drawing.Point(13, 20);
            this.rb_page3_topType_hot.Name = "rb_page3_topType_hot";
            this.rb_page3_topType_hot.Size = new System.Drawing.Size(71, 16);
            this.rb_page3_topType_hot.TabIndex = 0;
            this.rb_page3_topType_hot.TabStop = true;
            this.rb_page3_topType_hot.Text = "销量最大";
            this.rb_page3_topType_hot.UseVisualStyleBackColor = true;
            this.rb_page3_topType_hot.CheckedChanged += new System.EventHandler(this.rb_page3_topType_hot_CheckedChanged);
            // 
            // rb_page3_topType_up
            // 
            this.rb_page3_topType_up.AutoSize = true;
            this.rb_page3_topType_up.Location = new System.Drawing.Point(13, 47);
            this.rb_page3_topType_up.Name = "rb_page3_topType_up";
            this.rb_page3_topType_up.Size = new System.Drawing.Size(71, 16);
            this.rb_page3_topType_up.TabIndex = 0;
            this.rb_page3_topType_up.Text = "上升最快";
            this.rb_page3_topType_up.UseVisualStyleBackColor = true;
            // 
            // bt_export
            // 
            this.bt_export.Location = new System.Drawing.Point(909, 171);
            this.bt_export.Name = "bt_export";
            this.bt_export.Size = new System.Drawing.Size(49, 23);
            this.bt_export.TabIndex = 1;
            this.bt_export.Text = "导出…";
            this.bt_export.UseVisualStyleBackColor = true;
            this.bt_export.Click += new System.EventHandler(this.bt_export_Click);
            // 
            // bt_random
            // 
            this.bt_random.Location = new System.Drawing.Point(828, 124);
            this.bt_random.Name = "bt_random";
            this.bt_random.Size = new System.Drawing.Size(130, 23);
            this.bt_random.TabIndex = 1;
            this.bt_random.Text = "碰碰运气";
            this.bt_random.UseVisualStyleBackColor = true;
            this.bt_random.Click += new System.EventHandler(this.bt_random_Click);
            // 
            // bt_page_cancel
            // 
            this.bt_page_cancel.Location = new System.Drawing.Point(828, 213);
            this.bt_page_cancel.Name = "bt_page_cancel";
            this.bt_page_cancel.Size = new System.Drawing.Size(49, 23);
            this.bt_page_cancel.TabIndex = 1;
            this.bt_page_cancel.Text = "取消";
            this.bt_page_cancel.UseVisualStyleBackColor = true;
            this.bt_page_cancel.Click += new System.EventHandler(this.bt_page_cancel_Click);
            // 
            // bt_page_ok
            // 
            this.bt_page_ok.Location = new System.Drawing.Point(909, 214);
            this.bt_page_ok.Name = "bt_page_ok";
            this.bt_page_ok.Size = new System.Drawing.Size(49, 23);
            this.bt_page_ok.TabIndex = 0;
            this.bt_page_ok.Text = "确定";
            this.bt_page_ok.UseVisualStyleBackColor = true;
            this.bt_page_ok.Click += new System.EventHandler(this.bt_page_ok_Click);
            // 
            // gb_dingzhi2
            // 
            this.gb_dingzhi2.Controls.Add(this.bt_page3_Reset);
            this.gb_dingzhi2.Controls.Add(this.webBrowser2);
            this.gb_dingzhi2.Location = new System.Drawing.Point(0, 0);
            this.gb_dingzhi2.Name = "gb_dingzhi2";
            this.gb_dingzhi2.Size = new System.Drawing.Size(980, 568);
            this.gb_dingzhi2.TabIndex = 1;
            this.gb_dingzhi2.TabStop = false;
            // 
            // bt_page3_Reset
            // 
            this.bt_page3_Reset.Location = new System.Drawing.Point(895, 15);
            this.bt_page3_Reset.Name = "bt_page3_Reset";
            this.bt_page3_Reset.Size = new System.Drawing.Size(62, 21);
            this.bt_page3_Reset.TabIndex = 2;
            this.bt_page3_Reset.Text = "设置";
            this.bt_page3_Reset.UseVisualStyleBackColor = true;
            this.bt_page3_Reset.Visible = false;
            this.bt_page3_Reset.Click += new System.EventHandler(this.bt_page3_Reset_Click);
            // 
            // webBrowser2
            // 
            this.webBrowser2.AllowWebBrowserDrop = false;
            this.webBrowser2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser2.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser2.Location = new System.Drawing.Point(3, 17);
            this.webBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.ScrollBarsEnabled = false;
            this.webBrowser2.Size = new System.Drawing.Size(974, 548);
            this.webBrowser2.TabIndex = 0;
            this.webBrowser2.Url = new System.Uri("about:blank", System.UriKind.Absolute);
            this.webBrowser2.WebBrowserShortcutsEnabled = false;
            this.webBrowser2.NewWindow += new System.ComponentModel.CancelEventHandler(this.webBrowser2_NewWindow);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.wb_page4);
            this.tabPage4.Location = new System.Drawing.Point(4, 21);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(986, 570);
            this.tabPage4.TabIndex = 4;
            this.tabPage4.Text = "链  接";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // wb_page4
            // 
            this.wb_page4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wb_page4.IsWebBrowserContextMenuEnabled = false;
            this.wb_page4.Location = new System.Drawing.Point(3, 3);
            this.wb_page4.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb_page4.Name = "wb_page4";
            this.wb_page4.ScrollBarsEnabled = false;
            this.wb_page4.Size = new System.Drawing.Size(980, 564);
            this.wb_page4.TabIndex = 0;
            this.wb_page4.WebBrowserShortcutsEnabled = false;
            this.wb_page4.NewWindow += new System.ComponentModel.CancelEventHandler(this.wb_page4_NewWindow);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // contextMenuStrip_Form
            // 
            this.contextMenuStrip_Form.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Help_toolStripMenuItem,
            this.About_toolStripMenuItem});
            this.contextMenuStrip_Form.Name = "contextMenuStrip_Form";
            this.contextMenuStrip_Form.Size = new System.Drawing.Size(167, 48);
            // 
            // Help_toolStripMenuItem
            // 
            this.Help_toolStripMenuItem.Name = "Help_toolStripMenuItem";
            this.Help_toolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.Help_toolStripMenuItem.Text = "查看帮助";
            this.Help_toolStripMenuItem.Click += new System.EventHandler(this.Help_toolStripMenuItem_Click);
            // 
            // About_toolStripMenuItem
            // 
            this.About_toolStripMenuItem.Name = "About_toolStripMenuItem";
            this.About_toolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.About_toolStripMenuItem.Text = "关于 TaobaoTools";
            this.About_toolStripMenuItem.Click += new System.EventHandler(this.About_toolStripMenuItem_Click);
            // 
            // picUrlDataGridViewTextBoxColumn
            // 
            this.picUrlDataGridViewTextBoxColumn.DataPropertyName = "No";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.picUrlDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.picUrlDataGridViewTextBoxColumn.HeaderText = "排名";
            this.picUrlDataGridViewTextBoxColumn.Name = "picUrlDataGridViewTextBoxColumn";
            this.picUrlDataGridViewTextBoxColumn.ReadOnly = true;
            this.picUrlDataGridViewTextBoxColumn.Width = 60;
            // 
            // sellerCreditScoreDataGridViewTextBoxColumn
            // 
            this.sellerCreditScoreDataGridViewTextBoxColumn.DataPropertyName = "SellerCreditScoreImage";
            this.sellerCreditScoreDataGridViewTextBoxColumn.HeaderText = "信用等级";
            this.sellerCreditScoreDataGridViewTextBoxColumn.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.sellerCreditScoreDataGridViewTextBoxColumn.Name = "sellerCreditScoreDataGridViewTextBoxColumn";
            this.sellerCreditScoreDataGridViewTextBoxColumn.ReadOnly = true;
            this.sellerCreditScoreDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.sellerCreditScoreDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // volumeDataGridViewTextBoxColumn
            // 
            this.volumeDataGridViewTextBoxColumn.DataPropertyName = "Volume";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.volumeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.volumeDataGridViewTextBoxColumn.HeaderText = "销量";
            this.volumeDataGridViewTextBoxColumn.Name = "volumeDataGridViewTextBoxColumn";
            this.volumeDataGridViewTextBoxColumn.ReadOnly = true;
            this.volumeDataGridViewTextBoxColumn.Width = 80;
            // 
            // priceDataGridViewTextBoxColumn
            // 
            this.priceDataGridViewTextBoxColumn.DataPropertyName = "Price";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.priceDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.priceDataGridViewTextBoxColumn.HeaderText = "价格";
            this.priceDataGridViewTextBoxColumn.Name = "priceDataGridViewTextBoxColumn";
            this.priceDataGridViewTextBoxColumn.ReadOnly = true;
            this.priceDataGridViewTextBoxColumn.Width = 80;
            // 
            // clickUrlDataGridViewTextBoxColumn
            // 
            this.clickUrlDataGridViewTextBoxColumn.DataPropertyName = "ClickUrl";
            this.clickUrlDataGridViewTextBoxColumn.HeaderText = "网址";
            this.clickUrlDataGridViewTextBoxColumn.Name = "clickUrlDataGridViewTextBoxColumn";
            this.clickUrlDataGridViewTextBoxColumn.ReadOnly = true;
            this.clickUrlDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clickUrlDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clickUrlDataGridViewTextBoxColumn.Text = "";
            this.clickUrlDataGridViewTextBoxColumn.Visible = false;
            // 
            // itemLocationDataGridViewTextBoxColumn
            // 
            this.itemLocationDataGridViewTextBoxColumn.DataPropertyName = "ItemLocation";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.itemLocationDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.itemLocationDataGridViewTextBoxColumn.HeaderText = "操作";
            this.itemLocationDataGridViewTextBoxColumn.Name = "itemLocationDataGridViewTextBoxColumn";
            this.itemLocationDataGridViewTextBoxColumn.ReadOnly = true;
            this.itemLocationDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.itemLocationDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.itemLocationDataGridViewTextBoxColumn.Text = "查看详情";
            this.itemLocationDataGridViewTextBoxColumn.UseColumnTextForLinkValue = true;
            this.itemLocationDataGridViewTextBoxColumn.Width = 120;
            // 
            // itemBindingSource
            // 
            this.itemBindingSource.DataSource = typeof(TaobaoTools.item);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(246, 252, 255);
            this.ClientSize = new System.Drawing.Size(994, 595);
            this.ContextMenuStrip = this.contextMenuStrip_Form;
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "淘宝排行榜工具";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.tabPage2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.gb_top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.gb_wdList.ResumeLayout(false);
            this.contextMenuStrip_listBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_new)).EndInit();
            this.gB_pic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picview)).EndInit();
            this.contextMenuStrip_DGV.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.gb_dingzhi1.ResumeLayout(false);
            this.gb_dingzhi1.PerformLayout();
            this.gb_page3_goodsFilter.ResumeLayout(false);
            this.gb_page3_goodsFilter.PerformLayout();
            this.gb_page3_topType.ResumeLayout(false);
            this.gb_page3_topType.PerformLayout();
            this.gb_dingzhi2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.contextMenuStrip_Form.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.itemBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource itemBindingSource;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.LinkLabel updateLink;
        private System.Windows.Forms.PictureBox pic_new;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.LinkLabel link_home;
        private System.Windows.Forms.LinkLabel link_help;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label_qun;
        private System.Windows.Forms.Button button1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TextBox q;
        private System.Windows.Forms.GroupBox gB_pic;
        private System.Windows.Forms.PictureBox picview;
        private System.Windows.Forms.Label tips;
        private System.Windows.Forms.Button submit;
        private System.Windows.Forms.GroupBox gb_top;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn picUrlDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Title;
        private System.Windows.Forms.DataGridViewImageColumn sellerCreditScoreDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn volumeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn clickUrlDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn itemLocationDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn PicUrl;
        private System.Windows.Forms.GroupBox gb_wdList;
        private System.Windows.Forms.ListBox listBox_wds;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.WebBrowser webBrowser2;
        private System.Windows.Forms.GroupBox gb_dingzhi2;
        private System.Windows.Forms.GroupBox gb_dingzhi1;
        private System.Windows.Forms.Button bt_page3_Reset;
        private System.Windows.Forms.Button bt_page_cancel;
        private System.Windows.Forms.Button bt_page_ok;
        private System.Windows.Forms.GroupBox gb_page3_goodsFilter;
        private System.Windows.Forms.GroupBox gb_page3_topType;
        private System.Windows.Forms.RadioButton rb_page3_topType_hot;
        private System.Windows.Forms.RadioButton rb_page3_topType_up;
        private System.Windows.Forms.RadioButton rb_goodsFilter_B2C;
        private System.Windows.Forms.RadioButton rb_goodsFilter_C2C;
        private System.Windows.Forms.RadioButton rb_goodsFilter_All;
        private System.Windows.Forms.CheckedListBox ckListBox_L1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bt_L1_UnSlc;
        private System.Windows.Forms.Button bt_L1_SlcAll;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button bt_remove;
        private System.Windows.Forms.Button bt_L3_SlcAll;
        private System.Windows.Forms.Button bt_L2_SlcAll;
        private System.Windows.Forms.Button bt_upMove;
        private System.Windows.Forms.Button bt_L3_UnSlc;
        private System.Windows.Forms.Button bt_L2_UnSlc;
        private System.Windows.Forms.Button bt_downMove;
        private System.Windows.Forms.CheckedListBox ckListBox_L3;
        private System.Windows.Forms.CheckedListBox ckListBox_L2;
        private System.Windows.Forms.ListBox listBox1_page3;
        private System.Windows.Forms.Button bt_listbox_clear;
        private System.Windows.Forms.Button bt_random;
        private System.Windows.Forms.Button bt_clearHistory;
        private System.Windows.Forms.ComboBox cb_history;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tb_name;
        private System.Windows.Forms.CheckBox cb_name;
        private System.Windows.Forms.Button bt_export;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button bt_Import;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button bt_removeWd;
        private System.Windows.Forms.Button bt_clearWd;
        private System.Windows.Forms.Label lb_page3_tips;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.WebBrowser wb_page4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_DGV;
        private System.Windows.Forms.ToolStripMenuItem copyRowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_listBox;
        private System.Windows.Forms.ToolStripMenuItem copy;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Form;
        private System.Windows.Forms.ToolStripMenuItem About_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Help_toolStripMenuItem;
        private System.Windows.Forms.WebBrowser wb_top;
    }
}
