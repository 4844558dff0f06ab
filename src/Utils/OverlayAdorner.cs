/*
 * Shows one element on top of an adorned element, covering it exactly: the child is registered as
 * the adorner's only visual child, measured to the adorned element's rendered size and arranged
 * over the whole final rectangle.
 */
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace velvitra.Utils
{
    /// <summary>
    /// 把一个子元素铺满整个被装饰的元素
    /// </summary>
    public class OverlayAdorner : Adorner
    {
        private readonly UIElement child;

        public OverlayAdorner(UIElement adornedElement, UIElement child) : base(adornedElement)
        {
            this.child = child;
            AddVisualChild(child);
        }

        protected override int VisualChildrenCount => 1;

        protected override Visual GetVisualChild(int index) => child;

        protected override Size MeasureOverride(Size constraint)
        {
            // RenderSize is 0×0 until the adorned element has been laid out, so an early measure
            // gives the child no room.
            child.Measure(AdornedElement.RenderSize);
            return AdornedElement.RenderSize;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            child.Arrange(new Rect(finalSize));
            return finalSize;
        }
    }
}
