/*
 * Wraps a copied time entry for import and adds slots for its project, task and customer objects.
 * The constructor fills only the copied fields; the three detail properties stay null until a
 * caller sets them.
 */
using TellaLin.Dao.Customers;
using TellaLin.Dao.Projects;

namespace TellaLin.Dao.TimeEntries
{
    public class ImportRow : TimeEntryStub
    {
        /// <summary>
        /// Members not assigned here, such as UnfactoredWorktime100, CutTime100 and the geo fields,
        /// keep the base constructor's defaults; BookingDate then falls back to the date of the
        /// copied LogonTime.
        /// </summary>
        public ImportRow(ITimeEntry entry)
        {
            Id = entry.Id;
            ProjectId = entry.ProjectId;
            TaskId = entry.TaskId;
            UserId = entry.UserId;
            LogonTime = entry.LogonTime;
            LogoffTime = entry.LogoffTime;
            IsPaid = entry.IsPaid;
            Usage = entry.Usage;
            BreakTime100 = entry.BreakTime100;
            Description = entry.Description ?? string.Empty;
            CustomerId = entry.CustomerId;
            WorkTime100 = entry.WorkTime100;
            BudgetWorktime100 = entry.BudgetWorktime100;
            IsImportant = entry.IsImportant;
            IsOnSite = entry.IsOnSite;
            // Runs after BreakTime100 and overwrites it with the time of day of BreakTime in
            // rounded hours, so BreakTime decides the value that is stored.
            BreakTime = entry.BreakTime;
            Duration100 = entry.Duration100;
            DurationAsDay = entry.DurationAsDay;
            LogonName = entry.LogonName;
            ProjectName = entry.ProjectName ?? string.Empty;
            ProjectDescription = entry.ProjectDescription ?? string.Empty;
            TaskDescription = entry.TaskDescription ?? string.Empty;
            TaskNameId = entry.TaskNameId ?? string.Empty;
            CustomerName = entry.CustomerName ?? string.Empty;
            CustomerRefNr = entry.CustomerRefNr ?? string.Empty;
            IsVirtual = entry.IsVirtual;
            TextColor = entry.TextColor;
            BackgroundColor = entry.BackgroundColor;
            WorktimeFactor = entry.WorktimeFactor;
            BudgetFactor = entry.BudgetFactor;
        }

        public IProject ProjectDetails { get; set; }

        public ITask TaskDetails { get; set; }

        public ICustomer CustomerDetails { get; set; }
    }
}
