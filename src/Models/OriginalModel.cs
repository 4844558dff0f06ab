/*
 * Holds one article format; list is typed object, so code reading it must cast it back to whatever
 * collection was stored.
 */
namespace velvitra.Models
{
    /// <summary>
    /// 文章格式
    /// </summary>
    public class OriginalModel
    {
        public int index { get; set; }
        public string name { get; set; }
        public string id { get; set; }
        public string content { get; set; }
        public object list { get; set; }
        public bool IsChecked { get; set; }

        public OriginalModel(int index, string name, string id, string content, object list, bool IsChecked)
        {
            this.index = index;
            this.name = name;
            this.id = id;
            this.content = content;
            this.list = list;
            this.IsChecked = IsChecked;
        }
    }
}
