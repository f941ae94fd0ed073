/*
 * Code-behind for a stopwatch view that loads its XAML layout. It keeps a scale transform's centre
 * at the middle of the element as it resizes.
 */
#region

using System.Windows;
using System.Windows.Controls;
using TellaLin.Wpf.Extensions.ViewTemplates;

#endregion

#pragma warning disable IL3050, IL2026

namespace TellaLin.Watcher.Views;

/// <summary>
///   Interaction logic for StopWatchView.xaml
/// </summary>
public partial class StopWatch : TpApplicationBarView
{
    public StopWatch()
    {
        InitializeComponent();
    }

    private void UpdateWorkTimerScale(object sender, SizeChangedEventArgs e)
    {
        // Putting the centre at half the new size makes scaling grow from the middle. For example,
        // a 400×300 size gives a centre of (200, 150).
        WorkTimerScale.CenterX = e.NewSize.Width / 2;
        WorkTimerScale.CenterY = e.NewSize.Height / 2;
    }
}
