/*
 * Supplies the fixed painting style and canvas size choices for the painting page. The constructor
 * fills two style lists of PaintingModel, each entry holding a first argument, a selected flag, a
 * style code string, a Chinese label and an image path. It also fills one size list of
 * CreationTypeModel. In every list only the first entry starts selected.
 */
using velvitra.Common;
using velvitra.Models;
using System.Collections.ObjectModel;

namespace velvitra.ViewModels
{
    internal class PaintingViewModel
    {
        /// <summary>
        /// This is the full style list. Its first arguments run 0 to 15 in order, but the image
        /// names do not always follow them: entry 15 uses paint16.png.
        /// </summary>
        public ObservableCollection<PaintingModel> PaintingTypes { get; set; } = new ObservableCollection<PaintingModel>();
        /// <summary>
        /// This shorter style list reuses some codes and images from the first list. Its first
        /// arguments are 0, 2, 7, 12, 13 and 13, so they are not positions within this list.
        /// </summary>
        public ObservableCollection<PaintingModel> PaintingTypes2 { get; set; } = new ObservableCollection<PaintingModel>();
        /// <summary>
        /// Each canvas size holds a size string placed between two image paths.
        /// </summary>
        public ObservableCollection<CreationTypeModel> PaintingSizes { get; set; } = new ObservableCollection<CreationTypeModel>();

        public PaintingViewModel()
        {
            initTemplateTypes();
            initTemplateTypes2();
            initTemplateSizes();
        }

        private void initTemplateTypes()
        {
            // The style codes are strings passed through unchanged, and the list is not in numeric
            // code order.
            PaintingTypes.Add(new PaintingModel(0,true, "401", "不限定", "/Assets/Images/create/paint0.png"));
            PaintingTypes.Add(new PaintingModel(1, false, "202", "怪兽风格", "/Assets/Images/create/paint1.png"));
            PaintingTypes.Add(new PaintingModel(2, false, "201", "日系动漫", "/Assets/Images/create/paint2.png"));
            PaintingTypes.Add(new PaintingModel(3, false, "301", "游戏卡通手绘", "/Assets/Images/create/paint3.png"));
            PaintingTypes.Add(new PaintingModel(4, false, "101", "水墨", "/Assets/Images/create/paint4.png"));
            PaintingTypes.Add(new PaintingModel(5, false, "102", "概念艺术", "/Assets/Images/create/paint5.png"));
            PaintingTypes.Add(new PaintingModel(6, false, "103", "油画", "/Assets/Images/create/paint6.png"));
            PaintingTypes.Add(new PaintingModel(7, false, "106", "水彩画", "/Assets/Images/create/paint7.png"));
            PaintingTypes.Add(new PaintingModel(8, false, "104", "厚涂", "/Assets/Images/create/paint8.png"));
            PaintingTypes.Add(new PaintingModel(9, false, "107", "插图", "/Assets/Images/create/paint9.png"));
            PaintingTypes.Add(new PaintingModel(10, false, "108", "剪纸风格", "/Assets/Images/create/paint10.png"));
            PaintingTypes.Add(new PaintingModel(11, false, "109", "印象派", "/Assets/Images/create/paint11.png"));
            PaintingTypes.Add(new PaintingModel(12, false, "110", "2.5D人物", "/Assets/Images/create/paint12.png"));
            PaintingTypes.Add(new PaintingModel(13, false, "111", "肖像画", "/Assets/Images/create/paint13.png"));
            PaintingTypes.Add(new PaintingModel(14, false, "112", "黑白素描", "/Assets/Images/create/paint14.png"));
            PaintingTypes.Add(new PaintingModel(15, false, "114", "科幻风格", "/Assets/Images/create/paint16.png"));
        }
        private void initTemplateTypes2()
        {
            PaintingTypes2.Add(new PaintingModel(0, true, "401", "不限定", "/Assets/Images/create/paint0.png"));
            PaintingTypes2.Add(new PaintingModel(2, false, "201", "日系动漫", "/Assets/Images/create/paint2.png"));
            PaintingTypes2.Add(new PaintingModel(7, false, "106", "水彩画", "/Assets/Images/create/paint7.png"));
            PaintingTypes2.Add(new PaintingModel(12, false, "110", "2.5D人物", "/Assets/Images/create/paint12.png"));
            // Code "202" here has a different label and image than code "202" in PaintingTypes.
            PaintingTypes2.Add(new PaintingModel(13, false, "202", "美系动漫", "/Assets/Images/create/paint15.png"));
            PaintingTypes2.Add(new PaintingModel(13, false, "203", "唯美古风", "/Assets/Images/create/paint17.png"));
        }

        private void initTemplateSizes()
        {
            // Each size string joins two numbers with a colon: the first has equal sides, and the
            // next two use 768 and 1024 in both orders.
            PaintingSizes.Add(new CreationTypeModel(0, true, "/Assets/Images/create/fangs.png","768:768", "/Assets/Images/create/fang.png"));
            PaintingSizes.Add(new CreationTypeModel(1, false, "/Assets/Images/create/shus.png","768:1024", "/Assets/Images/create/shu.png"));
            PaintingSizes.Add(new CreationTypeModel(2, false, "/Assets/Images/create/hengs.png","1024:768", "/Assets/Images/create/heng.png"));
        }
    }
}
