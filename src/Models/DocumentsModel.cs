/*
 * Holds one document template, like CreationContentModel plus a promptId; every property is set by
 * the constructor and stays writable, and no change notification is raised, so a bound view misses
 * later edits.
 */
namespace velvitra.Models
{
    /// <summary>
    /// 公文模板
    /// </summary>
    public class DocumentsModel
    {
        public string type { get; set; }
        public string title { get; set; }
        public string image { get; set; }
        public string content { get; set; }
        public string promptId { get; set; }
        public string url { get; set; }
        public bool IsChecked { get; set; }

        public DocumentsModel(string type, string title, string image, string content, string promptId, string url, bool IsChecked)
        {
            this.type = type;
            this.title = title;
            this.image = image;
            this.content = content;
            this.promptId = promptId;
            this.url = url;
            this.IsChecked = IsChecked;
        }
    }
}
