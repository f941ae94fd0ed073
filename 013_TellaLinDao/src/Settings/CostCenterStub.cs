/*
 * Plain holder of five cost center strings: sickness, leave, official bank holidays, corrections
 * and special leave.
 */
namespace TellaLin.Dao.Settings {
	using System;
	public class CostCenterStub : ICostCenter {
		public String SicknessCostcenter { get; set; }
		public String LeaveCostcenter { get; set; }
		public String OfficialBankHolidayCostCenter { get; set; }
		public String CorrectionCostCenter { get; set; }
		public String SpecialLeaveCostCenter { get; set; }
	}
}
