/*
 * Wraps a time entry DTO for display and works out the brushes used to draw it. When the entry's
 * BackgroundColor is -1, the constructor looks up an application resource named after the entry's
 * Usage plus "Brush". It keeps that brush unless it is pure black or white, and derives a
 * contrasting foreground from it. If no such resource exists, it writes a fixed fallback color
 * into the DTO itself. The brush properties prefer these cached brushes and otherwise convert the
 * DTO's numeric colors through the two shared static converters.
 */
using System.Windows.Media;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Wpf.Common.UI.Controls.DataGrid;

namespace TellaLin.Wpf.Common.UI.Models
{
    public class DayEntry
    {
        private static readonly ResourceConverter foregroundConverter = new ForegroundConverter();
        private static readonly ResourceConverter backgroundConverter = new BackgroundConverter();

        private readonly SolidColorBrush customBrush;
        private readonly SolidColorBrush customForeground;

        public DayEntry()
        {

        }

        public DayEntry(TimeEntryDto sourceEntry)
        {
            this.SourceEntry = sourceEntry;
            if (SourceEntry.BackgroundColor == -1)
            {
                customBrush =
                    (SolidColorBrush)
                        System.Windows.Application.Current.TryFindResource(SourceEntry.Usage.ToString() + "Brush");

                if (customBrush != null)
                {
                    if (customBrush.Color == Colors.Black || customBrush.Color == Colors.White)
                    {
                        customBrush = null;
                    }
                    else
                    {
                        // Each channel becomes 0 when its value is 128 or more and 255 otherwise,
                        // so a brush of (200, 50, 130) gets a foreground of (0, 255, 0).
                        customForeground =
                            new SolidColorBrush(Color.FromRgb((byte)((1 - (customBrush.Color.R >> 7)) * 255),
                                                              (byte)((1 - (customBrush.Color.G >> 7)) * 255),
                                                              (byte)((1 - (customBrush.Color.B >> 7)) * 255)));
                    }
                }
                else
                {
                    // The fallback is stored on the DTO rather than in a local brush, so
                    // BackgroundBrush later converts it like any other numeric color.
                    SourceEntry.BackgroundColor = 12770724;
                }
            }
        }

        public string TaskDescription
        {
            get { return SourceEntry.TaskDescription; }
        }

        public TimeEntryDto SourceEntry { get; }

        public SolidColorBrush ForegroundBrush =>
            customForeground ?? (SolidColorBrush)foregroundConverter.Convert(SourceEntry.TextColor, null, null, null);

        public SolidColorBrush BackgroundBrush => customBrush ?? (SolidColorBrush)backgroundConverter.Convert(SourceEntry.BackgroundColor, null, null, null);
    }
}
