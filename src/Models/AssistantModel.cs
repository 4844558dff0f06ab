/*
 * Holds one writing-assistant entry: display index, title, description, opening question and image
 * path, all set by the constructor and writable afterwards, with no change notification.
 */
namespace velvitra.Models
{
    /// <summary>
    /// 写作助手
    /// </summary>
    public class AssistantModel
    {
        public int index { get; set; }
        public string title { get; set; }
        public string desc { get; set; }
        public string firstAsk { get; set; }
        public string image { get; set; }

        public AssistantModel(int index, string title, string desc, string firstAsk, string image)
        {
            this.index = index;
            this.title = title;
            this.desc = desc;
            this.firstAsk = firstAsk;
            this.image = image;
        }
    }
}
