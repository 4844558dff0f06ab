/*
 * Pairs an index with a content string, both set by the constructor.
 */
namespace velvitra.Models
{
    /// <summary>
    /// 原创设置的条件
    /// </summary>
    public class OriModel
    {
        public int index { get; set; }
        public string content { get; set; }

        public OriModel(int index, string content)
        {
            this.index = index;
            this.content = content;
        }
    }
}
