/*
 * Extends SalaryExportStub with the global export target, four statistic type numbers, a Checked
 * flag for each of them and a flag for booking missing but paid work times.
 */
namespace TellaLin.Dao.Settings {
	using System;
	using TellaLin.Enums.Configuration;
	public class GlobalSalaryExportStub : SalaryExportStub, IGlobalSalaryExport {
		public SalaryExportTarget ExportTarget { get; set; }
		public string StatisticLeaveAsDaysTypeNo { get; set; }
		public string StatisticSickAsDaysTypeNo { get; set; }
		public string StatisticRemainingLeaveAsDaysTypeNo { get; set; }
		public string StatisticWorkAccountTypeNo { get; set; }

		/// <summary>
		/// Each Checked flag is stored apart from its type number. Nothing in this class ties a
		/// flag to its string.
		/// </summary>
		public bool StatisticLeaveAsDaysTypeNoChecked { get; set; }
		public bool StatisticSickAsDaysTypeNoChecked { get; set; }
		public bool StatisticRemainingLeaveAsDaysTypeNoChecked { get; set; }
		public bool StatisticWorkAccountTypeNoChecked { get; set; }
		public Boolean BookMissingButPaidWorkTimesToPaidOvertime { get; set; }
	}
}
