/*
 * Adds nothing to CreationTypeModel; the constructor passes every argument straight to the base.
 */
namespace velvitra.Models
{
    /// <summary>
    /// 绘画风格
    /// </summary>
    public class PaintingModel : CreationTypeModel
    {
        public PaintingModel(int index, bool IsChecked, string type, string title, string image) : base(index, IsChecked, type, title, image)
        {
        }
    }
}
