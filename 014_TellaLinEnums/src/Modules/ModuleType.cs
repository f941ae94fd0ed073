using System;
namespace TellaLin.Enums.Modules {

    /// <summary>
    /// Product module types
    /// </summary>
    /// <remarks>
    /// This values are also used in the compacting of an module-string representation
    /// Modules.Backend    =  BE
    /// Modules.Desktop    =  DE
    /// Modules.Mobile     =  MO
    /// Modules.ClickOnce  =  CL
    /// </remarks>
    [Flags()]
    public enum ModuleType
    {
        /// <summary>
        /// Represents the web services module
        /// </summary>
        Backend = 0,

        /// <summary>
        /// Represents the desktop module 
        /// </summary>
        Desktop = 1,
        
        /// <summary>
        /// Represents the mobile module
        /// </summary>
        Mobile = 2,

        /// <summary>
        /// Represents the click once module
        /// </summary>
        ClickOnce = 4,

        /// <summary>
        /// Represent the web admin module
        /// </summary>
        WebAdmin = 8,
        Ui = 16,
        Agent = 32,
        Api = 64,
        Main = 128
    }
}
