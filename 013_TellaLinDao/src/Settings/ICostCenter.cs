namespace TellaLin.Dao.Settings
{
    /// <summary>
    /// Interface for the cost center settings
    /// </summary>
    public interface ICostCenter
    {
        /// <summary>
        /// Each absence or correction type has its own cost center string, kept separately.
        /// </summary>
        string SicknessCostcenter { get; set; }
        string LeaveCostcenter { get; set; }
        string OfficialBankHolidayCostCenter { get; set; }
        string CorrectionCostCenter { get; set; }
        string SpecialLeaveCostCenter { get; set; }
    }
}
