/*
 * Serializable IItSupport record built on EntityStub; it holds the access fields as plain
 * properties with no logic.
 */
using System;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Admin
{
    [Serializable]
    public class ItSupportStub : EntityStub, IItSupport
    {
        public DateTime StartTime { get; set; }

        public DateTime? EndTime { get; set; }

        public int SupportTime { get; set; }

        public string Reason { get; set; }

        public string Signature { get; set; }
    }
}
