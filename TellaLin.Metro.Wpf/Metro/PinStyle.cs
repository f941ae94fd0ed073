namespace TellaLin.Metro.Wpf.Metro
{
    /// <summary>
    /// How a snapped window shows and hides at its screen edge. The names of the display settings
    /// (TouchFriendly, AlwaysOff, Fixed, Manual, Invisible) and of the pin state (Pinned,
    /// Unpinned) name the same styles as the window's own names, so a stored name of either kind
    /// parses to a style the window handles.
    /// </summary>
    public enum PinStyle
    {
        /// <summary>Slides in and out when the tray icon is clicked, after SlideInLatency.</summary>
        PinPoint,

        /// <summary>Slides in and out when the window is activated or the icon clicked.</summary>
        PinPointWhenActivated,

        /// <summary>Slides in and out on a tap or click only.</summary>
        PinPointOnAction,

        /// <summary>Starts hidden; shown only on request, through the tray icon.</summary>
        NoAutoSlideOut,

        /// <summary>Stays in place; shown with OpacityOnHold while the mouse is elsewhere.</summary>
        NoAutoHide,

        /// <summary>Stays in place, fully visible.</summary>
        AlwaysVisible,

        AlwaysOff = PinPointWhenActivated,
        Unpinned = PinPointWhenActivated,
        TouchFriendly = PinPointOnAction,
        Manual = NoAutoSlideOut,
        Invisible = NoAutoHide,
        Fixed = AlwaysVisible,
        Pinned = AlwaysVisible
    }
}
