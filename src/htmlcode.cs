/*
 * Downloads pages and picks pieces out with regular expressions. getHtml decodes the fetched
 * bytes, catchArea takes a first capture group, delHtml strips tags, and catchWords splits ranking
 * rows into eight cells.
 */
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace TaobaoTools
{
    /// <summary>
    /// 网页抓取与提取
    /// </summary>
    public static class htmlcode
    {
        //排行榜一行的八个单元：图片、标题、掌柜、价格、销量、所在地、信用等级、链接
        private static Regex rowRegex = new Regex("<td><img src=\"([^\"]*)\"[^>]*></td>\\s*<td>([\\s\\S]*?)</td>\\s*<td>([\\s\\S]*?)</td>\\s*<td>([\\s\\S]*?)</td>\\s*<td>(\\d+)</td>\\s*<td>([\\s\\S]*?)</td>\\s*<td>(\\d+)</td>\\s*<td><a href=\"([^\"]*)\"", RegexOptions.IgnoreCase);

        //按指定编码取网页源码，失败时返回空串
        public static string getHtml(htmlcodeVar h)
        {
            try
            {
                WebClient wc = new WebClient();
                // The bytes are decoded with the named encoding, not the page's own charset. Any
                // failure, including an unknown encoding name, yields an empty string.
                return Encoding.GetEncoding(h.encoding).GetString(wc.DownloadData(h.url));
            }
            catch
            {
                return "";
            }
        }

        //取第一个匹配的第1组
        public static string catchArea(string src, string pattern)
        {
            if (src == null)
            {
                return "";
            }
            Match m = Regex.Match(src, pattern);
            // The pattern needs a group 1, and no match gives an empty string.
            return m.Success ? m.Groups[1].Value : "";
        }

        //去掉html标签
        public static string delHtml(string text)
        {
            if (text == null)
            {
                return "";
            }
            // Any text from '<' to the next '>' is removed, while entities such as &amp; stay as
            // they are.
            return Regex.Replace(text, "<[^>]*>", "").Trim();
        }

        //取排行榜一行的各单元
        public static MatchCollection catchWords(string row)
        {
            // Each match is one row, with groups 1 to 8 holding the cells in order.
            return rowRegex.Matches(row);
        }
    }
}
