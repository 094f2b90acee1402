/*
 * Holds the URL and encoding name that htmlcode.getHtml uses for one download.
 */
namespace TaobaoTools
{
    /// <summary>
    /// 抓取网页的参数：网址与编码
    /// </summary>
    public class htmlcodeVar
    {
        public string url;
        public string encoding;

        public htmlcodeVar(string url, string encoding)
        {
            this.url = url;
            this.encoding = encoding;
        }
    }
}
