/*
 * Runs the main window of a Taobao ranking tool, which has three tabs. The keyword tab asks the
 * remote host for related words and shows a ranking page for each keyword. The trends tab is a
 * browser. The custom tab builds an embedded ranking from up to 12 chosen categories. Network
 * fetches share one BackgroundWorker, and its completion handler acts on BackgroundWork_flag, so
 * each caller sets the flag, disables the input controls and starts the worker, and the handler
 * turns the controls back on. Settings, two DES-encrypted history files and keyword page caches
 * live under the user's AppData folder, while dt1, dt2 and dt3 feed the category lists and dt0
 * collects the chosen categories.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Web;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace TaobaoTools
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Raw category list, loaded from the GoodsCat resource in initPage3. Each line is
        /// id,name,parent id,level, and first-level entries have parent id "0". The binding, random
        /// and history methods all re-read it line by line.
        /// </summary>
        string gcat;
        /// <summary>
        /// Saved custom rankings shown in cb_history. Column text holds the caption and column code
        /// holds the up,filter,ids string. It is created in initPage3, so the history handlers
        /// depend on initPage3 having run.
        /// </summary>
        DataTable dt_history=null;
        /// <summary>
        /// Base address of the remote service. The update check, keyword lookup, ranking page,
        /// feedback form and close report all build their URLs from it.
        /// </summary>
        string host = "http://ranktool.example";
        /// <summary>
        /// Items of the current keyword ranking. The column-header clicks re-sort this array and
        /// rebind it. It stays null until listBox_wds_Click_work has parsed a page.
        /// </summary>
        item[] its = null;
        /// <summary>
        /// Supplies the machine details that checkUpdate puts in its URL and that Form1_Load hashes
        /// into pcMd5.
        /// </summary>
        ComputerInfo pc = new ComputerInfo();
        /// <summary>
        /// Clicks on the grid's detail link. It is reported with the other three counters in
        /// Form1_FormClosed.
        /// </summary>
        private int clickcount = 0;
        /// <summary>
        /// Keyword pages that parsed into at least one item; an empty result does not raise it.
        /// </summary>
        private int querycount = 0;
        private int clickcount_p2 = 0;//"趋势榜"页面点击次数
        private int clickcount_p3 = 0;//"定制榜"页面点击次数
        /// <summary>
        /// Picks what backgroundWorker1_RunWorkerCompleted does with the fetched text: 0 is the
        /// update check, 1 is related keywords, 2 caches and shows a ranking page. It must be set
        /// before RunWorkerAsync and must not change until the worker completes. This is why every
        /// caller disables the input controls while a fetch runs.
        /// </summary>
        private int BackgroundWork_flag = 0;//后台进程流程控制
        /// <summary>
        /// Categories chosen for the custom ranking, bound to listBox1_page3. The check handlers
        /// keep it at 12 rows or fewer and avoid adding a dataid that is already present.
        /// </summary>
        DataTable dt0 = new DataTable("dt_goodcat");
        /// <summary>
        /// First-level categories (parent id "0"), bound to ckListBox_L1.
        /// </summary>
        DataTable dt1 = new DataTable("dt_goodcat_L1");
        /// <summary>
        /// Children of the selected first-level category. ckListBox_L2_Binding refills it each time
        /// the first-level selection changes.
        /// </summary>
        DataTable dt2 = new DataTable("dt_goodcat_L2");
        /// <summary>
        /// Children of the selected second-level category. ckListBox_L3_Binding refills it.
        /// </summary>
        DataTable dt3 = new DataTable("dt_goodcat_L3");
        /// <summary>
        /// Folder holding config.ini, history.ini, history_s.ini and the data cache. Form1_Load and
        /// saveCache create it when it is missing.
        /// </summary>
        string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\TaobaoTools";
        /// <summary>
        /// Key passed to every MyLocker.EncryptDES and DecryptDES call. Config values, both history
        /// files and .tao exports are all written and read with it, so a file written under one key
        /// is decrypted with whatever key is current.
        /// </summary>
        string DesKey = "CHANGEME";
        /// <summary>
        /// While false, the three ItemCheck handlers do nothing. The Binding methods clear it while
        /// they re-check items already in dt0, so restoring those checks neither adds nor removes
        /// rows.
        /// </summary>
        bool itemCheck = true;
        /// <summary>
        /// Page ids resolved by initFields. pageid2 goes into the trends tab URL and pageid3 into
        /// the custom ranking iframe URL.
        /// </summary>
        string pageid1 = "";
        string pageid2 = "";
        string pageid3 = "";
        /// <summary>
        /// MD5 of the CPU id, disk id and MAC address joined together. It is sent as pcmd5 with the
        /// update check, keyword rankings, feedback form and close report.
        /// </summary>
        public string pcMd5 = "";
        /// <summary>
        /// Set once tabPage4 has been added, so initPage4 adds the tab and navigates it at most
        /// once per run.
        /// </summary>
        bool displayPage4 = false;

        public Form1()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because backgroundWorker1 is created there and this
            // call attaches its DoWork and RunWorkerCompleted handlers.
            InitializeBackgroundWorker();
        }

        /// <summary>
        /// Startup order matters. The folders and config.ini must exist before checkUpdate starts
        /// the worker, and the category tables and keyword history load while the fetch is running.
        /// Page ids and the trends tab are only set once checkUpdate_work (or checkUpdate's catch)
        /// calls initFields.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.Text = "淘宝小助手 - V" + Application.ProductVersion + " ";
            link_help.Links.Add(0, link_help.Text.Length, "http://microblog.example/ranktool");
            link_home.Links.Add(0, link_home.Text.Length, "http://ranktool.example/");
            // Must be computed before checkUpdate, whose URL includes it.
            pcMd5 = MyLocker.ToMD5(pc.CpuID + pc.DiskID + pc.MacAddress);

            //创建临时文件夹
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            if (!Directory.Exists(path + "\\data"))
            {
                Directory.CreateDirectory(path + "\\data");
            }

            string settingpath = path + "\\config.ini";
            MyIni inifile = new MyIni(settingpath);
            //初始化配置文件
            if (!inifile.ExistINIFile())
            {
                StreamWriter sw = File.CreateText(settingpath);
                //并添加初始配置
                sw.Write("[config]");
                sw.Flush();
                sw.Close();
                // CacheTime and Update are stored as plain text, while page4, page4name, page4ur
                // and the page ids are DES-encrypted. The encrypted ones must be written encrypted
                // because initFields and initPage4 decrypt them.
                inifile.IniWriteValue("config", "CacheTime", "30");
                inifile.IniWriteValue("config", "Update", "0");
                // page4 is a call counter starting at "0". initPage4 increments it on each call
                // and shows tabPage4 once it is above 100.
                inifile.IniWriteValue("config","page4",MyLocker.EncryptDES("0",DesKey));
                inifile.IniWriteValue("config", "page4name", MyLocker.EncryptDES("公  告", DesKey));
                inifile.IniWriteValue("config", "page4ur", MyLocker.EncryptDES(@"http://www.baidu.com", DesKey));
                inifile.IniWriteValue("config", "pageid1", MyLocker.EncryptDES("mm_00000001_0_0",DesKey));
                inifile.IniWriteValue("config", "pageid2", MyLocker.EncryptDES("mm_00000002_0_0", DesKey));
                inifile.IniWriteValue("config", "pageid3", MyLocker.EncryptDES("mm_00000003_0_0", DesKey));
            }
            //加载版本硬盘配置
            checkUpdate();

            //加载定制条件
            initPage3();
            //加载历史关键词
            historyWd2Listbox();

            //初始化第一个页面
            wb_top.DocumentText="<HTML style =\"background-color:#F6FCFF\"></HTML>";
        }

        //检测更新
        public void checkUpdate()
        {
            // Starts the version check without blocking the UI. The URL carries the product
            // version, pcMd5 and every ComputerInfo field, and the reply reaches checkUpdate_work
            // through flag 0. If building the URL or starting the worker throws, initFields still
            // runs, so the page ids and trends tab load without the server's reply.
            try
            {
                string url = host + "/u/desktop/Version.aspx?softname=TaobaoTools&V=" + Application.ProductVersion
                    + "&pcname=" + pc.ComputerName
                    + "&pcmd5=" + pcMd5
                    + "&cpu=" + pc.CpuID
                    + "&disk=" + pc.DiskID
                    + "&ip=" + pc.IpAddress
                    + "&pcuser=" + pc.LoginUserName
                    + "&mac=" + pc.MacAddress
                    + "&pctype=" + pc.SystemType
                    + "&memory=" + pc.TotalPhysicalMemory;
                //检查当前版本号与远程不同时，执行更新提示
                htmlcodeVar h = new htmlcodeVar(url, "utf-8");
                // These controls stay disabled until RunWorkerCompleted turns them back on. That
                // keeps a second RunWorkerAsync from being started on a busy worker, which would
                // throw InvalidOperationException.
                listBox_wds.Enabled = false;
                q.Enabled = false;
                submit.Enabled = false;
                bt_clearWd.Enabled = false;
                bt_removeWd.Enabled = false;

                // Flag 0 routes the reply to checkUpdate_work.
                BackgroundWork_flag = 0;
                backgroundWorker1.RunWorkerAsync(h);
            }
            catch
            {
                initFields();
                MessageBox.Show("配置文件初始化失败，可能是由网络不稳定等原因引起。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        //检测更新的结果处理
        public void checkUpdate_work(string src)
        {
            // Reads two parts of the reply: a comma-separated update notice in <p> and settings to
            // store in <config>. The finally loads page ids and may show tab 4 whether the reply
            // was empty, malformed or fine. Exceptions still leave this method and are reported by
            // RunWorkerCompleted's catch.
            try
            {
                // A null or empty reply skips all parsing and goes straight to the finally.
                if (!string.IsNullOrEmpty(src))
                {
                    //提取body内容判断是否代替网关
                    string regexstr = "<p>([\\s\\S]+)</p>";
                    string result = htmlcode.catchArea(src, regexstr);
                    result = htmlcode.delHtml(result);
                    //如果抓取到了body，则判断body内容
                    if (!string.IsNullOrEmpty(result))
                    {
                        string[] infos = result.Split(new Char[] { ',' });
                        //设置弹窗信息
                        if (new Version(Application.ProductVersion).CompareTo(new Version(infos[1])) < 0)
                        {
                            // Mode 1 opens the page and shows the link. Mode 2 shows a message
                            // box, opens the page and closes the form. Any other mode only shows
                            // the link. A remote version equal to or older than the build does
                            // nothing.
                            if (infos[2] == "1")
                            {
                                //比较版本号，新的时候执行，提示版本更新和强制更新的
                                //打开提示更新页面
                                openWebUrl(infos[3]);

                                pic_new.Visible = true;
                                updateLink.Visible = true;
                                updateLink.Text = infos[0];
                                // LinkData holds the URL that updateLink_LinkClicked later passes
                                // to openWebUrl.
                                updateLink.Links.Add(0, updateLink.Text.Length, infos[3]);
                            }
                            else if (infos[2] == "2")
                            {
                                //比较版本号，新的时候执行，提示版本更新和强制更新的
                                MessageBox.Show(infos[0], "更新提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                openWebUrl(infos[3]);
                                // Close still raises FormClosed, so the close report is sent.
                                this.Close();
                            }
                            else
                            {
                                //比较版本号，新的时候执行，提示版本更新和强制更新的
                                pic_new.Visible = true;
                                updateLink.Visible = true;
                                updateLink.Text = infos[0];
                                updateLink.Links.Add(0, updateLink.Text.Length, infos[3]);
                            }
                        }
                    }

                    //提取节点内容
                    string regexstr_o = "<b>([\\s\\S]+)</b>";
                    string result_open = htmlcode.catchArea(src, regexstr_o);
                    result_open = htmlcode.delHtml(result_open);

                    // Config entries are separated by ';' and each one is section,key,value. Only
                    // entries with exactly three parts are written, and the value is encrypted
                    // first so initFields and initPage4 can decrypt it. For example,
                    // "config,pageid3,X;bad;" writes pageid3 and ignores "bad" and the empty tail.
                    string regexstr_config = "<config>([\\s\\S]+)</config>";
                    string result_config = htmlcode.catchArea(src, regexstr_config);
                    result_config = htmlcode.delHtml(result_config);

                    //填充本地配置文件
                    string settingpath = path + "\\config.ini";
                    MyIni inifile = new MyIni(settingpath);

                    // Updates only an existing config.ini; Form1_Load creates the file before the
                    // check starts.
                    if (inifile.ExistINIFile())
                    {
                        ////写配置文件
                        try
                        {
                            // Errors in this block go to the empty catch, so a malformed config
                            // part can't keep the finally from loading the page ids.
                            string[] kvs = result_config.Split(new Char[] { ';' });
                            foreach (string kvstr in kvs)
                            {
                                if (!string.IsNullOrEmpty(kvstr))
                                {
                                    string[] kv = kvstr.Split(new Char[] { ',' });
                                    if (kv.Length == 3)
                                    {
                                        inifile.IniWriteValue(kv[0].Trim(), kv[1].Trim(), MyLocker.EncryptDES(kv[2].Trim(), DesKey));
                                    }
                                }
                            }
                        }
                        catch
                        {

                        }
                    }
                }
            }
            finally
            {
                // Runs even after an empty reply or a failed parse, so the ids are resolved and
                // the trends tab navigates either way.
                initFields();
                initPage4();
            }
        }

        //初始化页面信息
        void initFields()
        {
            // Loads pageid1 to pageid3 from config.ini, replacing any value that fails IsPidRegex
            // with that id's default, and uses all three defaults when the file is missing. The
            // navigation sits in finally so the trends tab loads even if decryption throws; the
            // exception still reaches the caller.
            try
            {
                string settingpath = path + "\\config.ini";
                MyIni inifile = new MyIni(settingpath);
                if (inifile.ExistINIFile())
                {
                    // Each id is checked on its own, so one bad value doesn't reset the other two.
                    pageid1 = MyLocker.DecryptDES(inifile.IniReadValue("config", "pageid1"),DesKey);
                    if (!IsPidRegex(pageid1))
                    {
                        pageid1 = "mm_00000001_0_0";
                    }
                    pageid2 = MyLocker.DecryptDES(inifile.IniReadValue("config", "pageid2"),DesKey);
                    if (!IsPidRegex(pageid2))
                    {
                        pageid2 = "mm_00000002_0_0";
                    }
                    pageid3 = MyLocker.DecryptDES(inifile.IniReadValue("config", "pageid3"), DesKey);
                    if (!IsPidRegex(pageid3))
                    {
                        pageid3 = "mm_00000003_0_0";
                    }
                }
                else
                {
                    pageid1 = "mm_00000001_0_0";
                    pageid2 = "mm_00000002_0_0";
                    pageid3 = "mm_00000003_0_0";
                }
            }
            finally
            {
                //Tab2加载要放在PageID赋值之后
                webBrowser1.Url = new Uri("http://top.taobao.com/index.php?from=taoke&pid=" + pageid2, UriKind.Absolute);
            }
        }

        //初始化第四页
        void initPage4()
        {
            // Keeps a call count in the encrypted page4 key and adds tabPage4 with the configured
            // title and URL once the stored count is above 100. It runs after each update check
            // and each keyword submit, so the count grows per query as well as per launch. For
            // example, a stored 100 is rewritten as 101 with no tab, and the next call reads 101
            // and shows the tab.
            string settingpath = path + "\\config.ini";
            MyIni inifile = new MyIni(settingpath);
            if (inifile.ExistINIFile())
            {
                string p4 = inifile.IniReadValue("config", "page4");
                string p4name = inifile.IniReadValue("config", "page4name");
                string p4url = inifile.IniReadValue("config", "page4ur");
                // Only the counter and the URL are required; the title is not checked.
                if (!string.IsNullOrEmpty(p4) && !string.IsNullOrEmpty(p4url))
                {
                    try
                    {
                        // A value that doesn't convert to an integer throws FormatException into
                        // the empty catch, which leaves the counter unchanged.
                        int cs = Convert.ToInt32(MyLocker.DecryptDES(p4, DesKey));
                        // The increment is written before the threshold test, so the counter keeps
                        // rising after the tab is shown.
                        inifile.IniWriteValue("config", "page4", MyLocker.EncryptDES((cs + 1).ToString(), DesKey));
                        // displayPage4 prevents a second Controls.Add and navigation within the
                        // same run.
                        if (cs > 100 && !displayPage4)
                        {
                            tabPage4.Text = MyLocker.DecryptDES(p4name, DesKey);
                            tabControl1.Controls.Add(tabPage4);
                            wb_page4.Navigate(MyLocker.DecryptDES(p4url, DesKey));
                            displayPage4 = true;
                        }
                    }
                    catch { }
                }
                else//如果什么都没有了，就填充默认信息，防止网关劫持这些节点内容导致后面无法显示
                {
                    // When the counter or URL is missing, this resets the counter to "0" and
                    // rewrites the title. The URL key is not rewritten here, so the tab stays
                    // hidden until a config reply supplies page4ur.
                    inifile.IniWriteValue("config", "page4", MyLocker.EncryptDES("0", DesKey));
                    inifile.IniWriteValue("config", "page4name", MyLocker.EncryptDES("推  广", DesKey));
                }
            }
        }

        //检测pid
        public bool IsPidRegex(string str)
        {
            Regex regex = new Regex(@"mm_\d{8}_\d+_\d+");
            return regex.IsMatch(str);
        }

        /// <summary>
        /// 加载定制条件到队列
        /// </summary>
        void initPage3()
        {
            //初始化分类信息结构
            DataColumn gccolid1 = dt3.Columns.Add("dataid", typeof(string));
            // Builds the same four-column schema for dt3, dt2 and dt1 and binds each table to its
            // list. It then fills dt1 with the first-level lines of the category resource, and
            // gives dt0 and dt_history their columns. dataid is Unique in these tables, so adding
            // a second row with the same id throws; this is why the Binding methods check for
            // duplicates first. It must run only once, because adding the columns again throws
            // DuplicateNameException.
            gccolid1.AllowDBNull = false;
            gccolid1.Unique = true;
            DataColumn gccolname1 = dt3.Columns.Add("dataname", typeof(string));
            gccolname1.AllowDBNull = false;
            gccolname1.Unique = false;
            DataColumn gccolupid1 = dt3.Columns.Add("upid", typeof(string));
            gccolupid1.AllowDBNull = false;
            gccolupid1.Unique = false;
            DataColumn gccollevel1 = dt3.Columns.Add("level", typeof(string));
            gccollevel1.AllowDBNull = false;
            gccollevel1.Unique = false;
            // Binding the empty table now is fine, because the list shows rows as
            // ckListBox_L3_Binding adds them.
            ckListBox_L3.DataSource = dt3;
            ckListBox_L3.ValueMember = "dataid";
            ckListBox_L3.DisplayMember = "dataname";

            DataColumn gccolid2 = dt2.Columns.Add("dataid", typeof(string));
            gccolid2.AllowDBNull = false;
            gccolid2.Unique = true;
            DataColumn gccolname2 = dt2.Columns.Add("dataname", typeof(string));
            gccolname2.AllowDBNull = false;
            gccolname2.Unique = false;
            DataColumn gccolupid2 = dt2.Columns.Add("upid", typeof(string));
            gccolupid2.AllowDBNull = false;
            gccolupid2.Unique = false;
            DataColumn gccollevel2 = dt2.Columns.Add("level", typeof(string));
            gccollevel2.AllowDBNull = false;
            gccollevel2.Unique = false;
            ckListBox_L2.DataSource = dt2;
            ckListBox_L2.ValueMember = "dataid";
            ckListBox_L2.DisplayMember = "dataname";

            // Kept in the field because ckListBox_L2_Binding, ckListBox_L3_Binding,
            // bt_random_Click and cb_history_SelectionChangeCommitted re-read it.
            gcat = TaobaoTools.Resources.txtResource.GoodsCat;

            StringReader sr = new StringReader(gcat);

            DataColumn gccolid = dt1.Columns.Add("dataid", typeof(string));
            gccolid.AllowDBNull = false;
            gccolid.Unique = true;
            DataColumn gccolname = dt1.Columns.Add("dataname", typeof(string));
            gccolname.AllowDBNull = false;
            gccolname.Unique = false;
            DataColumn gccolupid = dt1.Columns.Add("upid", typeof(string));
            gccolupid.AllowDBNull = false;
            gccolupid.Unique = false;
            DataColumn gccollevel = dt1.Columns.Add("level", typeof(string));
            gccollevel.AllowDBNull = false;
            gccollevel.Unique = false;

            DataRow dr;

            string gccurrent = sr.ReadLine();

            // Reading stops at the first empty line, so a blank line in the resource hides every
            // later category from this loop and from every other reader that uses the same loop.
            while (!string.IsNullOrEmpty(gccurrent))
            {
                dr = dt1.NewRow();
                string[] gcfields = gccurrent.Split(new Char[] { ',' });

                // Only lines with parent id "0" become first-level rows. A line with too few
                // comma-separated fields throws IndexOutOfRangeException here.
                if (gcfields[2] == "0")
                {
                    dr["dataid"] = gcfields[0];
                    dr["dataname"] = gcfields[1];
                    dr["upid"] = gcfields[2];
                    dr["level"] = gcfields[3];
                    dt1.Rows.Add(dr);
                }

                gccurrent = sr.ReadLine();
            }

            sr.Close();

            ckListBox_L1.DataSource = dt1;
            ckListBox_L1.ValueMember = "dataid";
            ckListBox_L1.DisplayMember = "dataname";

            // dt0 uses the same column names, so rows copied from dt1 to dt3 keep their id, name,
            // parent and level. The move buttons copy those four fields by name.
            dt0.Columns.Add("dataid", typeof(string));
            gccolid.AllowDBNull = false;
            gccolid.Unique = true;
            dt0.Columns.Add("dataname", typeof(string));
            gccolname.AllowDBNull = false;
            gccolname.Unique = false;
            dt0.Columns.Add("upid", typeof(string));
            gccolupid.AllowDBNull = false;
            gccolupid.Unique = false;
            dt0.Columns.Add("level", typeof(string));
            gccollevel.AllowDBNull = false;
            gccollevel.Unique = false;

            listBox1_page3.DataSource = dt0;
            listBox1_page3.ValueMember = "dataid";
            listBox1_page3.DisplayMember = "dataname";

            // Holds the decrypted history entries. cb_history_DropDown fills it and
            // cb_history_KeyDown writes it back to history.ini.
            dt_history=new DataTable("dt_history");
            dt_history.Columns.Add("text", typeof(string));
            gccolid.AllowDBNull = false;
            gccolid.Unique = true;
            dt_history.Columns.Add("code", typeof(string));
            gccolname.AllowDBNull = false;
            gccolname.Unique = false;
            cb_history.DataSource = dt_history;
            cb_history.DisplayMember = "text";
            cb_history.ValueMember = "code";

            // setLabelText shows the initial counts, and makeCaption fills tb_name with the
            // default title for the default radio choices, for example all goods with top sales
            // giving 淘宝销量榜.
            setLabelText();
            makeCaption();
        }

        //加载历史记录
        void historyWd2Listbox()
        {
            // Appends saved keywords from history_s.ini to listBox_wds with the newest first.
            // history appends lines in order, so reading into a temporary ListBox and walking it
            // backwards puts the last search at the top. Empty lines are skipped. Nothing is
            // cleared here, so the caller decides what the list already holds.
            string file = path + "\\history_s.ini";
            if (File.Exists(file))
            {
                try
                {
                    //加载历史记录
                    using (StreamReader sr = new StreamReader(file))
                    {
                        //反序加载，把最新的放到最上面
                        ListBox lb = new ListBox();
                        while (!sr.EndOfStream)
                        {
                            string ss = sr.ReadLine();
                            // Each line is decrypted separately. A line that throws ends the loop
                            // in the catch, so later lines are not loaded.
                            ss = MyLocker.DecryptDES(ss, DesKey);
                            lb.Items.Add(ss);
                        }
                        for (int i = lb.Items.Count - 1; i >= 0; i--)
                        {
                            if (!string.IsNullOrEmpty(lb.Items[i].ToString()))
                            {
                                listBox_wds.Items.Add(lb.Items[i]);
                            }
                        }
                        sr.Close();
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("历史记录出错，请清空历史再运行程序！", "提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        //关键词操作：查询热门关键词排行
        private void submit_Click(object sender, EventArgs e)
        {
            // Running initPage4 on every submit makes the tab-4 counter count queries as well as
            // startups.
            initPage4();
            // Blank or whitespace-only input only shows a hint and sends nothing.
            if (!string.IsNullOrEmpty(q.Text.Trim()))
            {
                // Cleared before the request. submit_Click_work refills it with the query, the
                // returned words and the saved history.
                listBox_wds.Items.Clear();
                string baseurl=host+"/u/desktop/v1_wd.aspx?wd=";
                // UrlEncode keeps Chinese text and characters such as & or spaces intact inside
                // the query string.
                string wdurl = baseurl + HttpUtility.UrlEncode(q.Text.Trim());
                htmlcodeVar h = new htmlcodeVar(wdurl,"utf-8");
                // Flag 1 sends the reply to submit_Click_work. The controls are disabled right
                // after the worker starts, and RunWorkerCompleted's finally turns them back on.
                BackgroundWork_flag = 1;
                backgroundWorker1.RunWorkerAsync(h);
                listBox_wds.Enabled=false;
                q.Enabled = false;
                submit.Enabled = false;
                bt_clearWd.Enabled = false;
                bt_removeWd.Enabled = false;
            }
            else
            {
                MessageBox.Show("您忘记输入关键词了哦，亲！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //关键词操作结果处理
        private void submit_Click_work(string wd)
        {
            //提取节点内容
            string regexstr_tl = "<title>([\\s\\S]+)</title>";
            // The <title> of the reply is either the literal "badword" or a comma-separated word
            // list. For example, title "a,b" for query q gives the list q, a, b, followed by the
            // history keywords.
            wd = htmlcode.catchArea(wd, regexstr_tl);
            wd = htmlcode.delHtml(wd);
            if (wd != "badword")
            {
                gb_wdList.Text = "关键词列表";
                gb_wdList.ForeColor = System.Drawing.SystemColors.HotTrack;
                // The typed query leads the list even when no related words come back.
                listBox_wds.Items.Add(q.Text);
                if (!string.IsNullOrEmpty(wd))
                {
                    string[] kwds = wd.Split(new Char[] { ',' });
                    foreach (string kwd in kwds)
                    {
                        listBox_wds.Items.Add(kwd);
                    }
                }
            }
            else
            {
                gb_wdList.Text = "该关键词已被过滤，请尝试其他关键词！";
                gb_wdList.ForeColor = System.Drawing.Color.Red;
            }
            // History is appended in both branches, so a filtered keyword still leaves the saved
            // searches on screen.
            historyWd2Listbox();
        }

        //用回车也可以提交
        private void q_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as '\r' in KeyPress. Reusing submit_Click gives both paths the same
            // empty-input check.
            if (e.KeyChar == '\r')
            {
                submit_Click(sender, e);
            }
        }

        //选择关键词

        private void listBox_wds_Click(object sender, EventArgs e)
        {
            // Loads the ranking for the selected keyword straight into wb_top and records the
            // keyword in history_s.ini. This path uses neither the worker nor the cache. A click
            // on empty space leaves SelectedItem null and does nothing.
            try
            {
                string wdurl = "";
                if (listBox_wds.SelectedItem != null)
                {
                    // Shows the keyword in quotes; listBox_wds_Click_work appends a not-found note
                    // here when a parsed page yields no items.
                    gb_top.Text = "“" + listBox_wds.SelectedItem.ToString() + "”排行榜";
                    wdurl = host+"/u/desktop/V4.aspx?Keyword=" + HttpUtility.UrlEncode(listBox_wds.SelectedItem.ToString()) + "&pcmd5=" + pcMd5;
                    wb_top.Navigate(wdurl);

                    // history skips the write when the encrypted keyword already occurs in the
                    // file, so repeated clicks don't add duplicate lines.
                    history(listBox_wds.SelectedItem.ToString(),"S");//记录历史
                }
            }
            catch
            { }
        }

        //选择关键词后的加载工作
        private void listBox_wds_Click_work(string codeText)
        {
            //提取节点内容
            string regexstr_c = "<tbody>([\\s\\S]+)</tbody>";
            // Parses the first <tbody> of a ranking page into items. It splits the rows on </tr>,
            // lets htmlcode.catchWords match each row, and copies groups 1 to 8 into PicUrl,
            // Title, Nick, Price, Volume, ItemLocation, SellerCreditScore and ClickUrl. Rows with
            // no match use up no number, so No counts parsed rows from 1.
            codeText = htmlcode.catchArea(codeText, regexstr_c);
            if (!string.IsNullOrEmpty(codeText))
            {
                //循环每个td块取数据并显示
                string[] codes = Regex.Split(codeText, "</tr>", RegexOptions.IgnoreCase);
                List<item> sitems = new List<item>();
                int no = 0;
                foreach (string row in codes)
                {
                    if (!string.IsNullOrEmpty(row))
                    {
                        MatchCollection matches = htmlcode.catchWords(row);

                        item sitem = new item();
                        if (matches.Count > 0)
                        {
                            sitem.PicUrl = htmlcode.delHtml(matches[0].Groups[1].Value);
                            sitem.Title = htmlcode.delHtml(matches[0].Groups[2].Value);
                            sitem.Nick = htmlcode.delHtml(matches[0].Groups[3].Value);
                            sitem.Price = htmlcode.delHtml(matches[0].Groups[4].Value);
                            // Volume and the credit score must be integers; a non-numeric group
                            // throws out of this method and stops the whole parse.
                            sitem.Volume = Convert.ToInt64(htmlcode.delHtml(matches[0].Groups[5].Value));
                            sitem.ItemLocation = htmlcode.delHtml(matches[0].Groups[6].Value);
                            sitem.SellerCreditScore = Convert.ToInt32(matches[0].Groups[7].Value);
                            sitem.ClickUrl = matches[0].Groups[8].Value;
                            sitem.No = ++no;
                            // The score indexes imageList1, which holds 22 images, so scores 0 to
                            // 21 get an icon and any other value throws
                            // ArgumentOutOfRangeException.
                            sitem.SellerCreditScoreImage = imageList1.Images[sitem.SellerCreditScore];
                            sitems.Add(sitem);
                        }
                    }
                }

                its = sitems.ToArray();
                // Sorted with key 2 by default, the same key the volume header click uses.
                its = item.itemsSort(its, 2);
                // Assigning the array to itemBindingSource refreshes dataGridView1 through its
                // binding.
                itemBindingSource.DataSource = its;
                // querycount only counts pages with at least one item; an empty result marks the
                // group title instead.
                if (its.Length > 0)//判断查询是否成功
                {
                    querycount++;
                }
                else
                {
                    gb_top.Text += "——未找到符合条件的结果！";
                }
            }
        }

        //将抓取的数据缓存到本地目录
        void saveCache(string src,string keyword)
        {
            //创建临时文件夹
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            if (!Directory.Exists(path+@"\data"))
            {
                Directory.CreateDirectory(path + @"\data");
            }
            //保存缓存
            string file = path + @"\data\" + keyword.Trim() + ".htm";
            // Writes <md5>hash</md5><time>now</time><src>page</src> to data\keyword.htm. readCache
            // and exportToolStripMenuItem_Click parse this exact layout and compare the hash to
            // detect a changed file. The keyword becomes the file name, so a character that isn't
            // allowed in file names makes CreateText throw. The writer is created outside the try,
            // so a failed create propagates with nothing to close.
            StreamWriter sw = File.CreateText(file);
            try
            {
                string md5 = "<md5>" + MyLocker.ToMD5(src) + "</md5>";
                // DateTime.Now.ToString uses the current culture, and readCache parses the value
                // back with DateTime.Parse under whatever culture is current then.
                string v_t = "<time>" + DateTime.Now.ToString() + "</time>";
                sw.Write(md5 + v_t + "<src>" + src + "</src>");
            }
            finally { sw.Flush();sw.Close(); }
        }

        //读取本地目录的缓存数据
        bool readCache(string keyword)
        {
            // Returns true, after showing the cached page, only when the file matches the
            // saveCache layout, its MD5 matches the stored hash and it is less than one day old.
            // For example, a file saved 23 hours ago has Days 0 and is shown, while one saved 25
            // hours ago has Days 1 and returns false, so the caller must fetch again.
            string file = path + @"\data\" + keyword.Trim() + ".htm";
            if (File.Exists(file))
            {
                StreamReader sr = new StreamReader(file);
                try
                {
                    string src = sr.ReadToEnd();

                    // The groups are greedy, so a page that itself contains </src> still matches
                    // up to the last occurrence.
                    Regex regex = new Regex(@"<md5>([\s\S]+)</md5><time>([\s\S]+)</time><src>([\s\S]+)</src>");
                    MatchCollection matches = regex.Matches(src);
                    if (matches.Count > 0)
                    {
                        string v_oldmd5 = matches[0].Groups[1].Value;
                        // A time that can't be parsed throws into the catch and counts as a cache
                        // miss.
                        TimeSpan oldfiletimespan = DateTime.Now.Subtract(DateTime.Parse(matches[0].Groups[2].Value));
                        string v_newsrc = matches[0].Groups[3].Value;
                        if (v_oldmd5 == MyLocker.ToMD5(v_newsrc) && oldfiletimespan.Days < 1)//如果文件没人篡改，则显示数据
                        {
                            // The cached page goes through the same parser as a fresh download.
                            listBox_wds_Click_work(v_newsrc);
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                catch { return false; }
                finally { sr.Close(); }
            }
            return false;
        }

        //清除本地目录的缓存数据
        void removeCache(string keyword)
        {
            // Deletes the keyword's cache file if it exists. Errors are swallowed, so the cache
            // can't make a keyword removal fail.
            try
            {
                string file = path + @"\data\" + keyword.Trim() + ".htm";
                if (File.Exists(file))
                {
                    File.Delete(file);
                }
            }
            catch { }
        }

        //选择单元
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void itemBindingSource_CurrentChanged(object sender, EventArgs e)
        {
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 6 is the 查看详情 link column, but the URL is read from column 5, the hidden
            // ClickUrl column. ColumnIndex is the column's position in the Columns collection, not
            // its display order, so dragging columns doesn't change which cell is read.
            if (e.ColumnIndex == 6 && e.RowIndex >= 0)
            {
                string url = dataGridView1[e.ColumnIndex - 1, e.RowIndex].Value.ToString();
                openWebUrl(url);
                clickcount++;
            }

            // A click on any data row previews column 7, the hidden PicUrl, and swaps the tips
            // label for the picture.
            if (e.RowIndex >= 0)
            {
                picview.Visible = true;
                gB_pic.Text = "图片预览";
                tips.Visible = false;
                // LoadAsync fetches the image without blocking the UI thread.
                picview.LoadAsync(dataGridView1[7, e.RowIndex].Value.ToString());
            }

            //点击列头排序
            if (e.ColumnIndex == 2 && e.RowIndex == -1)
            {
                // Header clicks (row -1) on the credit, volume and price columns map to sort keys
                // 1, 2 and 3, and the re-sorted array is rebound.
                its = item.itemsSort(its, 1);
                itemBindingSource.DataSource = its;

            }
            if (e.ColumnIndex == 3 && e.RowIndex == -1)
            {
                its = item.itemsSort(its, 2);
                itemBindingSource.DataSource = its;
            }
            if (e.ColumnIndex == 4 && e.RowIndex == -1)
            {
                its = item.itemsSort(its, 3);
                itemBindingSource.DataSource = its;
            }
        }

        //鼠标移动时改变行背景色
        private void dataGridView1_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Hover highlight. CellMouseLeave restores the form background colour, so the two
            // colours must be changed together.
            if (e.RowIndex >= 0)
            {
                dataGridView1.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(198, 227, 242);
            }
        }
        private void dataGridView1_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                dataGridView1.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(246, 252, 255);
            }
        }

        //重绘listbox
        private void listBox_wds_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The designer sets owner draw, so this handler is what paints the keyword list. A
            // selected item gets a blue fill and any other item the list background, then its text
            // is drawn in black at the item's top-left corner.
            if (listBox_wds.Items.Count < 1)
                return;
            // Overrides the designer's item height of 17 each time an item is drawn.
            listBox_wds.ItemHeight = 20;//控制listbox的行高 
            {
                Brush br = Brushes.Black;
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                    using (SolidBrush bg = new SolidBrush(Color.FromArgb(89, 186, 247))) e.Graphics.FillRectangle(bg, e.Bounds);
                else
                    using (SolidBrush bg = new SolidBrush(listBox_wds.BackColor)) e.Graphics.FillRectangle(bg, e.Bounds);
                //暂且默认都是黑色字体
                e.Graphics.DrawString(listBox_wds.GetItemText(listBox_wds.Items[e.Index]), e.Font, br, e.Bounds.X, e.Bounds.Y);
                e.DrawFocusRectangle();
            }
        }

        //检查更新-标题
        private void updateLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Goes through openWebUrl, so a link from the update reply that isn't http or https is
            // ignored.
            openWebUrl(e.Link.LinkData.ToString());
        }

        //仅用浏览器打开http/https网址
        private static void openWebUrl(string url)
        {
            // Launches only absolute http or https URIs with the default handler. Anything else,
            // such as a relative path or a file: URI, is dropped without a message. The update
            // link and all four browser NewWindow handlers go through this check.
            Uri uri;
            if (Uri.TryCreate(url, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                // AbsoluteUri is passed instead of the raw input, so the launched text is the
                // parsed, normalised form.
                Process.Start(uri.AbsoluteUri);
            }
        }

        //监控文本框获得焦点时就自动全选文本
        private void q_GotFocus(object sender, EventArgs e)
        {
            // Selecting all on focus lets a new keyword replace the old one without clearing it
            // first.
            q.SelectAll();
        }

        //用户反馈
        private void button1_Click(object sender, EventArgs e)
        {
            // pcMd5 and host are handed over before Show. The feedback form is modeless, so the
            // main window stays usable.
            gbook gb = new gbook();
            gb.pcMd5 = pcMd5;
            gb.host = host;
            gb.Show();
        }

        //打开帮主页面
        private void link_help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // LinkData was set in Form1_Load. Unlike the update link, this passes it to
            // Process.Start directly instead of through openWebUrl.
            Process.Start(e.Link.LinkData.ToString());
        }

        //打开主页
        private void link_home_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(e.Link.LinkData.ToString());
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
        }

        //关闭程序
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Reports pcMd5 and the four counters in the query string. The request runs
            // synchronously on the UI thread, so the application's shutdown waits for it.
            string url = host + "/u/desktop/Version.aspx?softname=TaobaoTools&close=yes3&pcmd5=" + pcMd5 + "&querycount=" + querycount + "&clickcount=" + clickcount + "&clickcount_p2=" + clickcount_p2 + "&clickcount_p3=" + clickcount_p3;
            htmlcodeVar h = new htmlcodeVar(url, "utf-8");
            htmlcode.getHtml(h);
        }

        //catchhtml异步初始化
        private void InitializeBackgroundWorker()
        {
            // Both handlers are attached only here; the designer sets just
            // WorkerSupportsCancellation.
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
        }

        //执行多线程的操作
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread, so it only fetches. Everything that touches controls
            // happens in RunWorkerCompleted on the UI thread, and an exception thrown here arrives
            // there as e.Error.
            e.Result = htmlcode.getHtml((htmlcodeVar)e.Argument);
        }

        //多线程操作完成后的处理
        void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A fetch error only shows a message box, and the flag's handler is not run. The
            // finally turns the input controls back on in every case, including when a handler
            // throws.
            try
            {
                if (e.Error != null)
                {
                    MessageBox.Show(e.Error.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    string result = null;
                    // A null Result stays a null string, which checkUpdate_work treats as empty
                    // and submit_Click_work passes to htmlcode.
                    if (null != e.Result)
                    {
                        result = e.Result.ToString();
                    }
                    switch (BackgroundWork_flag)
                    {
                        case 0:
                            checkUpdate_work(result);
                            break;
                        case 1:
                            submit_Click_work(result);
                            break;
                        // Flag 2 caches the page under the selected keyword before parsing it, so
                        // a keyword must still be selected when the fetch completes.
                        case 2:
                            saveCache(result, listBox_wds.SelectedItem.ToString());
                            listBox_wds_Click_work(result);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                listBox_wds.Enabled = true;
                q.Enabled = true;
                submit.Enabled = true;
                bt_clearWd.Enabled = true;
                bt_removeWd.Enabled = true;
            }
        }
        //选择页
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// gb_dingzhi1 (settings) sits over gb_dingzhi2 (browser) at the same position. This
        /// handler and bt_page_cancel_Click swap which one shows, and bt_page3_Reset is visible
        /// only while the settings are hidden.
        /// </summary>
        private void bt_page3_Reset_Click(object sender, EventArgs e)
        {
            gb_dingzhi1.Visible = true;
            bt_page3_Reset.Visible = false;
        }

        private void bt_page_cancel_Click(object sender, EventArgs e)
        {
            gb_dingzhi1.Visible = false;
            bt_page3_Reset.Visible = true;
        }

        //确认定制
        private void bt_page_ok_Click(object sender, EventArgs e)
        {
            // Builds the custom ranking from dt0. It forms a caption, a comma-joined id list and
            // an interface URL with pageid3, shows that URL in a 950×574 iframe in webBrowser2 and
            // saves the choice to history.ini. An empty dt0 only shows a hint.
            if (listBox1_page3.Items.Count > 0)
            {
                // The settings panel is hidden before the title-length check, so an over-long
                // title returns with the panel already hidden and bt_page3_Reset showing.
                gb_dingzhi1.Visible = false;
                bt_page3_Reset.Visible = true;

                string cs = "";//筛选条件字符串
                string ids = "";
                string customname = tb_name.Text;
                // Counts characters, so 10 Chinese characters pass and 11 fail.
                if (customname.Length > 10)
                {
                    MessageBox.Show("自定义标题不能超过10个字！", "提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // up=false selects the top-sales ranking and true the fastest-rising one.
                // cb_history_SelectionChangeCommitted reads the same strings back to restore the
                // radio buttons.
                string no_hot_rst = "true";
                if (rb_page3_topType_hot.Checked)//热卖
                {
                    no_hot_rst = "false";
                    // cs collects the readable caption that is stored in history next to the
                    // codes.
                    cs += "销量最大，";
                }
                else//飙升
                {
                    cs += "上升最快，";
                }

                // goodsFilter is "all", "b2c" or "c2c". The caption opens with （ for all and c2c
                // but with ： for b2c, while the closing ） is added in every case.
                string goodsFilter_rst = "all";
                if (rb_goodsFilter_B2C.Checked)//商城
                {
                    goodsFilter_rst = "b2c";
                    cs += "商城商品：";
                }
                else if (rb_goodsFilter_C2C.Checked)//集市
                {
                    goodsFilter_rst = "c2c";
                    cs += "集市商品（";
                }
                else//全部
                {
                    cs += "全部商品（";
                }




                // For example, rows A (id 1) and B (id 2) with top sales and all goods give ids
                // "1,2" and the caption part 销量最大，全部商品（A，B）.
                for (int idx = 0; idx < listBox1_page3.Items.Count; idx++)
                {
                    DataRowView drv = (DataRowView)listBox1_page3.Items[idx];
                    if (idx == listBox1_page3.Items.Count - 1)
                    {
                        ids += drv["dataid"].ToString();
                        cs += drv["dataname"].ToString() + "）";
                    }
                    else
                    {
                        ids += drv["dataid"].ToString() + ",";
                        cs += drv["dataname"].ToString() + "，";
                    }
                }

                string sw = "950";
                string sh = "574";
                // name and cat_ids are UrlEncoded, so the commas in ids travel as %2c.
                string src = "http://top.taobao.com/interface_v2.php?pid=" + pageid3 + "&type=x&f=html&ie=utf8&from=taoke&unid=&name="
                    + HttpUtility.UrlEncode(customname.Trim()) + "&trtp=1&up="
                    + no_hot_rst + "&goodsFilter="
                    + goodsFilter_rst + "&sw="
                    + sw + "&sh="
                    + sh + "&sn=10&pn=14&rn=5&bgc=F6FCFF&bc=DADADA&fc=0A63AA&tc=535353&cat_ids="
                    + HttpUtility.UrlEncode(ids);
                string ifrmhtml = "";
                ifrmhtml += "<iframe name=\"alimamaifrm\" frameborder=\"0\" marginheight=\"0\" marginwidth=\"0\" border=\"0\" scrolling=\"no\" width=\"" + sw + "\" height=\"" + sh + "\" src=\"";
                ifrmhtml += src + "\" ></iframe>";

                // Setting DocumentText replaces the page. bt_export_Click later reads this text
                // back for export.
                webBrowser2.DocumentText = ifrmhtml;

                // The history line is the UrlEncoded "title：caption", a ';', then up,filter,ids.
                // Encoding the caption stops a ';' inside it from breaking the split in
                // cb_history_DropDown.
                string hiscode = no_hot_rst + "," + goodsFilter_rst + "," + ids;
                history(HttpUtility.UrlEncode(customname + "：" + cs) + ";" + hiscode, "C");
            }
            else
            {
                MessageBox.Show("当前列表为空，请在左侧勾选分类添加！", "提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //以读入流的方式记录历史记录
        private void history(string text, string name)
        {
            // Appends an encrypted line to history.ini ("C") or history_s.ini ("S") unless the
            // encrypted text already occurs in that file. The duplicate test is a substring search
            // over the whole file. A missing file throws into the first catch, which only skips
            // the test.
            string path2 = "";
            // Any other name leaves path2 empty, and File.AppendText then throws ArgumentException
            // to the caller.
            switch (name)
            {
                case "C":
                    path2 = path + "\\history.ini";
                    break;
                case "S":
                    path2 = path + "\\history_s.ini";
                    break;
                default:
                    break;
            }


            bool write = true;
            // The duplicate test compares encrypted strings, so it finds a repeat only when
            // encrypting the same text gives the same output.
            text = MyLocker.EncryptDES(text, DesKey);
            try
            {
                StreamReader sr1 = new StreamReader(path2);
                string s1 = sr1.ReadToEnd();
                sr1.Close();
                if (s1.IndexOf(text) >= 0)//存在，则不写入文件
                {
                    write = false;
                }
            }
            catch (Exception) { }
            // The writer is opened even when write is false, which creates the file if it was
            // missing.
            StreamWriter file1 = File.AppendText(path2);
            try
            {
                if (write)
                {
                    file1.WriteLine(text);
                }
            }
            catch (Exception) { }
            finally//结束写流
            {
                file1.Flush();
                file1.Close();
            }
        }

        //一级全选
        private void bt_L1_SlcAll_Click(object sender, EventArgs e)
        {
            // SetItemChecked raises ItemCheck for each item whose state changes, so the per-item
            // handler also runs. ckListBox_L1_addItems then brings dt0 in line with the final
            // check states.
            if (ckListBox_L1.Items.Count > 0)
            {
                for (int idx = 0; idx < ckListBox_L1.Items.Count; idx++)
                {
                    ckListBox_L1.SetItemChecked(idx, true);
                }
                // dt0 stops at 12 rows, so selecting all of a longer list leaves later items
                // checked but not added, and the tip turns red.
                ckListBox_L1_addItems();
                setLabelText();
            }
            else
            {
                MessageBox.Show("当前列表为空，程序没有正确加载，请重启软件。", "提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //二级全选
        private void bt_L2_SlcAll_Click(object sender, EventArgs e)
        {
            if (ckListBox_L2.Items.Count > 0)
            {
                for (int idx = 0; idx < ckListBox_L2.Items.Count; idx++)
                {
                    ckListBox_L2.SetItemChecked(idx, true);
                }
                ckListBox_L2_addItems();
                setLabelText();
            }
            else
            {
                MessageBox.Show("当前列表为空，请在上一级分类列表点选一个类目以加载该列表。", "提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //三级全选
        private void bt_L3_SlcAll_Click(object sender, EventArgs e)
        {
            if (ckListBox_L3.Items.Count > 0)
            {
                for (int idx = 0; idx < ckListBox_L3.Items.Count; idx++)
                {
                    ckListBox_L3.SetItemChecked(idx, true);
                }
                ckListBox_L3_addItems();
                setLabelText();
            }
            else
            {
                MessageBox.Show("当前列表为空，请在上一级分类列表点选一个类目以加载该列表。", "提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //一级反选
        private void bt_L1_UnSlc_Click(object sender, EventArgs e)
        {
            // Flips every check, then lets ckListBox_L1_addItems remove the now-unchecked
            // categories from dt0 and add the checked ones up to 12.
            if (ckListBox_L1.Items.Count > 0)
            {
                for (int idx = 0; idx < ckListBox_L1.Items.Count; idx++)
                {
                    if (ckListBox_L1.GetItemChecked(idx))
                    {
                        ckListBox_L1.SetItemChecked(idx, false);
                    }
                    else
                    {
                        ckListBox_L1.SetItemChecked(idx, true);
                    }
                }
                ckListBox_L1_addItems();
                setLabelText();
            }
            else
            {
                MessageBox.Show("当前列表为空，程序没有正确加载，请重启软件。", "提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //二级反选
        private void bt_L2_UnSlc_Click(object sender, EventArgs e)
        {
            if (ckListBox_L2.Items.Count > 0)
            {
                for (int idx = 0; idx < ckListBox_L2.Items.Count; idx++)
                {
                    if (ckListBox_L2.GetItemChecked(idx))
                    {
                        ckListBox_L2.SetItemChecked(idx, false);
                    }
                    else
                    {
                        ckListBox_L2.SetItemChecked(idx, true);
                    }
                }
                ckListBox_L2_addItems();
                setLabelText();
            }
            else
            {
                MessageBox.Show("当前列表为空，请在上一级分类列表点选一个类目以加载该列表。", "提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //三级反选
        private void bt_L3_UnSlc_Click(object sender, EventArgs e)
        {
            if (ckListBox_L3.Items.Count > 0)
            {
                for (int idx = 0; idx < ckListBox_L3.Items.Count; idx++)
                {
                    if (ckListBox_L3.GetItemChecked(idx))
                    {
                        ckListBox_L3.SetItemChecked(idx, false);
                    }
                    else
                    {
                        ckListBox_L3.SetItemChecked(idx, true);
                    }
                }
                ckListBox_L3_addItems();
                setLabelText();
            }
            else
            {
                MessageBox.Show("当前列表为空，请在上一级分类列表点选一个类目以加载该列表。", "提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //一级清空
        private void bt_listbox_clear_Click(object sender, EventArgs e)
        {
            // Clearing dt0 leaves the check boxes as they are. The next addItems run, triggered by
            // any check change, adds the still-checked items again.
            if (listBox1_page3.Items.Count > 0)
            {
                dt0.Rows.Clear();
                setLabelText();
                // For example, after clearing, the tip reads 已经选择0个分类，还可以添加12个分类.
                lb_page3_tips.Text = "提示：您已经选择" + dt0.Rows.Count + "个分类，还可以添加" + (12 - dt0.Rows.Count) + "个分类。";
                lb_page3_tips.ForeColor = Color.Black;
            }
            else
            {
                MessageBox.Show("当前列表为空！", "提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //一级移除
        private void bt_remove_Click(object sender, EventArgs e)
        {
            if (listBox1_page3.SelectedIndex > -1)
            {
                // The list index equals the row index because listBox1_page3 is bound to dt0 in
                // row order.
                dt0.Rows.RemoveAt(listBox1_page3.SelectedIndex);
                setLabelText();
                lb_page3_tips.Text = "提示：您已经选择" + dt0.Rows.Count + "个分类，还可以添加" + (12 - dt0.Rows.Count) + "个分类。";
                lb_page3_tips.ForeColor = Color.Black;

            }
            else
            {
                MessageBox.Show("请选择一个类目！", "提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //一级上移
        private void bt_upMove_Click(object sender, EventArgs e)
        {
            if (listBox1_page3.SelectedIndex > -1)
            {
                if (listBox1_page3.SelectedIndex > 0)
                {
                    // Inserts a copy of the row at idx-1 after removing the original, then moves
                    // the selection to it. For example, [A,B,C] with B selected becomes [B,A,C]
                    // with B still selected.
                    int idx = listBox1_page3.SelectedIndex;
                    DataRowView drv = (DataRowView)listBox1_page3.SelectedItem;
                    DataRow iDr = dt0.NewRow();
                    iDr["dataid"] = drv["dataid"].ToString();
                    iDr["dataname"] = drv["dataname"].ToString();
                    iDr["upid"] = drv["upid"].ToString();
                    iDr["level"] = drv["level"].ToString();
                    //先删除当前选中项
                    dt0.Rows.RemoveAt(idx);
                    dt0.Rows.InsertAt(iDr, idx - 1);
                    //重定义下一个默认被选中项
                    listBox1_page3.SelectedIndex = idx - 1;
                }
                else
                {
                    MessageBox.Show("已上移至最顶端！", "提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("请选择一个类目！", "提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //一级下移
        private void bt_downMove_Click(object sender, EventArgs e)
        {
            if (listBox1_page3.SelectedIndex > -1)
            {
                if (listBox1_page3.SelectedIndex < listBox1_page3.Items.Count - 1)
                {
                    // Mirror of the up move. For [A,B,C] with B selected, RemoveAt(1) leaves
                    // [A,C], and InsertAt(2) gives [A,C,B] with B selected.
                    int idx = listBox1_page3.SelectedIndex;
                    DataRowView drv = (DataRowView)listBox1_page3.SelectedItem;
                    DataRow iDr = dt0.NewRow();
                    iDr["dataid"] = drv["dataid"].ToString();
                    iDr["dataname"] = drv["dataname"].ToString();
                    iDr["upid"] = drv["upid"].ToString();
                    iDr["level"] = drv["level"].ToString();
                    //先删除当前选中项
                    dt0.Rows.RemoveAt(idx);
                    dt0.Rows.InsertAt(iDr, idx + 1);
                    listBox1_page3.SelectedIndex = idx + 1;
                }
                else
                {
                    MessageBox.Show("已下移至最底端！", "提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("请选择一个类目！", "提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #region ckListBox操作
        /// <summary>
        /// Changing the first-level selection, as opposed to its check, reloads the second-level
        /// list with that category's children.
        /// </summary>
        private void ckListBox_L1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ckListBox_L2_Binding();
            setLabelText();
        }

        /// <summary>
        /// ItemCheck fires before the new state applies, so GetItemChecked returns the old state.
        /// Checked means the user is unchecking, so the row is removed from dt0; unchecked means
        /// checking, so the row is added if dt0 has fewer than 12 rows and lacks that id.
        /// ckListBox_L1_addItems runs first to bring dt0 in line with the other items' current
        /// states.
        /// </summary>
        private void ckListBox_L1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (itemCheck)
            {
                // 更改CheckedListBox1的选项的状态之前发生
                ckListBox_L1_addItems();

                if (e.Index >= 0)
                {
                    if (ckListBox_L1.GetItemChecked(e.Index))
                    {
                        DataRowView drv = (DataRowView)ckListBox_L1.Items[e.Index];
                        for (int idx = 0; idx < listBox1_page3.Items.Count; idx++)
                        {
                            DataRowView drv0 = (DataRowView)listBox1_page3.Items[idx];
                            if (drv["dataid"].ToString() == drv0["dataid"].ToString())
                            {
                                dt0.Rows.RemoveAt(idx);
                                break;
                            }
                        }
                        lb_page3_tips.Text = "提示：您已经选择" + dt0.Rows.Count + "个分类，还可以添加" + (12 - dt0.Rows.Count) + "个分类。";
                        lb_page3_tips.ForeColor = Color.Black;
                    }
                    else
                    {
                        // At 12 rows the box still becomes checked but the category isn't added,
                        // and the red tip says so.
                        if (listBox1_page3.Items.Count < 12)
                        {
                            bool iNotExist = true;
                            DataRowView drv = (DataRowView)ckListBox_L1.Items[e.Index];
                            for (int idx = 0; idx < listBox1_page3.Items.Count; idx++)
                            {
                                DataRowView drv0 = (DataRowView)listBox1_page3.Items[idx];
                                if (drv["dataid"].ToString() == drv0["dataid"].ToString())
                                {
                                    iNotExist = false;
                                    break;
                                }
                            }
                            if (iNotExist)
                            {
                                DataRow iDr = dt0.NewRow();
                                iDr["dataid"] = drv["dataid"].ToString();
                                iDr["dataname"] = drv["dataname"].ToString();
                                iDr["upid"] = drv["upid"].ToString();
                                iDr["level"] = drv["level"].ToString();
                                dt0.Rows.Add(iDr);

                                setLabelText();
                            }

                            lb_page3_tips.Text = "提示：您已经选择" + dt0.Rows.Count + "个分类，还可以添加" + (12 - dt0.Rows.Count) + "个分类。";
                            lb_page3_tips.ForeColor = Color.Black;
                        }
                        else
                        {
                            lb_page3_tips.Text = "提示：您已经选择12个分类，超出的将不会显示在榜单中！";
                            lb_page3_tips.ForeColor = Color.Red;
                        }
                    }
                }
            }
        }

        private void ckListBox_L2_Binding()
        {
            // Refills dt2 with every category whose parent id equals the selected first-level id,
            // skipping ids already present because dataid is Unique. With itemCheck off, it then
            // re-checks rows that are already in dt0, so the boxes show earlier choices without
            // the ItemCheck handler changing dt0. For example, with first-level id 10 and lines
            // "11,x,10,2" and "12,y,10,2", dt2 gets two rows, and 12 shows as checked if it is in
            // dt0.
            dt2.Rows.Clear();
            DataRow dr;
            StringReader sr = new StringReader(gcat);

            string gccurrent = sr.ReadLine();
            while (!string.IsNullOrEmpty(gccurrent))
            {
                dr = dt2.NewRow();
                string[] gcfields = gccurrent.Split(new Char[] { ',' });
                // Requires a first-level selection, because indexing Items with -1 throws.
                DataRowView drv = (DataRowView)ckListBox_L1.Items[ckListBox_L1.SelectedIndex];
                if (gcfields[2] == drv["dataid"].ToString())
                {
                    bool iNotExist = true;
                    for (int idx = 0; idx < dt2.Rows.Count; idx++)
                    {
                        if (dt2.Rows[idx][0].ToString() == gcfields[0])
                        {
                            iNotExist = false;
                            break;
                        }
                    }
                    if (iNotExist)
                    {
                        dr["dataid"] = gcfields[0];
                        dr["dataname"] = gcfields[1];
                        dr["upid"] = gcfields[2];
                        dr["level"] = gcfields[3];
                        dt2.Rows.Add(dr);
                    }
                }

                gccurrent = sr.ReadLine();
            }
            sr.Close();

            itemCheck = false;
            // Row i of dt2 is item i of ckListBox_L2 because the list is bound to dt2 in row
            // order.
            for (int i = 0; i < dt2.Rows.Count; i++)
            {
                for (int j = 0; j < dt0.Rows.Count; j++)
                {
                    if (dt2.Rows[i][0].ToString() == dt0.Rows[j][0].ToString())
                    {
                        ckListBox_L2.SetItemChecked(i, true);
                    }
                }
            }
            itemCheck = true;
        }

        /// <summary>
        /// Selecting a second-level category loads its children into the third list.
        /// </summary>
        private void ckListBox_L2_SelectedIndexChanged(object sender, EventArgs e)
        {
            ckListBox_L3_Binding();
            setLabelText();
        }

        /// <summary>
        /// Same flow as ckListBox_L1_ItemCheck, applied to the second list.
        /// </summary>
        private void ckListBox_L2_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (itemCheck)
            {
                // 更改CheckedListBox2的选项的状态之前发生
                ckListBox_L2_addItems();
                if (e.Index >= 0)
                {
                    if (ckListBox_L2.GetItemChecked(e.Index))
                    {

                        DataRowView drv = (DataRowView)ckListBox_L2.Items[e.Index];
                        for (int idx = 0; idx < listBox1_page3.Items.Count; idx++)
                        {
                            DataRowView drv0 = (DataRowView)listBox1_page3.Items[idx];
                            if (drv["dataid"].ToString() == drv0["dataid"].ToString())
                            {
                                dt0.Rows.RemoveAt(idx);
                                break;
                            }
                        }
                        lb_page3_tips.Text = "提示：您已经选择" + dt0.Rows.Count + "个分类，还可以添加" + (12 - dt0.Rows.Count) + "个分类。";
                        lb_page3_tips.ForeColor = Color.Black;
                    }
                    else
                    {
                        if (listBox1_page3.Items.Count < 12)
                        {
                            bool iNotExist = true;
                            DataRowView drv = (DataRowView)ckListBox_L2.Items[e.Index];
                            for (int idx = 0; idx < listBox1_page3.Items.Count; idx++)
                            {
                                DataRowView drv0 = (DataRowView)listBox1_page3.Items[idx];
                                if (drv["dataid"].ToString() == drv0["dataid"].ToString())
                                {
                                    iNotExist = false;
                                    break;
                                }
                            }
                            if (iNotExist)
                            {
                                DataRow iDr = dt0.NewRow();
                                iDr["dataid"] = drv["dataid"].ToString();
                                iDr["dataname"] = drv["dataname"].ToString();
                                iDr["upid"] = drv["upid"].ToString();
                                iDr["level"] = drv["level"].ToString();
                                dt0.Rows.Add(iDr);

                                setLabelText();
                            }

                            lb_page3_tips.Text = "提示：您已经选择" + dt0.Rows.Count + "个分类，还可以添加" + (12 - dt0.Rows.Count) + "个分类。";
                            lb_page3_tips.ForeColor = Color.Black;
                        }
                        else
                        {
                            lb_page3_tips.Text = "提示：您已经选择12个分类，超出的将不会显示在榜单中！";
                            lb_page3_tips.ForeColor = Color.Red;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works like ckListBox_L2_Binding, keyed on the selected second-level id. The
        /// SelectedIndex test leaves dt3 empty when nothing is selected in the second list.
        /// </summary>
        private void ckListBox_L3_Binding()
        {
            dt3.Rows.Clear();
            DataRow dr;
            StringReader sr = new StringReader(gcat);
            string gccurrent = sr.ReadLine();
            while (!string.IsNullOrEmpty(gccurrent))
            {
                if (ckListBox_L2.SelectedIndex >= 0)
                {
                    dr = dt3.NewRow();
                    string[] gcfields = gccurrent.Split(new Char[] { ',' });

                    DataRowView drv = (DataRowView)ckListBox_L2.Items[ckListBox_L2.SelectedIndex];
                    if (gcfields[2] == drv["dataid"].ToString())
                    {
                        bool iNotExist = true;
                        for (int idx = 0; idx < dt3.Rows.Count; idx++)
                        {
                            if (dt3.Rows[idx][0].ToString() == gcfields[0])
                            {
                                iNotExist = false;
                                break;
                            }
                        }
                        if (iNotExist)
                        {
                            dr["dataid"] = gcfields[0];
                            dr["dataname"] = gcfields[1];
                            dr["upid"] = gcfields[2];
                            dr["level"] = gcfields[3];
                            dt3.Rows.Add(dr);
                        }
                    }
                }

                gccurrent = sr.ReadLine();
            }
            sr.Close();

            itemCheck = false;
            for (int i = 0; i < dt3.Rows.Count; i++)
            {
                for (int j = 0; j < dt0.Rows.Count; j++)
                {
                    if (dt3.Rows[i][0].ToString() == dt0.Rows[j][0].ToString())
                    {
                        ckListBox_L3.SetItemChecked(i, true);
                    }
                }
            }
            itemCheck = true;
        }

        /// <summary>
        /// Only refreshes the counts, since the third list has no children to load.
        /// </summary>
        private void ckListBox_L3_SelectedIndexChanged(object sender, EventArgs e)
        {
            setLabelText();
        }

        /// <summary>
        /// Same flow as ckListBox_L1_ItemCheck, applied to the third list.
        /// </summary>
        private void ckListBox_L3_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (itemCheck)
            {
                // 更改CheckedListBox3的选项的状态之前发生
                ckListBox_L3_addItems();
                if (e.Index >= 0)
                {
                    if (ckListBox_L3.GetItemChecked(e.Index))
                    {
                        DataRowView drv = (DataRowView)ckListBox_L3.Items[e.Index];
                        for (int idx = 0; idx < listBox1_page3.Items.Count; idx++)
                        {
                            DataRowView drv0 = (DataRowView)listBox1_page3.Items[idx];
                            if (drv["dataid"].ToString() == drv0["dataid"].ToString())
                            {
                                dt0.Rows.RemoveAt(idx);
                                break;
                            }
                        }
                        lb_page3_tips.Text = "提示：您已经选择" + dt0.Rows.Count + "个分类，还可以添加" + (12 - dt0.Rows.Count) + "个分类。";
                        lb_page3_tips.ForeColor = Color.Black;
                    }
                    else
                    {
                        if (listBox1_page3.Items.Count < 12)
                        {
                            bool iNotExist = true;
                            DataRowView drv = (DataRowView)ckListBox_L3.Items[e.Index];
                            for (int idx = 0; idx < listBox1_page3.Items.Count; idx++)
                            {
                                DataRowView drv0 = (DataRowView)listBox1_page3.Items[idx];
                                if (drv["dataid"].ToString() == drv0["dataid"].ToString())
                                {
                                    iNotExist = false;
                                    break;
                                }
                            }
                            if (iNotExist)
                            {
                                DataRow iDr = dt0.NewRow();
                                iDr["dataid"] = drv["dataid"].ToString();
                                iDr["dataname"] = drv["dataname"].ToString();
                                iDr["upid"] = drv["upid"].ToString();
                                iDr["level"] = drv["level"].ToString();
                                dt0.Rows.Add(iDr);

                                setLabelText();
                            }
                            lb_page3_tips.Text = "提示：您已经选择" + dt0.Rows.Count + "个分类，还可以添加" + (12 - dt0.Rows.Count) + "个分类。";
                            lb_page3_tips.ForeColor = Color.Black;
                        }
                        else
                        {
                            lb_page3_tips.Text = "提示：您已经选择12个分类，超出的将不会显示在榜单中！";
                            lb_page3_tips.ForeColor = Color.Red;
                        }
                    }
                }
            }
        }

        //设置三个分类的标题统计
        private void setLabelText()
        {
            // Shows checked/total for each level and dt0's size against the 12 limit, for example
            // 一级分类(3/15)：. When called from inside ItemCheck, CheckedItems doesn't yet include the
            // item being changed, so a count can lag by one until the next refresh.
            label1.Text = "一级分类(" + ckListBox_L1.CheckedItems.Count + "/" + ckListBox_L1.Items.Count + ")：";
            label2.Text = "二级分类(" + ckListBox_L2.CheckedItems.Count + "/" + ckListBox_L2.Items.Count + ")：";
            label3.Text = "三级分类(" + ckListBox_L3.CheckedItems.Count + "/" + ckListBox_L3.Items.Count + ")：";
            label4.Text = "已添加分类(" + listBox1_page3.Items.Count + "/12)：";
        }

        #endregion 

        //随机选择12个分类
        private void bt_random_Click(object sender, EventArgs e)
        {
            // Fills dt0 with 12 random distinct categories from any level, then runs the OK
            // action. Splitting gcat on '\r' leaves a leading '\n' on later pieces, which Trim
            // removes. Next(Length-1) draws indexes 0 to Length-2, so with 100 pieces the index
            // runs from 0 to 98.
            string[] gclines =gcat.Split(new Char[] { '\r' });
            Random rd = new Random();
            dt0.Rows.Clear();
            DataRow dr;
            int c = 0;
            // The loop ends after 12 new rows. Repeats are drawn again, so it needs at least 12
            // distinct ids among the drawable lines to finish.
            while (c < 12 && listBox1_page3.Items.Count < 12)
            {
                string gcline = gclines[rd.Next(gclines.Length - 1)].Trim();
                string[] gcfields = gcline.Split(new Char[] { ',' });
                bool iNotExist=true;
                for (int idx = 0; idx < listBox1_page3.Items.Count; idx++)
                {
                    DataRowView drv0 = (DataRowView)listBox1_page3.Items[idx];
                    if (gcfields[0] == drv0["dataid"].ToString())
                    {
                        iNotExist = false;
                        break;
                    }
                }
                if (iNotExist)
                {
                    dr = dt0.NewRow();
                    dr["dataid"] = gcfields[0];
                    dr["dataname"] = gcfields[1];
                    dr["upid"] = gcfields[2];
                    dr["level"] = gcfields[3];
                    dt0.Rows.Add(dr);
                    c++;
                }
            }
            setLabelText();
            // Calls the OK handler directly, so the random set is shown and saved to history like
            // a manual choice.
            bt_page_ok_Click(sender, e);
        }

        //第三页新窗口重设计
        private void webBrowser2_NewWindow(object sender, CancelEventArgs e)
        {
            // Cancels the popup and opens the browser's status text instead, relying on it holding
            // the target link. Text that isn't an http or https URL opens nothing. Each attempt
            // counts toward clickcount_p3.
            clickcount_p3++;
            e.Cancel = true;

            string url = webBrowser2.StatusText;
            openWebUrl(url);
        }

        //第二页新窗口重设计
        private void webBrowser1_NewWindow(object sender, CancelEventArgs e)
        {
            // Same redirect as webBrowser2_NewWindow, counted in clickcount_p2 for the trends tab.
            clickcount_p2++;
            e.Cancel = true;

            string url = webBrowser1.StatusText;
            openWebUrl(url);
        }

        private void wb_page4_NewWindow(object sender, CancelEventArgs e)
        {
            // Same popup redirect for tab 4, without a counter.
            e.Cancel = true;

            string url = wb_page4.StatusText;
            openWebUrl(url);
        }

        #region Comb_Box
        private void cb_history_DropDown(object sender, EventArgs e)
        {
            // Reloads dt_history from history.ini every time the list opens, so entries just saved
            // by bt_page_ok_Click appear. Each line is decrypted and split on ';'. Only lines with
            // exactly two parts are kept, and the first part is URL-decoded for display.
            string file = path + "\\history.ini";
            try
            {
                if (File.Exists(file))
                {
                    //加载历史记录
                    using (StreamReader sr = new StreamReader(file))
                    {
                        // Rows are cleared only when the combo already shows items.
                        if (cb_history.Items.Count > 0)
                        {
                            dt_history.Rows.Clear();
                        }

                        while (!sr.EndOfStream)
                        {
                            DataRow iDr = dt_history.NewRow();

                            string ss = sr.ReadLine();
                            ss = MyLocker.DecryptDES(ss, DesKey);
                            string[] textCode = ss.Split(new Char[] { ';' });
                            if (textCode.Length == 2)
                            {
                                iDr["text"] = HttpUtility.UrlDecode(textCode[0]);
                                iDr["code"] = textCode[1];
                                dt_history.Rows.Add(iDr);
                            }
                        }
                        sr.Close();
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("历史记录出错，请清空历史再运行程序！", "提示！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //reload设置项
        private void cb_history_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Restores a saved custom ranking. codes[0] picks top sales ("false") or fastest
            // rising, and codes[1] picks the goods filter, where anything other than all or b2c
            // means c2c. codes[2] onward are category ids looked up in gcat and added to dt0,
            // after which the OK action rebuilds and re-saves the ranking. For example,
            // "false,all,11,12" means top sales, all goods, categories 11 and 12. The title comes
            // from tb_name as it stands, not from the entry.
            try
            {
                if (cb_history.SelectedIndex >= 0)
                {
                    string his_code = cb_history.SelectedValue.ToString();

                    string[] codes = his_code.Split(new Char[] { ',' });
                    // Needs at least one id after the two flags; shorter codes do nothing.
                    if (codes.Length > 2)
                    {
                        // Removes rows only; the check boxes in the three lists keep their state.
                        dt0.Clear();
                        //榜单类型
                        if (codes[0] == "false")
                        {
                            rb_page3_topType_hot.Checked = true;
                        }
                        else
                        {
                            rb_page3_topType_up.Checked = true;
                        }
                        //商品类型
                        if (codes[1] == "all")
                        {
                            rb_goodsFilter_All.Checked = true;
                        }
                        else if (codes[1] == "b2c")
                        {
                            rb_goodsFilter_B2C.Checked = true;
                        }
                        else
                        {
                            rb_goodsFilter_C2C.Checked = true;
                        }
                        //分类
                        for (int i = 2; i < codes.Length; i++)
                        {
                            //从分类资源中寻找数据
                            StringReader sr = new StringReader(gcat);

                            string gccurrent = sr.ReadLine();
                            while (!string.IsNullOrEmpty(gccurrent))
                            {
                                DataRow iDr = dt0.NewRow();
                                string[] gcfields = gccurrent.Split(new Char[] { ',' });

                                // An id not found in gcat adds nothing, so a stale history entry
                                // can restore fewer categories than it saved.
                                if (gcfields[0] == codes[i])
                                {
                                    iDr["dataid"] = gcfields[0];
                                    iDr["dataname"] = gcfields[1];
                                    iDr["upid"] = gcfields[2];
                                    iDr["level"] = gcfields[3];
                                    dt0.Rows.Add(iDr);
                                }

                                gccurrent = sr.ReadLine();
                            }
                            sr.Close();
                        }
                        setLabelText();
                        bt_page_ok_Click(sender, e);
                    }

                }
            }
            catch { }
        }

        //删除记录
        private void cb_history_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete removes the selected entry. On every key, history.ini is rewritten from
            // dt_history, each line URL-encoded and encrypted in the layout cb_history_DropDown
            // reads.
            if (e.KeyCode == Keys.Delete && cb_history.SelectedIndex >= 0)
            {
                // The combo index is used as the row index; the binding keeps the two aligned.
                dt_history.Rows.RemoveAt(cb_history.SelectedIndex);
            }
            string file = path + "\\history.ini";
            // CreateText truncates the file first, so an exception inside the loop leaves only the
            // lines already written.
            StreamWriter sw = File.CreateText(file);
            try
            {
                if (dt_history.Rows.Count > 0)
                {
                    for (int i = 0; i < dt_history.Rows.Count; i++)
                    {
                        // Reads through cb_history.Items, which is bound to dt_history, so item i
                        // corresponds to row i.
                        DataRowView drv = (DataRowView)cb_history.Items[i];
                        string hisline = HttpUtility.UrlEncode(drv["text"].ToString()) + ";" + drv["code"].ToString();
                        sw.WriteLine(MyLocker.EncryptDES(hisline, DesKey));
                    }
                }
                else
                {
                    cb_history.Enabled = false;
                    cb_history.Enabled = true;
                }
            }
            catch { }
            finally { sw.Flush(); sw.Close(); }
        }

        //清除历史记录
        private void bt_clearHistory_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("清除历史记录不可恢复，您可以有选择的导出需要收藏的条目然后再清除，确认现在清除吗？", "提示！", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            // Clears the table and truncates history.ini to zero length. The keyword history file
            // history_s.ini is untouched.
            if (dr == DialogResult.OK)
            {
                dt_history.Rows.Clear();
                string file = path + "\\history.ini";
                try
                {
                    StreamWriter sw = File.CreateText(file);
                    sw.Flush();
                    sw.Close();
                    MessageBox.Show("历史记录已清空！", "提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                finally { }
            }
        }

        //自定义标题的文本框效果
        private void cb_name_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking doesn't regenerate the title; makeCaption only runs on the next radio
            // change.
            if (cb_name.Checked)
            {
                tb_name.Enabled = true;
            }
            else
            {
                tb_name.Enabled = false;
            }
        }
        #endregion

        //定制页
        #region Custom_tab
        private void rb_page3_topType_hot_CheckedChanged(object sender, EventArgs e)
        {
            makeCaption();
        }

        private void rb_goodsFilter_All_CheckedChanged(object sender, EventArgs e)
        {
            makeCaption();
        }

        private void rb_goodsFilter_C2C_CheckedChanged(object sender, EventArgs e)
        {
            makeCaption();
        }

        //设置不同组合关系下的标题
        private void makeCaption()
        {
            // Builds the default title only while the custom-title box is unchecked. The prefix is
            // 淘宝, 商城 or 集市 for all, b2c or c2c, followed by 上升榜 for fastest rising or 销量榜
            // otherwise. For example, c2c with fastest rising gives 集市上升榜. Only three buttons have
            // handlers, but any change within a radio group raises CheckedChanged on the button
            // losing or gaining the check, and one of those three is always involved.
            if (!cb_name.Checked)
            {
                tb_name.Text = "";
                if (rb_goodsFilter_All.Checked)//全部
                {
                    tb_name.Text += "淘宝";
                }
                else if (rb_goodsFilter_B2C.Checked)//商城
                {
                    tb_name.Text += "商城";
                }
                else//集市
                {
                    tb_name.Text += "集市";
                }

                if (rb_page3_topType_up.Checked)//飙升
                {
                    tb_name.Text += "上升榜";
                }
                else
                {
                    tb_name.Text += "销量榜";
                }
            }
        }

        //导出
        private void bt_export_Click(object sender, EventArgs e)
        {

            //加密字符串导出
            string codetext = webBrowser2.DocumentText;
            // Exports webBrowser2's document. By default it is DES-encrypted and saved as .tao;
            // holding Ctrl saves the raw HTML instead. A document whose text equals the literal
            // tested here counts as empty and only shows a hint.
            if (codetext != "<HTML></HTML>\0")
            {
                // ModifierKeys is read when the click is handled, and it must equal Control alone.
                // Ctrl+Shift therefore takes the encrypted path.
                if (Control.ModifierKeys != Keys.Control)
                {
                    this.saveFileDialog1.Filter = " Tao files(*.tao)|*.tao| All files(*.*)|*.*";
                    this.saveFileDialog1.FilterIndex = 1;
                    this.saveFileDialog1.RestoreDirectory = true;

                    if (this.saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        using (System.IO.Stream fs2 = this.saveFileDialog1.OpenFile())
                        {
                            try
                            {
                                // bt_Import_Click reads .tao files back with DecryptDES and the
                                // same DesKey.
                                string c = MyLocker.EncryptDES(codetext, DesKey);
                                // 将数据转化并复制
                                char[] word = c.ToCharArray();
                                byte[] bb = new byte[word.Length];
                                System.Text.Encoder encoder = System.Text.Encoding.UTF8.GetEncoder();
                                encoder.GetBytes(word, 0, word.Length, bb, 0, true);

                                fs2.Seek(0, System.IO.SeekOrigin.Begin);
                                fs2.Write(bb, 0, bb.Length);
                            }
                            catch (System.IO.IOException)
                            {
                                MessageBox.Show("在试图将已格式化的数据写入磁盘时发生错误，请检查是否具有相应权限！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            finally
                            {
                                fs2.Flush(); fs2.Close();
                            }
                        }
                    }
                }
                else//源码导出
                {
                    this.saveFileDialog1.Filter = " Html files(*.html)|*.html| Htm files(*.htm)|*.htm| All files(*.*)|*.*";
                    this.saveFileDialog1.FilterIndex = 1;
                    this.saveFileDialog1.RestoreDirectory = true;

                    if (this.saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        using (System.IO.Stream fs2 = this.saveFileDialog1.OpenFile())
                        {
                            try
                            {
                                // 将数据转化并复制
                                char[] word = codetext.ToCharArray();
                                // GetByteCount sizes the buffer for multi-byte UTF-8, which
                                // Chinese text needs at three bytes per character.
                                byte[] bb = new byte[System.Text.Encoding.UTF8.GetByteCount(word)];
                                System.Text.Encoder encoder = System.Text.Encoding.UTF8.GetEncoder();
                                encoder.GetBytes(word, 0, word.Length, bb, 0, true);

                                fs2.Seek(0, System.IO.SeekOrigin.Begin);
                                fs2.Write(bb, 0, bb.Length);
                            }
                            catch (System.IO.IOException)
                            {
                                MessageBox.Show("在试图将已格式化的数据写入磁盘时发生错误，请检查是否具有相应权限！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            finally
                            {
                                fs2.Flush(); fs2.Close();
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("当前没有数据可以导出，请打开一个可以浏览的榜单。", "提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void bt_Import_Click(object sender, EventArgs e)
        {
            // Loads a saved ranking into webBrowser2. .html and .htm files load as text and .tao
            // files through DecryptDES; other extensions load nothing. The settings panel is
            // hidden after the dialog in every case, including when it is cancelled.
            try
            {
                openFileDialog1.Filter = " Tao files(*.tao)|*.tao|All files(*.*)|*.*";
                openFileDialog1.FilterIndex = 1;
                openFileDialog1.RestoreDirectory = true;

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    FileInfo fileinfo = new FileInfo(openFileDialog1.FileName);
                    using (StreamReader sr = new StreamReader(openFileDialog1.FileName))
                    {
                        // The extension is lowercased before comparing, so .HTML and .Tao are
                        // accepted.
                        if (fileinfo.Extension.ToLower() == ".html" || fileinfo.Extension.ToLower() == ".htm")
                        {
                            webBrowser2.DocumentText = sr.ReadToEnd();
                        }
                        else if (fileinfo.Extension.ToLower() == ".tao")
                        {
                            webBrowser2.DocumentText = MyLocker.DecryptDES(sr.ReadToEnd(), DesKey);
                        }
                        sr.Close();
                    }
                }
                // Runs whether or not a file was chosen, so cancelling the dialog also switches to
                // the browser view.
                gb_dingzhi1.Visible = false;
                bt_page3_Reset.Visible = true;
            }
            finally { }
        }
        #endregion

        //checkedlistbox相关
        #region ck_List
        //checkedlistbox1添加
        private void ckListBox_L1_addItems()
        {
            //先清空已设定的不选的内容
            for (int c = 0; c < ckListBox_L1.Items.Count; c++)
            {
                // Brings dt0 in line with the first list's current checks. It first removes every
                // unchecked first-level category, then adds checked ones that are missing,
                // stopping at 12 with a red tip. Because it runs from ItemCheck before the new
                // state applies, the clicked item itself is handled afterwards by the caller.
                if (!ckListBox_L1.GetItemChecked(c))
                {
                    DataRowView drv = (DataRowView)ckListBox_L1.Items[c];
                    for (int idx = 0; idx < listBox1_page3.Items.Count; idx++)
                    {
                        DataRowView drv0 = (DataRowView)listBox1_page3.Items[idx];
                        if (drv["dataid"].ToString() == drv0["dataid"].ToString())
                        {
                            dt0.Rows.RemoveAt(idx);
                            break;
                        }
                    }
                }
            }

            for (int c = 0; c < ckListBox_L1.Items.Count; c++)
            {
                if (ckListBox_L1.GetItemChecked(c))
                {
                    if (listBox1_page3.Items.Count < 12)
                    {
                        bool iNotExist = true;
                        DataRowView drv = (DataRowView)ckListBox_L1.Items[c];
                        for (int idx = 0; idx < listBox1_page3.Items.Count; idx++)
                        {
                            DataRowView drv0 = (DataRowView)listBox1_page3.Items[idx];
                            if (drv["dataid"].ToString() == drv0["dataid"].ToString())
                            {
                                iNotExist = false;
                                break;
                            }
                        }
                        if (iNotExist)
                        {
                            DataRow iDr = dt0.NewRow();
                            iDr["dataid"] = drv["dataid"].ToString();
                            iDr["dataname"] = drv["dataname"].ToString();
                            iDr["upid"] = drv["upid"].ToString();
                            iDr["level"] = drv["level"].ToString();
                            dt0.Rows.Add(iDr);

                            setLabelText();
                        }
                        lb_page3_tips.Text = "提示：您已经选择" + dt0.Rows.Count + "个分类，还可以添加" + (12 - dt0.Rows.Count) + "个分类。";
                        lb_page3_tips.ForeColor = Color.Black;
                    }
                    else
                    {
                        lb_page3_tips.Text = "提示：您已经选择12个分类，超出的将不会显示在榜单中！";
                        lb_page3_tips.ForeColor = Color.Red;
                        // Returning here stops at the first checked item that doesn't fit, so
                        // later items are not visited.
                        return;
                    }
                }
            }
        }

        private void ckListBox_L2_addItems()
        {
            // A single pass over the second list: checked items are added up to 12 and unchecked
            // ones removed from dt0. Removing and adding are interleaved in list order, so the
            // return at 12 also skips any later unchecked items.
            for (int c = 0; c < ckListBox_L2.Items.Count; c++)
            {
                if (ckListBox_L2.GetItemChecked(c))
                {
                    if (listBox1_page3.Items.Count < 12)
                    {
                        bool iNotExist = true;
                        DataRowView drv = (DataRowView)ckListBox_L2.Items[c];
                        for (int idx = 0; idx < listBox1_page3.Items.Count; idx++)
                        {
                            DataRowView drv0 = (DataRowView)listBox1_page3.Items[idx];
                            if (drv["dataid"].ToString() == drv0["dataid"].ToString())
                            {
                                iNotExist = false;
                                break;
                            }
                        }
                        if (iNotExist)
                        {
                            DataRow iDr = dt0.NewRow();
                            iDr["dataid"] = drv["dataid"].ToString();
                            iDr["dataname"] = drv["dataname"].ToString();
                            iDr["upid"] = drv["upid"].ToString();
                            iDr["level"] = drv["level"].ToString();
                            dt0.Rows.Add(iDr);

                            setLabelText();
                        }

                        lb_page3_tips.Text = "提示：您已经选择" + dt0.Rows.Count + "个分类，还可以添加" + (12 - dt0.Rows.Count) + "个分类。";
                        lb_page3_tips.ForeColor = Color.Black;
                    }
                    else
                    {
                        lb_page3_tips.Text = "提示：您已经选择12个分类，超出的将不会显示在榜单中！";
                        lb_page3_tips.ForeColor = Color.Red;
                        return;
                    }
                }
                else
                {
                    DataRowView drv1 = (DataRowView)ckListBox_L2.Items[c];
                    for (int idx = 0; idx < listBox1_page3.Items.Count; idx++)
                    {
                        DataRowView drv0 = (DataRowView)listBox1_page3.Items[idx];
                        if (drv1["dataid"].ToString() == drv0["dataid"].ToString())
                        {
                            dt0.Rows.RemoveAt(idx);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The same single pass as ckListBox_L2_addItems, applied to the third list.
        /// </summary>
        private void ckListBox_L3_addItems()
        {
            for (int c = 0; c < ckListBox_L3.Items.Count; c++)
            {
                if (ckListBox_L3.GetItemChecked(c))
                {
                    if (listBox1_page3.Items.Count < 12)
                    {
                        bool iNotExist = true;
                        DataRowView drv = (DataRowView)ckListBox_L3.Items[c];
                        for (int idx = 0; idx < listBox1_page3.Items.Count; idx++)
                        {
                            DataRowView drv0 = (DataRowView)listBox1_page3.Items[idx];
                            if (drv["dataid"].ToString() == drv0["dataid"].ToString())
                            {
                                iNotExist = false;
                                break;
                            }
                        }
                        if (iNotExist)
                        {
                            DataRow iDr = dt0.NewRow();
                            iDr["dataid"] = drv["dataid"].ToString();
                            iDr["dataname"] = drv["dataname"].ToString();
                            iDr["upid"] = drv["upid"].ToString();
                            iDr["level"] = drv["level"].ToString();
                            dt0.Rows.Add(iDr);

                            setLabelText();
                        }
                        lb_page3_tips.Text = "提示：您已经选择" + dt0.Rows.Count + "个分类，还可以添加" + (12 - dt0.Rows.Count) + "个分类。";
                        lb_page3_tips.ForeColor = Color.Black;
                    }
                    else
                    {
                        lb_page3_tips.Text = "提示：您已经选择12个分类，超出的将不会显示在榜单中！";
                        lb_page3_tips.ForeColor = Color.Red;
                        return;
                    }
                }
                else
                {
                    DataRowView drv1 = (DataRowView)ckListBox_L3.Items[c];
                    for (int idx = 0; idx < listBox1_page3.Items.Count; idx++)
                    {
                        DataRowView drv0 = (DataRowView)listBox1_page3.Items[idx];
                        if (drv1["dataid"].ToString() == drv0["dataid"].ToString())
                        {
                            dt0.Rows.RemoveAt(idx);
                            break;
                        }
                    }
                }
            }

        }
        #endregion

        //移除关键词列表中选中的单项
        private void bt_removeWd_Click(object sender, EventArgs e)
        {
            // Removes the selected keyword from the list, deletes its cache file and removes its
            // line from history_s.ini. The selection is moved to a neighbour before RemoveAt so it
            // keeps pointing at an item that remains. For example, [a,b,c] with b selected selects
            // a and removes index 1, giving [a,c]; with c selected it selects b and removes index
            // 2.
            if (listBox_wds.SelectedIndex >= 0)
            {
                // history_s.ini holds encrypted lines and the filter below compares raw lines, so
                // the keyword is encrypted before its list item is removed.
                string oldhiskeyword = MyLocker.EncryptDES(listBox_wds.SelectedItem.ToString(), DesKey);
                // For the first item with others present, selecting index 1 then removing 0 leaves
                // the former second item selected at index 0. When it is the only item, the
                // selection is cleared first.
                if (listBox_wds.SelectedIndex == 0 && listBox_wds.Items.Count >= 2)
                {
                    listBox_wds.SelectedIndex = 1;
                    removeCache(listBox_wds.Items[0].ToString());
                    listBox_wds.Items.RemoveAt(0);
                }
                else if (listBox_wds.SelectedIndex == 0 && listBox_wds.Items.Count == 1)
                {
                    listBox_wds.SelectedIndex = -1;
                    removeCache(listBox_wds.Items[0].ToString());
                    listBox_wds.Items.RemoveAt(0);
                }
                else if (listBox_wds.SelectedIndex == listBox_wds.Items.Count - 1)
                {
                    listBox_wds.SelectedIndex = listBox_wds.Items.Count - 2;
                    removeCache(listBox_wds.Items[listBox_wds.Items.Count - 1].ToString());
                    listBox_wds.Items.RemoveAt(listBox_wds.Items.Count - 1);
                }
                else
                {
                    // For a middle item, after the item above is selected, SelectedIndex + 1 is
                    // the removed keyword's index.
                    listBox_wds.SelectedIndex = listBox_wds.SelectedIndex - 1;
                    removeCache(listBox_wds.Items[listBox_wds.SelectedIndex + 1].ToString());
                    listBox_wds.Items.RemoveAt(listBox_wds.SelectedIndex + 1);
                }

                //移除相应关键词的历史记录
                string file = path + "\\history_s.ini";
                if (File.Exists(file))
                {
                    try
                    {
                        //加载历史记录
                        StreamReader sr = new StreamReader(file);
                        // Kept lines are buffered in a ListBox, skipping the removed keyword and
                        // empty lines, before the file is recreated from them.
                        ListBox lb = new ListBox();
                        while (!sr.EndOfStream)
                        {
                            string ss = sr.ReadLine();
                            if (ss != oldhiskeyword && !string.IsNullOrEmpty(ss))
                            {
                                lb.Items.Add(ss);
                            }
                        }
                        sr.Close();

                        StreamWriter file1 = File.CreateText(file);
                        for (int i = 0; i <= lb.Items.Count; i++)
                        {
                            try
                            {
                                file1.WriteLine(lb.Items[i].ToString());
                            }
                            catch (Exception) { }
                        }
                        file1.Flush();
                        file1.Close();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("历史记录出错，请清空历史再运行程序！", "提示！", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        //清空关键词列表所有项
        private void bt_clearWd_Click(object sender, EventArgs e)
        {
            // Clears the list, truncates history_s.ini and deletes the whole data cache folder.
            // Failures are ignored, so a partly cleared state shows no message.
            listBox_wds.Items.Clear();
            string file = path + "\\history_s.ini";
            try
            {
                StreamWriter sw = File.CreateText(file);
                sw.Flush();
                sw.Close();

                string path1 = path + "\\data";
                FileHelper.DeleteFolder(path1);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 导出页面右键时加入弹出菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_RowContextMenuStripNeeded(object sender, DataGridViewRowContextMenuStripNeededEventArgs e)
        {
            // Right-click makes the row under the pointer the only selected row, so the copy menu
            // item acts on that row.
            e.ContextMenuStrip = contextMenuStrip_DGV;
            for (int i = 0; i < dataGridView1.Rows.Count;i++ )
            {
                if (i == e.RowIndex)
                {
                    dataGridView1.Rows[i].Selected = true;
                }
                else
                {
                    dataGridView1.Rows[i].Selected = false;
                }
            }
        }

        /// <summary>
        /// 复制选中行(可多行)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void copyRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies title, volume, price and click URL (columns 1, 3, 4 and 5) of every selected
            // row, separated by five spaces, one row per line. The clipboard is set inside the
            // loop, so it ends up holding every selected row.
            string rows = "";
            for (int i = 0; i < dataGridView1.Rows.Count;i++ )
            {
                if (dataGridView1.Rows[i].Selected)
                {
                    rows += dataGridView1[1, i].Value.ToString()+"     "
                            + dataGridView1[3, i].Value.ToString() + "     "
                            + dataGridView1[4, i].Value.ToString() + "     "
                            + dataGridView1[5, i].Value.ToString()
                            + "\r\n";
                    System.Windows.Forms.Clipboard.SetDataObject(rows);
                }
            }
        }

        /// <summary>
        /// 导出数据(字符和html)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Builds the same four-column text for every row up front. Filter index 1 (txt) or 4
            // (all files) saves that text, while 2 and 3 (html, htm) save the selected keyword's
            // cached page.
            string txt = "";
            //rows为DATAGRIDVIEW行，col为DATAGRIDVIEW的列。
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                txt += dataGridView1[1, i].Value.ToString() + "     "
                        + dataGridView1[3, i].Value.ToString() + "     "
                        + dataGridView1[4, i].Value.ToString() + "     "
                        + dataGridView1[5, i].Value.ToString()
                        + "\r\n";
            }

            this.saveFileDialog1.Filter = " Text files(*.txt)|*.txt| Html files(*.html)|*.html| Html files(*.htm)|*.htm| All files(*.*)|*.*";
            this.saveFileDialog1.FilterIndex = 1;
            this.saveFileDialog1.RestoreDirectory = true;

            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string savefilepath = this.saveFileDialog1.FileName;
                if (this.saveFileDialog1.FilterIndex == 1 || this.saveFileDialog1.FilterIndex == 4)
                {
                    //保存搜集到的内容
                    saveFile(savefilepath, txt);
                }
                else
                {
                    //从硬盘调取缓存
                    string file = path + @"\data\" + listBox_wds.Items[listBox_wds.SelectedIndex].ToString().Trim() + ".htm";
                    // The html export needs a selected keyword and a cache file written by
                    // saveCache. Unlike readCache it checks the MD5 but not the age, and it writes
                    // nothing when the hash differs.
                    if (System.IO.File.Exists(file))
                    {
                        StreamReader sr = new StreamReader(file);
                        try
                        {
                            string src = sr.ReadToEnd();

                            Regex regex = new Regex(@"<md5>([\s\S]+)</md5><time>([\s\S]+)</time><src>([\s\S]+)</src>");
                            MatchCollection matches = regex.Matches(src);
                            if (matches.Count > 0)
                            {
                                string v_oldmd5 = matches[0].Groups[1].Value;
                                string v_newsrc = matches[0].Groups[3].Value;
                                if (v_oldmd5 == MyLocker.ToMD5(v_newsrc))//如果文件没人篡改，则显示数据
                                {
                                    saveFile(savefilepath, v_newsrc);
                                }
                            }
                        }
                        finally { sr.Close(); }
                    }
                }
            }
        }

        /// <summary>
        /// 写文件内容
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="text"></param>
        private void saveFile(string filePath, string text)
        {
            try
            {
                // File.Create truncates an existing file, and disposing the writer also closes the
                // stream. Only IOException is shown; other exceptions, such as
                // UnauthorizedAccessException, propagate.
                System.IO.Stream stream = System.IO.File.Create(filePath);
                using (StreamWriter writer = new StreamWriter(stream))
                {
                    writer.Write(text);
                }
            }
            catch (System.IO.IOException ex)
            {
                MessageBox.Show(ex.Message, "保存数据出错", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 复制右键关键词列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void copy_Click(object sender, EventArgs e)
        {
            // Joins every keyword in the list, not just the selected one, with two spaces, leaving
            // a trailing separator.
            string clipBoardText = "";
            for (int i = 0; i < listBox_wds.Items.Count; i++)
            {
                clipBoardText += listBox_wds.Items[i].ToString() + "  ";
            }
            System.Windows.Forms.Clipboard.SetDataObject(clipBoardText);
        }

        /// <summary>
        /// 显示版本信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void About_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click opens a new modeless About box.
            AboutBox1 aboutbox1=new AboutBox1();
            aboutbox1.Show();
        }

        /// <summary>
        /// 打开帮助网页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Help_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://ranktool.example/u/desktop/TaobaoTools/help.html");
        }

        /// <summary>
        /// 禁用tab1中的新窗口打开等操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wb_top_NewWindow(object sender, CancelEventArgs e)
        {
            // Same popup redirect for the keyword ranking browser. These clicks are not counted;
            // clickcount counts only the grid's detail link.
            e.Cancel = true;

            string url = wb_top.StatusText;
            openWebUrl(url);
        }
    }
}
