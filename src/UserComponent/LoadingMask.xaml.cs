/*
 * Draws a spinner of nine ellipses arranged on a circle and turns it in steps while the control is
 * visible. HandleLoaded places the ellipses once. HandleVisibleChanged starts and stops one shared
 * dispatcher timer whose ticks advance the SpinnerRotate angle, and HandleUnloaded stops it. Start
 * attaches the tick handler and Stop detaches it, so the two calls are meant to alternate.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Threading;

namespace velvitra.UserComponent
{
    /// <summary>
    /// LoadingMask.xaml 的交互逻辑
    /// </summary>
    public partial class LoadingMask : UserControl
    {
       
        readonly DispatcherTimer animationTimer;

        public LoadingMask()
        {
            InitializeComponent();

            // ContextIdle priority runs ticks only after higher-priority dispatcher work such as
            // input and rendering, so the spinner gives way to the UI thread's other work.
            animationTimer = new DispatcherTimer(DispatcherPriority.ContextIdle, this.Dispatcher);

            animationTimer.Interval = new TimeSpan(0, 0, 0, 0, 150);
        }

        void Start()
        {
            animationTimer.Tick += HandleAnimationTick;
            animationTimer.Start();
        }
        void Stop()
        {
            animationTimer.Stop();
            animationTimer.Tick -= HandleAnimationTick;
        }

        void HandleAnimationTick(object sender, EventArgs e)
        {
            // Each tick adds 36 degrees and wraps at 360, so ten ticks (1.5 seconds at 150 ms)
            // make a full turn; for example, 324 becomes 0.
            SpinnerRotate.Angle = (SpinnerRotate.Angle + 36) % 360;
        }

        void HandleLoaded(object sender, RoutedEventArgs e)
        {
            const double offset = Math.PI;
            // The circle is split into ten slots of 36 degrees, but only nine ellipses are placed,
            // which leaves one slot open; an offset of PI puts slot 0 at the top (left 50, top 0).
            const double step = Math.PI * 2 / 10.0;

            SetPosition(C0, offset, 0, step);
            SetPosition(C1, offset, 1, step);
            SetPosition(C2, offset, 2, step);
            SetPosition(C3, offset, 3, step);
            SetPosition(C4, offset, 4, step);
            SetPosition(C5, offset, 5, step);
            SetPosition(C6, offset, 6, step);
            SetPosition(C7, offset, 7, step);
            SetPosition(C8, offset, 8, step);
        }

        void SetPosition(Ellipse ellipse, double offset, double posOffSet, double step)
        {
            // Maps the slot angle onto a circle of radius 50 centred at (50,50); slot 1 has angle
            // PI+0.628, which gives left ≈ 50-29.4 = 20.6 and top ≈ 50-40.5 = 9.5.
            ellipse.SetValue(Canvas.LeftProperty, 50 + Math.Sin(offset + posOffSet * step) * 50);
            ellipse.SetValue(Canvas.TopProperty, 50 + Math.Cos(offset + posOffSet * step) * 50);
        }

        void HandleUnloaded(object sender, RoutedEventArgs e)
        {
            Stop();
        }

        void HandleVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // NewValue carries the new visibility, so the tick handler is attached for each
            // visible period and detached again when the control is hidden.
            if ((bool)e.NewValue)
            {
                Start();
            }
            else
            {
                Stop();
            }
        }
    }
}
