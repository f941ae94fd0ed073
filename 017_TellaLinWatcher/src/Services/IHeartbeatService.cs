/*
 * Three-member heartbeat contract; CheckHeartbeat yields a nullable DateTime, so callers must
 * handle null.
 */
using System;

namespace TellaLin.Watcher.Services
{
	public interface IHeartbeatService
	{
		void Pulsebeat();
		DateTime? CheckHeartbeat();
		void Reset();
	}
}
