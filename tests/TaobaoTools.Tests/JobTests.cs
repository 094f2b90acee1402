/*
 * Drives Form1 through its controls, with one test per feature and each test on its own App and
 * settings folder. Results are checked in the window, in the settings files and in the lines the
 * stub prints. Expected settings lines are compared as ciphertext made by Enc. This works because
 * the same text, key and fixed IV always give the same Base64. Search, ShowCustomTab and
 * KeptKeywords set up the common starting states.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Windows.Forms;
using Xunit;

namespace TaobaoTools.Tests
{
    /// <summary>
    /// 每项功能一个测试，经 Form1 的控件操作
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Tests encrypt expected values and decrypt saved ones with this key, so it must be the
        /// key Form1 uses, and MyLocker needs at least eight characters of it.
        /// </summary>
        public const string Key = "CHANGEME";
        /// <summary>
        /// Read from the Form1 assembly, so expectations follow whatever version the build stamps.
        /// </summary>
        public static readonly string Version = typeof(Form1).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;

        public static string Enc(string text)
        {
            return MyLocker.EncryptDES(text, Key);
        }

        internal static void Search(App app, string keyword)
        {
            // Typing is simulated by setting Text; the submit click starts the search and WaitIdle
            // waits for it to end.
            app.Run(() => app.Get<TextBox>("q").Text = keyword);
            app.Click("submit");
            app.WaitIdle();
        }

        internal static void ShowCustomTab(App app)
        {
            // Selects the third tab by index, which the category tests switch to first.
            app.Run(() => app.Get<TabControl>("tabControl1").SelectedIndex = 2);
        }

        //启动前写好关键词历史：a、b、c 依次记录
        internal static void KeptKeywords(string dir)
        {
            // History is written oldest first, and b.htm gives keyword b a cache file that the
            // remove and clear tests expect to be deleted.
            File.WriteAllLines(Path.Combine(dir, "history_s.ini"), new[] { Enc("a"), Enc("b"), Enc("c") });
            Directory.CreateDirectory(Path.Combine(dir, "data"));
            File.WriteAllText(Path.Combine(dir, "data", "b.htm"), "cache");
        }

        [Fact]
        public void StartOpensTitledWindowWithEncryptedSettingsAndCategories()
        {
            using (App app = new App())
            {
                // The expected title ends with a space after the version.
                Assert.Equal("淘宝小助手 - V" + Version + " ", app.Run(() => app.Form.Text));
                Assert.Equal(new[] { "搜  索", "趋  势", "定  制" }, app.Run(() => app.Get<TabControl>("tabControl1").TabPages.Cast<TabPage>().Select(p => p.Text).ToArray()));
                Assert.True(Directory.Exists(app.SettingsFile("data")));
                MyIni ini = new MyIni(app.SettingsFile("config.ini"));
                //更新检查存下了服务发来的配置，且是密文
                Assert.Equal(Enc("mm_10000001_0_0"), ini.IniReadValue("config", "pageid1"));
                Assert.Equal(Enc("公  告"), ini.IniReadValue("config", "page4name"));
                // The visit line must carry both the version and the machine hash the form
                // computed.
                App.WaitStub("visit:", "V=" + Version + " pcmd5=" + app.Form.pcMd5);
                // The level-one category list is expected to be filled at startup without
                // switching tabs.
                Assert.Equal(new[] { "女装", "男装", "鞋包", "数码", "家居" }, app.Items("ckListBox_L1"));
                Assert.False(app.Run(() => app.Get<LinkLabel>("updateLink").Visible));
            }
        }

        [Fact]
        public void EnterInKeywordBoxListsSuggestions()
        {
            using (App app = new App())
            {
                TextBox q = app.Get<TextBox>("q");
                app.Run(() => q.Text = "连衣裙");
                // Enter is simulated as a '\r' KeyPress raised straight on the box.
                app.Raise(q, "OnKeyPress", new KeyPressEventArgs('\r'));
                app.WaitIdle();
                Assert.Equal(new[] { "连衣裙", "连衣裙夏", "雪纺连衣裙", "碎花连衣裙", "长款连衣裙" }, app.Items("listBox_wds"));
                Assert.Equal("关键词列表", app.Run(() => app.Get<GroupBox>("gb_wdList").Text));
            }
        }

        [Fact]
        public void ClickedKeywordTitlesRankingAndIsKeptForNextStart()
        {
            string home;
            using (App app = new App())
            {
                Search(app, "T");
                ListBox lb = app.Get<ListBox>("listBox_wds");
                // Index 2 of the suggestions for "T" is expected to be 短袖T恤 in the default stub
                // data.
                app.Run(() => lb.SelectedIndex = 2);
                app.Raise(lb, "OnClick", System.EventArgs.Empty);
                // Clicking the same item a second time is what the single history line below
                // checks.
                app.Raise(lb, "OnClick", System.EventArgs.Empty);
                Assert.Equal("“短袖T恤”排行榜", app.Run(() => app.Get<GroupBox>("gb_top").Text));
                //同一关键词只记一次
                Assert.Equal(new[] { Enc("短袖T恤") }, File.ReadAllLines(app.SettingsFile("history_s.ini")));
                home = app.Home;
            }
            // Reusing the first App's home reloads the same history file, showing that the keyword
            // survives a restart.
            using (App again = new App(home: home))
            {
                Assert.Equal(new[] { "短袖T恤" }, again.Items("listBox_wds"));
            }
        }

        [Fact]
        public void RemoveTakesKeywordOutOfListCacheAndHistory()
        {
            using (App app = new App(prepare: KeptKeywords))
            {
                // Kept keywords are listed newest first, the reverse of the file order.
                Assert.Equal(new[] { "c", "b", "a" }, app.Items("listBox_wds"));
                app.Run(() => app.Get<ListBox>("listBox_wds").SelectedIndex = 1);
                app.Click("bt_removeWd");
                Assert.Equal(new[] { "c", "a" }, app.Items("listBox_wds"));
                // The history is rewritten in file order without b, and b's cache file is removed
                // as well.
                Assert.Equal(new[] { Enc("a"), Enc("c") }, File.ReadAllLines(app.SettingsFile("history_s.ini")));
                Assert.False(File.Exists(app.SettingsFile("data/b.htm")));
            }
        }

        [Fact]
        public void ClearEmptiesListHistoryAndCache()
        {
            using (App app = new App(prepare: KeptKeywords))
            {
                app.Click("bt_clearWd");
                Assert.Empty(app.Items("listBox_wds"));
                // Clearing leaves an empty history file rather than deleting it, and empties data
                // while keeping the folder.
                Assert.Equal("", File.ReadAllText(app.SettingsFile("history_s.ini")));
                Assert.Empty(Directory.GetFileSystemEntries(app.SettingsFile("data")));
            }
        }

        [Fact]
        public void CopyPutsKeywordListOnClipboard()
        {
            using (App app = new App(prepare: KeptKeywords))
            {
                // The clipboard is read on the UI thread, since clipboard access needs an STA
                // thread.
                string text = app.Run(() =>
                {
                    app.Get<ListBox>("listBox_wds").ContextMenuStrip.Items["copy"].PerformClick();
                    return Clipboard.GetText();
                });
                // Every item is followed by two spaces, the last one included.
                Assert.Equal("c  b  a  ", text);
            }
        }

        [Fact]
        public void TrendTabUsesPageIdTwoFromService()
        {
            using (App app = new App())
            {
                // pageid2 is a non-public Form1 field, read by reflection; its expected value is
                // the one the stub's config sends.
                Assert.Equal("mm_10000002_0_0", typeof(Form1).GetField("pageid2", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(app.Form));
            }
        }

        [Fact]
        public void TickedCategoriesMakeRankingAndAreSavedToHistory()
        {
            using (App app = new App())
            {
                ShowCustomTab(app);
                CheckedListBox l1 = app.Get<CheckedListBox>("ckListBox_L1");
                app.Run(() =>
                {
                    // Indexes 0 and 3 are 女装 and 数码, so the picked list shows them in list order.
                    l1.SetItemChecked(0, true);
                    l1.SetItemChecked(3, true);
                });
                Assert.Equal(new[] { "女装", "数码" }, app.Items("listBox1_page3"));
                // Two categories chosen with ten left means a limit of twelve.
                Assert.Equal("提示：您已经选择2个分类，还可以添加10个分类。", app.Run(() => app.Get<Label>("lb_page3_tips").Text));
                app.Click("bt_page_ok");
                Assert.False(app.Run(() => app.Get<GroupBox>("gb_dingzhi1").Visible));
                Assert.True(app.Run(() => app.Get<Button>("bt_page3_Reset").Visible));
                // The single history line is decrypted with Key before comparing.
                string saved = MyLocker.DecryptDES(File.ReadAllLines(app.SettingsFile("history.ini")).Single(), Key);
                // The entry is the URL-encoded ranking title, then ';', then a comma-separated
                // settings part.
                Assert.Equal(HttpUtility.UrlEncode("淘宝销量榜：销量最大，全部商品（女装，数码）") + ";false,all,1001,1004", saved);
            }
        }

        [Fact]
        public void HistoryBoxRestoresDeletesAndClears()
        {
            using (App app = new App())
            {
                ShowCustomTab(app);
                app.Run(() =>
                {
                    app.Get<RadioButton>("rb_page3_topType_up").Checked = true;
                    app.Get<RadioButton>("rb_goodsFilter_C2C").Checked = true;
                    app.Get<CheckedListBox>("ckListBox_L1").SetItemChecked(1, true);
                });
                app.Click("bt_page_ok");
                app.Click("bt_page3_Reset");
                app.Click("bt_listbox_clear");
                app.Run(() => app.Get<RadioButton>("rb_goodsFilter_All").Checked = true);

                ComboBox cb = app.Get<ComboBox>("cb_history");
                // OnDropDown is expected to fill the box from history.ini, and committing a
                // selection to restore its categories and radio choices.
                app.Raise(cb, "OnDropDown", System.EventArgs.Empty);
                Assert.Equal(new[] { "集市上升榜：上升最快，集市商品（男装）" }, app.Items("cb_history"));
                app.Run(() => cb.SelectedIndex = 0);
                app.Raise(cb, "OnSelectionChangeCommitted", System.EventArgs.Empty);
                Assert.Equal(new[] { "男装" }, app.Items("listBox1_page3"));
                Assert.True(app.Run(() => app.Get<RadioButton>("rb_goodsFilter_C2C").Checked && app.Get<RadioButton>("rb_page3_topType_up").Checked));
                // Restoring an entry adds no new history line.
                Assert.Single(File.ReadAllLines(app.SettingsFile("history.ini")));

                // Pressing Delete in the history box removes the selected entry from the file.
                app.Raise(cb, "OnKeyDown", new KeyEventArgs(Keys.Delete));
                Assert.Empty(File.ReadAllLines(app.SettingsFile("history.ini")));

                // This sequence leaves exactly one history line for the clear steps below.
                app.Click("bt_page3_Reset");
                app.Click("bt_random");
                app.Click("bt_page3_Reset");
                // Answering Cancel to the confirmation must leave the history as it is; OK then
                // clears it and shows the final prompt.
                app.Answer = DialogResult.Cancel;
                app.Click("bt_clearHistory");
                Assert.Single(File.ReadAllLines(app.SettingsFile("history.ini")));
                app.Answer = DialogResult.OK;
                app.Click("bt_clearHistory");
                Assert.Empty(File.ReadAllLines(app.SettingsFile("history.ini")));
                Assert.Equal("提示！|历史记录已清空！", app.Prompts.Last());
            }
        }

        [Fact]
        public void ExportedTaoFileIsEncryptedRankingAndImportShowsIt()
        {
            using (App app = new App())
            {
                ShowCustomTab(app);
                app.Run(() => app.Get<CheckedListBox>("ckListBox_L1").SetItemChecked(0, true));
                app.Click("bt_page_ok");
                app.Click("bt_page3_Reset");
                string file = Path.Combine(app.Home, "rank.tao");
                app.NextFile = file;
                // The export dialog is answered with NextFile by the harness timer.
                app.Click("bt_export");
                                string shown = app.Run(() => app.Get<WebBrowser>("webBrowser2").DocumentText);
                // The file must hold the Base64 DES ciphertext of exactly the HTML shown in
                // webBrowser2.
                Assert.Equal(Enc(shown), File.ReadAllText(file));

                app.Click("bt_page3_Reset");
                app.NextFile = file;
                app.Click("bt_Import");
                // NextFile back at null shows the import dialog was answered, and the hidden
                // selection group shows a ranking is displayed.
                Assert.Null(app.NextFile);
                Assert.False(app.Run(() => app.Get<GroupBox>("gb_dingzhi1").Visible));
            }
        }

        [Fact]
        public void FeedbackIsSentWithMachineHash()
        {
            using (App app = new App())
            {
                // button1 is expected to open the gbook dialog as a separate form.
                app.Click("button1");
                Form gb = app.Open("gbook");
                app.Run(() => gb.Controls.Find("tb_content", true)[0].Text = "希望增加导出功能");
                app.Run(() => ((Button)gb.Controls.Find("bt_submit", true)[0]).PerformClick());
                // Waits for the stub to log the feedback with the same machine hash the form
                // holds.
                App.WaitStub("gbook:", "pcmd5=" + app.Form.pcMd5 + " content=希望增加导出功能");
                // The only prompt is the reply page's title, shown by gbook under the caption 提示.
                Assert.Equal(new[] { "提示|感谢您的反馈，我们会尽快处理！" }, app.Prompts);
                // gbook closes itself after submitting.
                Assert.True(app.Run(() => gb.IsDisposed));
            }
        }

        [Fact]
        public void AboutShowsNameAndVersion()
        {
            using (App app = new App())
            {
                app.Run(() => app.Form.ContextMenuStrip.Items["About_toolStripMenuItem"].PerformClick());
                Form about = app.Open("AboutBox1");
                // The product label comes from the assembly's product attribute, and the version
                // label from Application.ProductVersion, which reads the informational version
                // that Version holds.
                Assert.Equal("TaobaoTools", app.Run(() => about.Controls["labelProductName"].Text));
                Assert.Equal("版本 " + Version, app.Run(() => about.Controls["labelVersion"].Text));
                // Closed here because App.Dispose closes only the main form.
                app.Run(() => about.Close());
            }
        }

        [Fact]
        public void LinksPointAtTheirPages()
        {
            using (App app = new App())
            {
                // Each label's first link carries the address in LinkData.
                Assert.Equal("http://microblog.example/ranktool", app.Run(() => app.Get<LinkLabel>("link_help").Links[0].LinkData));
                Assert.Equal("http://ranktool.example/", app.Run(() => app.Get<LinkLabel>("link_home").Links[0].LinkData));
            }
        }

        [Fact]
        public void LinkTabAppearsAfterMoreThanHundredUses()
        {
            // The config is written as plain INI holding an encrypted use counter of 100 and an
            // encrypted page address.
            using (App app = new App(prepare: d => File.WriteAllText(Path.Combine(d, "config.ini"), "[config]\npage4=" + Enc("100") + "\npage4ur=" + Enc("http://ranktool.example/"))))
            {
                // At 100 uses the fourth tab is not yet shown.
                Assert.Equal(3, app.Run(() => app.Get<TabControl>("tabControl1").TabPages.Count));
                Search(app, "T");
                Assert.Equal("公  告", app.Run(() => app.Get<TabControl>("tabControl1").TabPages[3].Text));
                // The stored counter ends at 102 after startup and one search, by which time the
                // fourth tab has appeared.
                Assert.Equal(Enc("102"), new MyIni(app.SettingsFile("config.ini")).IniReadValue("config", "page4"));
            }
        }

        [Fact]
        public void ClosingSendsUseCounts()
        {
            using (App app = new App())
            {
                app.Run(() => app.Form.Close());
                // All counts are zero because nothing was searched or clicked; pcMd5 is still
                // readable after Close because it is a field of the form object.
                App.WaitStub("close:", "pcmd5=" + app.Form.pcMd5 + " querycount=0 clickcount=0 clickcount_p2=0 clickcount_p3=0");
            }
        }
    }
}
