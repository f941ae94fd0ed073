/*
 * Reports that the application is older than required, carrying expected and physical version
 * numbers that survive binary serialization through the paired constructor and GetObjectData.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.DatabaseProvider {
	[Serializable]
	public class TellaLinOutdatedException : TellaLinException {
		private readonly double expectedVersion;

		private readonly double physicalVersion;

		public TellaLinOutdatedException() :
			base(ExceptionResources.TellaLinOutdatedException) {
		}

		public TellaLinOutdatedException(double _expectedVersion, double _physicalVersion) :
			base(ExceptionResources.TellaLinOutdatedException) {
			this.expectedVersion = _expectedVersion;
			this.physicalVersion = _physicalVersion;
		}

		/// <summary>
		/// Restores both versions from the keys written by GetObjectData; the key strings in both
		/// places must stay identical, or GetDouble throws during deserialization.
		/// </summary>
		public TellaLinOutdatedException(SerializationInfo info, StreamingContext context) : base(info, context) {
			this.expectedVersion = info.GetDouble("expectedVersion");
			this.physicalVersion = info.GetDouble("physicalVersion");
		}

		public double ExpectedVersion => this.expectedVersion;

		public double PhysicalVersion => this.physicalVersion;

		public override void GetObjectData(SerializationInfo info, StreamingContext context) {
			// The base data is written first, so the inherited message and state travel with the
			// two versions.
			base.GetObjectData(info, context);
			info.AddValue("expectedVersion", this.expectedVersion);
			info.AddValue("physicalVersion", this.physicalVersion);
		}
	}
}
