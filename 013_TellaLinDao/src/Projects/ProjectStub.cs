/*
 * Data carrier for a project, implementing IProject on top of the audited entity base. ProjectId
 * is a view of the inherited Id. Colors are kept as long values, with Color wrappers that XML and
 * SOAP serialization skip. Task and user relation lists are held as interface lists: the explicit
 * IProject members hand out the stored lists, while the public array members are built through
 * CloneCollection and wrap assigned arrays back into lists. ToAuditString reuses
 * GetProjectDisplayName.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Serialization;

using PrilaVia.Utils;

using TellaLin.Enums.Projects;
using TellaLin.Module.Infrastructure;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Projects
{
    /// <summary>
    /// Implements the <see cref="ProjectStub"/> used by UI <see cref="IProject"/>
    /// </summary>
    [Serializable]
    public class ProjectStub : AuditEntityStub, IProject
    {
        /// <summary>
        /// Starts as an empty list, unlike userRelations, which stays null until something is
        /// assigned.
        /// </summary>
        private List<ITask> tasks = new List<ITask>();

        /// <summary>
        /// Project name that is used when tasks are assigned to no project.
        /// </summary>
        public const string DEFAULT_PROJECT = "NN";

        /// <summary>
        /// Has no field of its own, so reading or writing ProjectId reads or writes the inherited
        /// Id.
        /// </summary>
        public Guid ProjectId { get => Id; set => Id = value; }

        public Guid ParentProjectId { get; set; }

        public Guid ProjectOwnerId { get; set; }

        public ICoreUser ProjectOwner { get; set; }

        public string Currency { get; set; }

        public double PricePerHour { get; set; }

        public double Vat { get; set; }

        public long TextColor { get; set; }

        public long BackgroundColor { get; set; }

        private string projectName;
        /// <summary>
        /// Null or empty input is stored as string.Empty and other input is trimmed, so "  Alpha "
        /// becomes "Alpha". Before any set, the getter returns null.
        /// </summary>
        public string ProjectName { get => projectName; set => projectName = string.IsNullOrEmpty(value) ? string.Empty : value.Trim(); }

        public string ProjectDescription { get; set; }

        /// <summary>
        /// Gets a value indicating whether this instance is time limited.
        /// </summary>
        /// <value><c>true</c> if this instance is time limited; otherwise, <c>false</c>.</value>
        public bool IsProjectTimeLimited => !StartDate.Equals(DateTime.MinValue) && !EndDate.Equals(DateTime.MinValue);

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        /// <summary>
        /// Explicit interface member that returns the stored list itself, so changes made through
        /// IProject act on this instance's tasks.
        /// </summary>
        List<ITask> IProject.TaskList { get => tasks; set => tasks = value; }

        /// <summary>
        /// The getter builds a TaskStub array through CloneCollection. The setter turns the array
        /// into a list of ITask, and assigning a null array stores null.
        /// </summary>
        public TaskStub[] TaskList { get => tasks.CloneCollection<TaskStub, ITask>().ToArray(); set => tasks = value != null ? value.Cast<ITask>().ToList() : null; }

        List<IProjectUserRelation> IProject.UserRelations { get => userRelations; set => userRelations = value; }

        private List<IProjectUserRelation> userRelations;
        /// <summary>
        /// Same pattern as TaskList, except that the getter returns null while no relations are
        /// stored.
        /// </summary>
        public ProjectUserRelationStub[] UserRelations { get => userRelations == null ? null : userRelations.CloneCollection<ProjectUserRelationStub, IProjectUserRelation>().ToArray(); set => userRelations = value != null ? value.Cast<IProjectUserRelation>().ToList() : null; }

        public double? MaxWorkingTime { get; set; }

        public bool IsMaxWorkingTimeExceedable { get; set; }

        public Guid CustomerId { get; set; }

        public double? ChargingJourneyTime { get; set; }

        public ProjectState ManualProjectState { get; set; }

        public string ProjectStateDescription { get; set; }

        public bool DontInheritCommonTasks { get; set; }

        public bool IsOrderBased { get; set; }

        public string Account { get; set; }

        public string CostCenter { get; set; }

        public OrderType OrderType { get; set; }

        public string ContractId { get; set; }

        public string PlaceOfServiceProvision { get; set; }

        public int RoundPrecisionInMinutes { get; set; }

        public Rounding Rounding { get; set; }

        public double RedTrafficLight { get; set; }

        public ProjectLifeCycle ProjectLifeCycle { get; set; }

        public ProjectAvailability ProjectAvailability { get; set; }

        public double YellowTrafficLight { get; set; }

        /// <summary>
        /// Casts the stored long to int for Color.FromArgb and stores ToArgb on set. For Color.Red
        /// that value is -65536, which round-trips back to red.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        public Color TextColorObject { get => Color.FromArgb((int)TextColor); set => TextColor = value.ToArgb(); }

        [XmlIgnore]
        [SoapIgnore]
        public Color BackgroundColorObject { get => Color.FromArgb((int)BackgroundColor); set => BackgroundColor = value.ToArgb(); }

        public string FurtherAccountingDetails { get; set; }

        public string ProjectCode { get; set; }

        public BookingType BookingType { get; set; }

        public Guid? DefaultTaskId { get; set; }

        public bool? IsDescriptionMandatory { get; set; }

        public bool? ShowAccountingDetails { get; set; }

        public string SortContent { get; set; }

        public bool IsTaskMandatory { get; set; }

        public bool? HasProjectTimesApproval { get; set; }

        /// <summary>
        /// Gives the audit text: the name alone, or "name, description" when a description is
        /// present.
        /// </summary>
        public string ToAuditString() =>
            this.GetProjectDisplayName();
    }
}
