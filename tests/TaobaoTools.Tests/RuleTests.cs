/*
 * Exercises the form's rules through the App harness and helpers brought in from JobTests by the
 * static import: keyword checks, the chosen-category list and its buttons, title text, settings
 * fallbacks, the update notice, and the INI, cipher and ranking-page helpers. Each UI test opens
 * its own App in a using block, so every case starts from fresh data and is disposed at the end.
 * Every read or write of a control goes through app.Run. Prompts the form raises collect in
 * app.Prompts as strings joining caption and text with a bar, and asserts compare them in the
 * order they were raised.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;
using Xunit;
using static TaobaoTools.Tests.JobTests;

namespace TaobaoTools.Tests
{
    /// <summary>
    /// 各功能所依赖的规则、分支与出错处理
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// Reads the chosen-list hint label; several tests compare its text after the count of
        /// chosen categories changes.
        /// </summary>
        static string tips(App app)
        {
            return app.Run(() => app.Get<Label>("lb_page3_tips").Text);
        }

        [Fact]
        public void EmptyKeywordIsRefusedAndBlockedWordIsFiltered()
        {
            using (App app = new App())
            {
                // A keyword of only spaces counts as no keyword, so the forgotten-keyword prompt
                // must be the only entry in Prompts.
                Search(app, "  ");
                Assert.Equal(new[] { "提示|您忘记输入关键词了哦，亲！" }, app.Prompts);
                // A blocked word raises no prompt: the group caption turns into a red filter
                // notice and the suggestion list stays empty.
                Search(app, "违禁品");
                GroupBox gb = app.Get<GroupBox>("gb_wdList");
                Assert.Equal("该关键词已被过滤，请尝试其他关键词！", app.Run(() => gb.Text));
                Assert.Equal(Color.Red, app.Run(() => gb.ForeColor));
                Assert.Empty(app.Items("listBox_wds"));
            }
        }

        [Fact]
        public void ChosenListStopsAtTwelveWithRedTips()
        {
            using (App app = new App())
            {
                ShowCustomTab(app);
                // Selecting all five first-level categories leaves room for 7 more, since the cap
                // is 12: 12 - 5 = 7.
                app.Click("bt_L1_SlcAll");
                Assert.Equal("提示：您已经选择5个分类，还可以添加7个分类。", tips(app));
                // Each pass selects one first-level entry and adds all of its second-level
                // entries, until the chosen list holds 12 and the hint turns red.
                for (int i = 0; i < 4; i++)
                {
                    app.Run(() => app.Get<CheckedListBox>("ckListBox_L1").SelectedIndex = i);
                    app.Click("bt_L2_SlcAll");
                }
                Assert.Equal(12, app.Items("listBox1_page3").Length);
                Assert.Equal("提示：您已经选择12个分类，超出的将不会显示在榜单中！", tips(app));
                Assert.Equal(Color.Red, app.Run(() => app.Get<Label>("lb_page3_tips").ForeColor));
            }
        }

        [Fact]
        public void SelectAllAndInvertPerLevelAndEmptyLevelPrompt()
        {
            using (App app = new App())
            {
                ShowCustomTab(app);
                app.Click("bt_L1_SlcAll");
                // The label shows checked over total for the first level, so it reads 5/5 after
                // select all and 0/5 after invert, which also empties the chosen list.
                Assert.Equal("一级分类(5/5)：", app.Run(() => app.Get<Label>("label1").Text));
                app.Click("bt_L1_UnSlc");
                Assert.Equal("一级分类(0/5)：", app.Run(() => app.Get<Label>("label1").Text));
                Assert.Empty(app.Items("listBox1_page3"));

                // First level 0 with second level 0 loads a third-level list of two items, and
                // selecting all adds both.
                app.Run(() => app.Get<CheckedListBox>("ckListBox_L1").SelectedIndex = 0);
                app.Run(() => app.Get<CheckedListBox>("ckListBox_L2").SelectedIndex = 0);
                app.Click("bt_L3_SlcAll");
                Assert.Equal(new[] { "雪纺连衣裙", "针织连衣裙" }, app.Items("listBox1_page3"));
                // First-level entry 4 with its first second-level entry loads no third-level
                // items, so inverting that level prompts that the list is empty.
                app.Run(() => app.Get<CheckedListBox>("ckListBox_L1").SelectedIndex = 4);
                app.Run(() => app.Get<CheckedListBox>("ckListBox_L2").SelectedIndex = 0);
                app.Click("bt_L3_UnSlc");
                Assert.Equal(new[] { "提示！|当前列表为空，请在上一级分类列表点选一个类目以加载该列表。" }, app.Prompts);
            }
        }

        [Fact]
        public void ChosenListButtonsPromptAtTheEnds()
        {
            using (App app = new App())
            {
                ShowCustomTab(app);
                // With nothing chosen and nothing selected, remove and clear each raise their own
                // prompt; Prompts is then cleared so later asserts see only new prompts.
                app.Click("bt_remove");
                app.Click("bt_listbox_clear");
                Assert.Equal(new[] { "提示！|请选择一个类目！", "提示！|当前列表为空！" }, app.Prompts);
                app.Prompts.Clear();

                ListBox chosen = app.Get<ListBox>("listBox1_page3");
                app.Run(() =>
                {
                    // Checking the first three first-level items inside one Run call fills the
                    // chosen list, then the top row is selected.
                    for (int i = 0; i < 3; i++)
                    {
                        app.Get<CheckedListBox>("ckListBox_L1").SetItemChecked(i, true);
                    }
                    chosen.SelectedIndex = 0;
                });
                // Moving the top row up, or the bottom row (index 2) down, is refused with an
                // end-of-list prompt.
                app.Click("bt_upMove");
                app.Run(() => chosen.SelectedIndex = 2);
                app.Click("bt_downMove");
                Assert.Equal(new[] { "提示！|已上移至最顶端！", "提示！|已下移至最底端！" }, app.Prompts);

                // Moving row 0 down swaps the first two entries; moving row 2 up then swaps the
                // last two, and the selection follows the moved row to index 1.
                app.Run(() => chosen.SelectedIndex = 0);
                app.Click("bt_downMove");
                Assert.Equal(new[] { "男装", "女装", "鞋包" }, app.Items("listBox1_page3"));
                app.Run(() => chosen.SelectedIndex = 2);
                app.Click("bt_upMove");
                Assert.Equal(new[] { "男装", "鞋包", "女装" }, app.Items("listBox1_page3"));
                Assert.Equal(1, app.Run(() => chosen.SelectedIndex));
                // Removing the selected row leaves two entries, so the hint reports 2 chosen and
                // 12 - 2 = 10 still free.
                app.Click("bt_remove");
                Assert.Equal(new[] { "男装", "女装" }, app.Items("listBox1_page3"));
                Assert.Equal("提示：您已经选择2个分类，还可以添加10个分类。", tips(app));
                app.Click("bt_listbox_clear");
                Assert.Empty(app.Items("listBox1_page3"));
            }
        }

        [Fact]
        public void CaptionFollowsTypeAndFilterAndLongTitleOrEmptyListIsRefused()
        {
            using (App app = new App())
            {
                ShowCustomTab(app);
                TextBox name = app.Get<TextBox>("tb_name");
                // The default title follows the list type and the platform filter: the rising
                // list, then C2C, then B2C with the hot list each rewrite tb_name.
                app.Run(() => app.Get<RadioButton>("rb_page3_topType_up").Checked = true);
                Assert.Equal("淘宝上升榜", app.Run(() => name.Text));
                app.Run(() => app.Get<RadioButton>("rb_goodsFilter_C2C").Checked = true);
                Assert.Equal("集市上升榜", app.Run(() => name.Text));
                app.Run(() => app.Get<RadioButton>("rb_goodsFilter_B2C").Checked = true);
                app.Run(() => app.Get<RadioButton>("rb_page3_topType_hot").Checked = true);
                Assert.Equal("商城销量榜", app.Run(() => name.Text));

                // Confirming with an empty chosen list is refused first; then a title of eleven
                // characters, one over the ten allowed, is refused although a category is now
                // checked.
                app.Click("bt_page_ok");
                app.Run(() =>
                {
                    app.Get<CheckBox>("cb_name").Checked = true;
                    name.Text = "我的十一个字的定制榜单";
                    app.Get<CheckedListBox>("ckListBox_L1").SetItemChecked(0, true);
                });
                // Ticking cb_name makes the title box editable.
                Assert.True(app.Run(() => name.Enabled));
                app.Click("bt_page_ok");
                Assert.Equal(new[] { "提示！|当前列表为空，请在左侧勾选分类添加！", "提示！|自定义标题不能超过10个字！" }, app.Prompts);
                // Neither refusal writes history.ini.
                Assert.False(File.Exists(app.SettingsFile("history.ini")));
            }
        }

        [Fact]
        public void LuckPicksTwelveDistinctCategoriesAndCancelHidesSettings()
        {
            using (App app = new App())
            {
                ShowCustomTab(app);
                // The luck button fills the list with 12 rows whose dataid values are all
                // different, writes one line to history.ini and hides the settings group.
                app.Click("bt_random");
                Assert.Equal(12, app.Run(() => app.Get<ListBox>("listBox1_page3").Items.Cast<System.Data.DataRowView>().Select(r => r["dataid"]).Distinct().Count()));
                Assert.Single(File.ReadAllLines(app.SettingsFile("history.ini")));
                Assert.False(app.Run(() => app.Get<GroupBox>("gb_dingzhi1").Visible));

                // Reset shows the settings group and hides itself; cancel hides the group and
                // shows Reset again.
                app.Click("bt_page3_Reset");
                Assert.True(app.Run(() => app.Get<GroupBox>("gb_dingzhi1").Visible && !app.Get<Button>("bt_page3_Reset").Visible));
                app.Click("bt_page_cancel");
                Assert.True(app.Run(() => !app.Get<GroupBox>("gb_dingzhi1").Visible && app.Get<Button>("bt_page3_Reset").Visible));
            }
        }

        [Fact]
        public void PageIdsFallBackToDefaultsWhenSettingsHoldNone()
        {
            // Every config pageid entry is stripped from the default data, and config.ini holds
            // only an encrypted value that is not a pid, so both private page id fields, read by
            // reflection, must hold the built-in defaults.
            string data = Regex.Replace(App.DefaultData, "\\[\"config\", \"pageid\\d\", \"[^\"]*\"\\],?", "");
            string config = "[config]\npageid2=" + Enc("not a pid") + "\n";
            using (App app = new App(data, prepare: d => File.WriteAllText(Path.Combine(d, "config.ini"), config)))
            {
                Assert.Equal("mm_00000001_0_0", typeof(Form1).GetField("pageid1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(app.Form));
                Assert.Equal("mm_00000002_0_0", typeof(Form1).GetField("pageid2", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(app.Form));
            }
        }

        [Fact]
        public void NewerVersionShowsLinkOpensOnlyWebPagesOrSaysSoAndCloses()
        {
            string newer = App.DefaultData.Replace("\"latest\": \"1.2.0.0\"", "\"latest\": \"9.0.0.0\"");
            using (App app = new App(newer))
            {
                LinkLabel link = app.Get<LinkLabel>("updateLink");
                Assert.True(app.Run(() => link.Visible && app.Get<PictureBox>("pic_new").Visible));
                Assert.Equal("发现新版本，点击下载", app.Run(() => link.Text));
                Assert.Equal("http://ranktool.example/u/desktop/TaobaoTools/", app.Run(() => link.Links[0].LinkData));
            }
            //模式1先打开更新页面：不是 http/https 的地址不打开
            string mode1 = newer.Replace("\"mode\": 0", "\"mode\": 1").Replace("http://ranktool.example/u/desktop/TaobaoTools/", "file:///etc/passwd");
            using (App app = new App(mode1))
            {
                LinkLabel link = app.Get<LinkLabel>("updateLink");
                Assert.True(app.Run(() => link.Visible));
                // The click is raised directly on the link; with a file address the handler must
                // simply return without throwing, as nothing is asserted afterwards.
                app.Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(app.Run(() => link.Links[0])));
            }
            // In mode 2 the update text is shown as a prompt and the form closes during startup,
            // so Form is already disposed when checked.
            string mode2 = newer.Replace("\"mode\": 0", "\"mode\": 2").Replace("http://ranktool.example/u/desktop/TaobaoTools/", "ftp://ranktool.example/");
            using (App app = new App(mode2))
            {
                Assert.Equal(new[] { "更新提示|发现新版本，点击下载" }, app.Prompts);
                Assert.True(app.Run(() => app.Form.IsDisposed));
            }
        }

        [Fact]
        public void IniWriteReplacesKeyInItsSectionAndKeepsOtherLines()
        {
            // Writing an existing key replaces only the line in its own section, a new key goes
            // after that section's last line, and an unknown section is appended at the end of the
            // file.
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "[config]\nCacheTime=30\npage4=a\n[other]\npage4=b\n");
            MyIni ini = new MyIni(file);
            ini.IniWriteValue("config", "page4", "eLUKYijC8Xg=");
            ini.IniWriteValue("config", "Update", "0");
            ini.IniWriteValue("new", "k", "v");
            Assert.Equal(new[] { "[config]", "CacheTime=30", "page4=eLUKYijC8Xg=", "Update=0", "[other]", "page4=b", "[new]", "k=v" }, File.ReadAllLines(file));
            Assert.Equal("eLUKYijC8Xg=", ini.IniReadValue("config", "page4"));
            Assert.Equal("b", ini.IniReadValue("other", "page4"));
            // Reading an absent key gives an empty string, and a file that does not exist reports
            // false.
            Assert.Equal("", ini.IniReadValue("config", "page1"));
            Assert.False(new MyIni(file + ".none").ExistINIFile());
        }

        [Fact]
        public void DecryptGivesTextBackAndLeavesNonCipherAlone()
        {
            // Decrypt reverses Enc, while inputs that are not cipher text, such as an empty
            // string, a plain id or Base64 that was never encrypted, come back unchanged.
            Assert.Equal("公  告", MyLocker.DecryptDES(Enc("公  告"), Key));
            Assert.NotEqual("公  告", Enc("公  告"));
            Assert.Equal("", MyLocker.DecryptDES("", Key));
            Assert.Equal("mm_1", MyLocker.DecryptDES("mm_1", Key));
            Assert.Equal("QUJDRA==", MyLocker.DecryptDES("QUJDRA==", Key));
            // ToMD5 yields the digest as 32 lowercase hex characters.
            Assert.Equal("e10adc3949ba59abbe56e057f20f883e", MyLocker.ToMD5("123456"));
        }

        [Fact]
        public void RankingRowsOfServiceAreReadAndSorted()
        {
            using (new App())
            {
                // The keyword is URL-encoded into the service query; the tbody is split on row
                // ends and only rows where catchWords finds a match become items.
                string page = htmlcode.getHtml(new htmlcodeVar("http://ranktool.example/u/desktop/V4.aspx?Keyword=" + HttpUtility.UrlEncode("连衣裙"), "utf-8"));
                string body = htmlcode.catchArea(page, "<tbody>([\\s\\S]+)</tbody>");
                // Groups 2, 4, 5, 7 and 8 of the first match give title, price, volume, seller
                // credit and link; title and price are stripped of tags.
                item[] items = Regex.Split(body, "</tr>").Select(r => htmlcode.catchWords(r)).Where(m => m.Count > 0).Select(m => new item
                {
                    Title = htmlcode.delHtml(m[0].Groups[2].Value),
                    Price = htmlcode.delHtml(m[0].Groups[4].Value),
                    Volume = Convert.ToInt64(m[0].Groups[5].Value),
                    SellerCreditScore = Convert.ToInt32(m[0].Groups[7].Value),
                    ClickUrl = m[0].Groups[8].Value
                }).ToArray();
                Assert.Equal(new[] { "碎花连衣裙", "雪纺连衣裙夏季新款" }, items.Select(i => i.Title));
                Assert.Equal("http://item.example/2", items[0].ClickUrl);
                // Sort modes 1 and 3 both put the second fetched row first.
                Assert.Equal(new[] { "雪纺连衣裙夏季新款", "碎花连衣裙" }, item.itemsSort(items, 1).Select(i => i.Title));
                Assert.Equal(new[] { "雪纺连衣裙夏季新款", "碎花连衣裙" }, item.itemsSort(items, 3).Select(i => i.Title));
                // A page the service does not serve yields an empty string rather than an
                // exception.
                Assert.Equal("", htmlcode.getHtml(new htmlcodeVar("http://ranktool.example/u/desktop/none.aspx", "utf-8")));
            }
        }
    }
}
