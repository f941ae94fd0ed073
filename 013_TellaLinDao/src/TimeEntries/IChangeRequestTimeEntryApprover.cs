/*
 * Defines a contract of two Guid identifiers and three string values, each readable and writable
 * by implementers.
 */
namespace TellaLin.Dao.TimeEntries
{
    public interface IChangeRequestTimeEntryApprover
    {
        System.Guid ApproverId { get; set; }
        string ApproverName { get; set; }
        System.Guid UserId { get; set; }
        string UserName { get; set; }
        string GroupName { get; set; }
    }
}
