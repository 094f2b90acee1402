/*
 * Holds one ranked product and sorts arrays of them in descending order of credit, volume or
 * price.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace TaobaoTools
{
    /// <summary>
    /// 排行榜中的一个宝贝
    /// </summary>
    public class item
    {
        public int No { get; set; }
        public string PicUrl { get; set; }
        public string Title { get; set; }
        public string Nick { get; set; }
        public string Price { get; set; }
        public long Volume { get; set; }
        public string ItemLocation { get; set; }
        public int SellerCreditScore { get; set; }
        public Image SellerCreditScoreImage { get; set; }
        public string ClickUrl { get; set; }

        //排序（从高到低）：1 信用，2 销量，3 价格
        public static item[] itemsSort(item[] items, int by)
        {
            // The sorted cases return new arrays, and OrderByDescending is stable, so ties keep
            // their order. Any other value of by returns the same array unsorted.
            switch (by)
            {
                case 1:
                    return items.OrderByDescending(i => i.SellerCreditScore).ToArray();
                case 2:
                    return items.OrderByDescending(i => i.Volume).ToArray();
                case 3:
                    // Prices are parsed with the invariant culture, so "12.50" sorts as 12.5,
                    // while a non-numeric price throws FormatException.
                    return items.OrderByDescending(i => Convert.ToDouble(i.Price, CultureInfo.InvariantCulture)).ToArray();
                default:
                    return items;
            }
        }
    }
}
