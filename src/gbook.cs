/*
 * Feedback dialog: on submit, sends the text URL-encoded in a GET query to host together with
 * pcMd5, shows the reply page's title as a message and closes.
 */
using System;
using System.Web;
using System.Windows.Forms;

namespace TaobaoTools
{
    public partial class gbook : Form
    {
        /// <summary>
        /// Both fields go into the request URL unchanged, so they must be filled in before submit.
        /// </summary>
        public string pcMd5 = "";
        public string host = "";

        public gbook()
        {
            InitializeComponent();
        }

        //提交反馈
        private void bt_submit_Click(object sender, EventArgs e)
        {
            // Text that is only whitespace counts as empty, but the untrimmed text is what gets
            // sent.
            if (!string.IsNullOrEmpty(tb_content.Text.Trim()))
            {
                string url = host + "/u/desktop/gbook.aspx?pcmd5=" + pcMd5 + "&content=" + HttpUtility.UrlEncode(tb_content.Text);
                string src = htmlcode.getHtml(new htmlcodeVar(url, "utf-8"));
                // A failed download gives an empty page, so the message box is then empty too.
                string result = htmlcode.delHtml(htmlcode.catchArea(src, "<title>([\\s\\S]+)</title>"));
                MessageBox.Show(result, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            else
            {
                MessageBox.Show("您忘记输入反馈内容了哦，亲！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
