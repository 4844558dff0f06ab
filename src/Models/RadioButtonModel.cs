/*
 * Holds one radio option: a type key, a title and whether it is checked, all set by the
 * constructor.
 */
namespace velvitra.Models
{
    /// <summary>
    /// 单选项
    /// </summary>
    public class RadioButtonModel
    {
        public string type { get; set; }
        public string title { get; set; }
        public bool IsChecked { get; set; }

        public RadioButtonModel(string type, string title, bool IsChecked)
        {
            this.type = type;
            this.title = title;
            this.IsChecked = IsChecked;
        }
    }
}
