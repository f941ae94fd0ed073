using System;

namespace TellaLin.Wpf.Common.UI.Entities
{
    /// <summary>
    /// Defines the types of login modes
    /// </summary>
    public enum LoginModeType
    {
        /// <summary>
        /// Unknown is value 0, so it is the default of any unset LoginModeType. Migrate keeps its
        /// place with an Obsolete error, so Register keeps its numeric value while any use of
        /// Migrate fails to compile.
        /// </summary>
        Unknown,

        /// <summary>
        /// Login as an existing user
        /// </summary>
        Login,

        /// <summary>
        /// Start the SignUp (Multi-step wizard) process.
        /// </summary>
        SignUp,

        /// <summary>
        /// Migrate from one version to the next
        /// </summary>
        [Obsolete("Client can't migrate on login anymore", true)]
        Migrate,

        /// <summary>
        /// Register a device number.
        /// </summary>
        Register
    }
}
