/*
 * Exercises view models directly: template filtering by type, writing settings filled from backend
 * data, VIP products loaded from the backend, and the first choice in option groups. Models that
 * load from the backend are polled with Backend.Until, because their data arrives asynchronously.
 */
using System.Linq;
using System.Threading.Tasks;
using velvitra.Common;
using velvitra.ViewModels;
using Xunit;

namespace velvitra.Tests
{
    public class ViewModelTests
    {
        [Fact]
        public void TemplateTypeCommandShowsOnlyThatTypeAndZeroShowsAll()
        {
            var model = new CreationModel();
            // The count is taken before filtering, so the test can check that type 0 brings every
            // template back.
            int all = model.TemplateDatas.Count;

            model.SelectTemplateTypeCommand.Execute("4");
            Assert.NotEmpty(model.TemplateDatas);
            Assert.All(model.TemplateDatas, t => Assert.Equal("4", t.type));

            model.SelectTemplateTypeCommand.Execute("0");
            Assert.Equal(all, model.TemplateDatas.Count);
        }

        [Fact]
        public async Task OriginalSetIsFilledFromTheDictionaryAndArticleTypeCommandListsItsNames()
        {
            Backend.Start();
            var model = new OriginalSetViewModel();
            // Waits until the three article types have arrived; the names listed at first belong
            // to the first type.
            await Backend.Until(() => model.ArticleType.Count == 3);
            Assert.Equal(new[] { "消息", "通讯", "评论" }, model.ArticleName.Select(n => n.title));
            Assert.NotEmpty(model.StyleContent);
            Assert.NotEmpty(model.ReaderContent);

            // Selecting type index 1 lists that type's names and makes its first name the current
            // article string.
            model.SelectSetTypeCommand.Execute(1);
            Assert.Equal(new[] { "通知", "报告", "请示" }, model.ArticleName.Select(n => n.title));
            Assert.Equal("通知", APP.ArticleString);
            model.SelectSetNameCommand.Execute(2);
            Assert.Equal("请示", APP.ArticleString);
        }

        [Fact]
        public async Task VipProductsAreSortedFromTheBackendWithTheFirstChosen()
        {
            Backend.Start();
            var model = new VipViewModel();
            await Backend.Until(() => model.VipInfoModels.Count == 4 && model.VipInfoModels[0].IsChecked);
            // 按数量从大到小：半年（6）不排在 1200、12 之前；不是会员商品的次数包（类型 1）不占位、不被选中
            Assert.Equal(new[] { "winaiw.life", "winaiw.year", "winaiw.halfyear", "winaiw.month" }, model.VipInfoModels.Select(v => v.productId));
            // Indexes follow the sorted order, from 0 to 3.
            Assert.Equal(new[] { 0, 1, 2, 3 }, model.VipInfoModels.Select(v => v.index));
            // The original price carries the 原价 prefix, while the price is the bare amount.
            Assert.Equal("原价688.00", model.VipInfoModels[0].originalPrice);
            Assert.Equal("168.00", model.VipInfoModels[0].price);
            // Only the first product starts checked.
            Assert.False(model.VipInfoModels[2].IsChecked);
        }

        [Fact]
        public void CustomizeAiPageOptionGroupsStartWithOnlyTheirFirstOptionChosen()
        {
            var model = new CustomizeAiPageViewModel();
            Assert.Equal(new[] { "通用" }, model.RedBooksTypes.Where(t => t.IsChecked).Select(t => t.title));
        }
    }
}
