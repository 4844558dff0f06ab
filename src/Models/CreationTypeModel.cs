/*
 * Holds one type option with index, IsChecked, type, title and image; PaintingModel reuses it
 * unchanged, and nothing notifies bound views of later changes.
 */
namespace velvitra.Models
{
    /// <summary>
    /// 类型选项
    /// </summary>
    public class CreationTypeModel
    {
        public int index { get; set; }
        public bool IsChecked { get; set; }
        public string type { get; set; }
        public string title { get; set; }
        public string image { get; set; }

        public CreationTypeModel(int index, bool IsChecked, string type, string title, string image)
        {
            this.index = index;
            this.IsChecked = IsChecked;
            this.type = type;
            this.title = title;
            this.image = image;
        }
    }
}
