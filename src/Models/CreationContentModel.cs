/*
 * Holds one creation template with its type, title, image, content, link and IsChecked flag; the
 * class raises no change notifications, so a bound view does not see later setter calls.
 */
namespace velvitra.Models
{
    /// <summary>
    /// 创作模板
    /// </summary>
    public class CreationContentModel
    {
        public string type { get; set; }
        public string title { get; set; }
        public string image { get; set; }
        public string content { get; set; }
        public string url { get; set; }
        public bool IsChecked { get; set; }

        public CreationContentModel(string type, string title, string image, string content, string url, bool IsChecked)
        {
            this.type = type;
            this.title = title;
            this.image = image;
            this.content = content;
            this.url = url;
            this.IsChecked = IsChecked;
        }
    }
}
