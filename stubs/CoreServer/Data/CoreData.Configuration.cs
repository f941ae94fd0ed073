// Stand-in for the product's core server (not in these files): the tenant's settings table, kept
// in the stand-in's data file (see CoreStore).
namespace TellaLin.Business.StandIn
{
    using System.Collections.Generic;

    public partial class CoreData
    {
        /// <summary>One stored settings object per kind, keyed by its business interface's name.</summary>
        public Dictionary<string, object> Settings { get; set; } = new Dictionary<string, object>();

        /// <summary>The stored settings of a kind; a new object with the defaults when none are stored.</summary>
        public TStub Setting<TInterface, TStub>() where TStub : TInterface, new()
        {
            return Settings.TryGetValue(typeof(TInterface).Name, out var value) && value is TStub stored ? stored : new TStub();
        }

        public void SaveSetting<TInterface>(TInterface value)
        {
            Settings[typeof(TInterface).Name] = value;
        }
    }
}
