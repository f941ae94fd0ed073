using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Animation;
using TellaLin.Metro.Wpf.Docking.TaskBar;

namespace TellaLin.Metro.Wpf.Metro
{
    /// <summary>
    /// A transparent window snapped to the edge of a screen: Dock places it there, OnSlideOut
    /// moves it out past the edge and OnSlideIn back, animated over AnimationDuration (sliding in
    /// waits SlideInLatency first). Initialize runs when the window is loaded.
    /// </summary>
    public class SnappedTransparentWindow : TransparentWindow
    {
        private TaskBarEdge dockedTo = TaskBarEdge.Right;
        private Rect workArea = SystemParameters.WorkArea;

        public SnappedTransparentWindow()
        {
            Loaded += Initialize;
            MouseLeftButtonDown += (sender, e) =>
            {
                if (Dragable)
                {
                    DragMove();
                }
            };
            MouseEnter += (sender, e) => Opacity = 1;
            MouseLeave += (sender, e) =>
            {
                if (PinStyle == PinStyle.NoAutoHide)
                {
                    Opacity = OpacityOnHold;
                }
            };
        }

        public bool Dragable { get; set; } = true;

        public PinStyle PinStyle { get; set; }

        /// <summary>
        /// True while the window is slid out (or otherwise hidden).
        /// </summary>
        public bool Hidden { get; set; }

        public bool IsAnimating { get; private set; }

        /// <summary>
        /// When set, activating a hidden window (e.g. from the taskbar) slides it in.
        /// </summary>
        public bool ShowOnActivate { get; set; }

        public TimeSpan SlideInLatency { get; set; } = TimeSpan.FromMilliseconds(600);

        public TimeSpan AnimationDuration { get; set; } = TimeSpan.FromMilliseconds(300);

        /// <summary>
        /// The opacity of a NoAutoHide window while the mouse is not over it (0 to 1).
        /// </summary>
        public double OpacityOnHold { get; set; } = 1;

        protected virtual void Initialize(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Places the window at the given edge of the working area of the screen with the given
        /// index (as Windows Forms numbers the screens); an index without a screen throws.
        /// </summary>
        public void Dock(TaskBarEdge edge, int screen)
        {
            var area = System.Windows.Forms.Screen.AllScreens[screen].WorkingArea;
            workArea = new Rect(area.X, area.Y, area.Width, area.Height);
            dockedTo = edge;
            Top = edge == TaskBarEdge.Bottom ? workArea.Bottom - ActualHeight : workArea.Top;
            Left = DockedLeft;
            Hidden = false;
        }

        public void OnSlideIn(object sender, EventArgs e)
        {
            Visibility = Visibility.Visible;
            Slide(DockedLeft, SlideInLatency, false);
        }

        public void OnSlideOut(object sender, EventArgs e)
        {
            var outside = dockedTo == TaskBarEdge.Left ? workArea.Left - ActualWidth : workArea.Right;
            Slide(outside, TimeSpan.Zero, true);
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            if (ShowOnActivate && Hidden && !IsAnimating)
            {
                OnSlideIn(this, e);
            }
        }

        private double DockedLeft => dockedTo == TaskBarEdge.Left ? workArea.Left : workArea.Right - ActualWidth;

        private void Slide(double toLeft, TimeSpan latency, bool hidden)
        {
            IsAnimating = true;
            var animation = new DoubleAnimation(Left, toLeft, AnimationDuration) { BeginTime = latency, FillBehavior = FillBehavior.Stop };
            animation.Completed += (s, e) =>
            {
                Left = toLeft;
                Hidden = hidden;
                IsAnimating = false;
            };
            BeginAnimation(LeftProperty, animation);
        }
    }
}
