namespace TellaLin.Enums.Core {

    /// <summary>
    /// Product lines define base installation modules with license features.
    /// </summary>
    /// <remarks>
    ///  Aplihacation: (an installation can run multiple applications - last one wins (thats why we devided product line)
    /// </remarks>
    public enum ProductLine 
    {
        /// <summary>
        /// Stored as numbers, so the existing values must stay fixed; zero is the uninitialized
        /// state.
        /// </summary>
        Undefined = 0, //Undefined product line (not even initialized)
        TellaLinPro = 1, //The rich client
        TellaLinOne = 2, //colibri app
        TellaLinTen = 3, //very small windows application for data capturing (no database - daily export)
        BasicLine = 4
    }
}
