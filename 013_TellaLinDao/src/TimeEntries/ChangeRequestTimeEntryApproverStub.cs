using System;

namespace TellaLin.Dao.TimeEntries
{
    /// <summary>
    /// A simple DAO for Approvers of Change Request Time Entries
    /// </summary>
    [Serializable]
    public class ChangeRequestTimeEntryApproverStub : IChangeRequestTimeEntryApprover
    {
        /// <summary>
        /// Plain auto-properties with no validation, so an empty Guid or null name is stored as
        /// given; callers must check values themselves.
        /// </summary>
        public Guid ApproverId { get; set; }
        public string ApproverName { get; set; }
        public Guid UserId { get; set; }
        public string UserName { get; set; }
        public string GroupName { get; set; }
    }
}
