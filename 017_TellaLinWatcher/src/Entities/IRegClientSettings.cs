/*
 * Client settings contract with a nullable touch-selection flag and a Save method.
 */
using PrilaVia.Utils.Registry;

namespace TellaLin.Watcher.Entities
{
	public interface IRegClientSettings
	{
		bool? IsTouchSelectionEnabled { get; set; }

		void Save();
	}
}
