/*
 * Holds one membership product. Prices and quantity are strings, and VipView.ShowPrice parses
 * price with decimal.TryParse, so a price that does not parse counts as 0. The constructor sets
 * every property, and none raises change notifications.
 */
namespace velvitra.Models
{
    /// <summary>
    /// 会员商品
    /// </summary>
    public class VipInfoModel
    {
        public int index { get; set; }
        public string title { get; set; }
        public string productId { get; set; }
        public string originalPrice { get; set; }
        public string price { get; set; }
        public string quantity { get; set; }
        public string productType { get; set; }
        public bool IsChecked { get; set; }

        public VipInfoModel(int index, string title, string productId, string originalPrice, string price, string quantity, string productType, bool IsChecked)
        {
            this.index = index;
            this.title = title;
            this.productId = productId;
            this.originalPrice = originalPrice;
            this.price = price;
            this.quantity = quantity;
            this.productType = productType;
            this.IsChecked = IsChecked;
        }
    }
}
