// Stand-in for the product's core server (not in these files): the IT support protocol, kept in
// the stand-in's data file (see CoreStore).
namespace TellaLin.Business.StandIn
{
    using System.Collections.Generic;
    using TellaLin.Dao.Admin;

    public partial class CoreData
    {
        /// <summary>Granted IT support accesses, oldest first.</summary>
        public List<ItSupportStub> ItSupports { get; set; } = new List<ItSupportStub>();
    }
}
