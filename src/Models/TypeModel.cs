/*
 * Holds one rewrite option with a numeric Id, a name and a checked flag, all set by the
 * constructor.
 */
namespace velvitra.Models
{
    /// <summary>
    /// 改写方式
    /// </summary>
    public class TypeModel
    {
        public int Id { get; set; }
        public string name { get; set; }
        public bool IsChecked { get; set; }

        public TypeModel(int Id, string name, bool IsChecked)
        {
            this.Id = Id;
            this.name = name;
            this.IsChecked = IsChecked;
        }
    }
}
