/*
 * Reports a database version mismatch, optionally carrying the expected and the physical version
 * numbers alongside a fixed resource message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.DatabaseProvider {
	[Serializable]
	public class OldDatabaseVersionException : TellaLinException {
		private readonly double expectedVersion;

		private readonly double physicalVersion;

		/// <summary>
		/// With this constructor both versions stay at their default of 0.0.
		/// </summary>
		public OldDatabaseVersionException() :
			base(ExceptionResources.OldDatabaseVersionException) {
		}

		public OldDatabaseVersionException(double _expectedVersion, double _physicalVersion) :
			base(ExceptionResources.OldDatabaseVersionException) {
			this.expectedVersion = _expectedVersion;
			this.physicalVersion = _physicalVersion;
		}

		public double ExpectedVersion => this.expectedVersion;

		public double PhysicalVersion => this.physicalVersion;
	}
}
