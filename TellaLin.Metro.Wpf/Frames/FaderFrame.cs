using System;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Navigation;

namespace TellaLin.Metro.Wpf.Frames
{
    /// <summary>
    /// A frame without navigation bar that fades each page in.
    /// </summary>
    public class FaderFrame : Frame
    {
        public FaderFrame()
        {
            NavigationUIVisibility = NavigationUIVisibility.Hidden;
            Navigated += (sender, e) => BeginAnimation(OpacityProperty, new DoubleAnimation(0, 1, TimeSpan.FromMilliseconds(200)));
        }
    }
}
