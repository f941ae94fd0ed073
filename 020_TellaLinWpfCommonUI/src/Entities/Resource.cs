/*
 * Defines view-model items for customers and projects, each with a copy constructor and a text
 * filter for narrowing lists, plus a generic text and value pair for selectable entries. A project
 * copy builds fresh task items, shares the backing project record and pulls accounting and
 * customer details from it. Disposing a project disposes its remaining task items and drops the
 * list.
 */
using PrilaVia.Utils;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using TellaLin.Core.Services.CustomerService.Dto;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Enums.Projects;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Core;

namespace TellaLin.Wpf.Common.UI.Entities
{
    public partial class CustomerItem : TpViewModelBase
    {

        public CustomerItem(IClientRegistry clientRegistry) : base(clientRegistry)
        {
        }

        /// <summary>
        /// Copy constructor; CustomerName is copied along with the reference number, so the
        /// copy's Name matches the source.
        /// </summary>
        public CustomerItem(CustomerItem customerItem, IClientRegistry clientRegistry) : this(clientRegistry)
        {
            Customer = customerItem.Customer;
            Id = customerItem.Id;
            CustomerRefNr = customerItem.CustomerRefNr;
            IsDeleted = customerItem.IsDeleted;
            CustomerName = customerItem.CustomerName;
        }

        public string CustomerName { get; set; }

        public string CustomerRefNr { get; set; }

        /// <summary>
        /// Joins reference number and name, so "100" and "Alpha" give "100, Alpha"; a null part
        /// becomes empty text, giving ", Alpha".
        /// </summary>
        public string Name
        {
            get { return CustomerRefNr + ", " + CustomerName; }
        }

        public Guid Id { get; set; }

        public bool IsDeleted { get; set; }

        public CustomerDto Customer { get; set; }

        /// <summary>
        /// There is nothing to initialize; both overrides return immediately.
        /// </summary>
        public override void Initialize()
        {
            return;
        }

        public override void InitializePage(object extraData)
        {
            return;
        }

    }
    public partial class CustomerItem
    {
        /// <summary>
        /// Accepts when the filter is empty or either field is empty; otherwise the lowercased
        /// filter must occur in the lowercased reference number or name. A filter of spaces is not
        /// empty and must match. Example: "AL" becomes "al" and matches the name "Alpha".
        /// </summary>
        public bool IsValueAccepted(string filter)
        {
            return
                string.IsNullOrEmpty(filter)
                || string.IsNullOrEmpty(CustomerRefNr) 
                || string.IsNullOrEmpty(CustomerName)
                || CustomerRefNr.ToLower().Contains(filter.ToLower()) 
                || CustomerName.ToLower().Contains(filter.ToLower());

        }
    }
    public partial class ProjectItem : TpViewModelBase, IEntity
    {

        public ProjectItem(IClientRegistry clientRegistry) : base(clientRegistry)
        {
        }

        public ProjectItem(ProjectItem projectItem, IClientRegistry clientRegistry) : this(clientRegistry)
        {
            // Each task gets a new TaskItem built from the source task, so the copy owns its own
            // task items; a null list stays null.
            Tasks = projectItem.Tasks?.Select(t => new TaskItem(t, clientRegistry)).ToObservableCollection();
            Id = projectItem.Id;
            IsNew = projectItem.IsNew;
            Description = projectItem.Description;
            Name = projectItem.Name;
            // The backing record is shared, not copied, between source and copy.
            ProjectBacking = projectItem.ProjectBacking;
            IsSupplementary = projectItem.IsSupplementary;
            DontInheritCommonTasks = projectItem.DontInheritCommonTasks;
            BackgroundColor = projectItem.BackgroundColor;
            TextColor = projectItem.TextColor;
            LifeCycle = projectItem.LifeCycle;
            StartDate = projectItem.StartDate;
            EndDate = projectItem.EndDate;
            CostCenter = projectItem.CostCenter;
            ProjectOwner = projectItem.ProjectOwner;
            ProjectCode = projectItem.ProjectCode;
            BookingType = projectItem.BookingType;
            // A copy of an item without SortContent sorts by name.
            SortContent = projectItem.SortContent ?? projectItem.Name;

            // These four values come from the backing record rather than from the source item and
            // keep their defaults when there is no record. CustomerId falls back to Guid.Empty
            // when the record has no customer.
            if (ProjectBacking != null)
            {
                IsWorkingTimeRestricted = ProjectBacking.IsWorkingTimeRestricted;
                ShowAccountingDetails = ProjectBacking.ShowAccountingDetails;
                FurtherAccountingDetails = ProjectBacking.FurtherAccountingDetails;
                CustomerId = ProjectBacking.Customer?.Id ?? Guid.Empty;
            }
        }

        public string SortContent { get; set; }

        /// <summary>
        /// Base disposal runs first. On explicit disposal, task items not yet disposed are then
        /// disposed and the list is released, so a second call finds no list and disposes nothing
        /// again.
        /// </summary>
        public override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                if (Tasks != null)
                {
                    foreach (var task in Tasks.Where(t => t.IsDisposed == false))
                    {
                        task.Dispose();
                    }
                }

                Tasks = null;
            }
        }

        #region public properties

        public ObservableCollection<TaskItem> Tasks { get; set; }

        public Guid Id { get; set; }

        public bool IsNew { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Gives Name alone when Description is empty, else "Name, Description", so "Build" and
        /// "Phase 2" give "Build, Phase 2".
        /// </summary>
        public string SaveAsName { get => Description.IsNullOrEmpty() ? Name : $"{Name}, {Description}"; }

        /// <summary>
        /// Applies the same joining rule to the parent project's name and description from the
        /// backing record.
        /// </summary>
        public string ParentProjectDisplayName => ProjectBacking.ParentProjectDescription.IsNullOrEmpty() ?
            ProjectBacking.ParentProjectName :
            $"{ProjectBacking.ParentProjectName}, {ProjectBacking.ParentProjectDescription}";

        public ProjectDto ProjectBacking { get; set; }

        public bool IsSupplementary { get; set; }

        public bool DontInheritCommonTasks { get; set; }

        public long BackgroundColor { get; set; }

        public long TextColor { get; set; }

        public ProjectLifeCycle LifeCycle { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public string CostCenter { get; set; }

        public string ProjectOwner { get; set; }

        public string ProjectCode { get; set; }

        public BookingType BookingType { get; set; }

        public bool IsWorkingTimeRestricted { get; set; }

        public bool? ShowAccountingDetails { get; set; }

        public string FurtherAccountingDetails { get; set; }

        // 1:n mapping: many ProjectItems to one Customer
        public Guid CustomerId { get; set; }

        #endregion

        public override void Initialize()
        {
            // empty
        }

        public override void InitializePage(object extraData)
        {
            // empty
        }
    }
    public partial class ProjectItem
    {
        /// <summary>
        /// Null filter, name and description count as empty text, and all three are lowercased. An
        /// empty filter accepts every item; otherwise the name or the description must contain it,
        /// so an empty name does not accept every filter as it does in CustomerItem. Example: "PH"
        /// matches the description "Phase 2".
        /// </summary>
        public bool IsValueAccepted(string filter)
        {
            var filt = filter?
                .ToLower() ?? string.Empty;
            var description = Description?
                .ToLower() ?? string.Empty;
            var name = Name?
                .ToLower() ?? string.Empty;

            return
               filt == string.Empty
               || name.Contains(filt)
               || description.Contains(filt);
        }
    }
}
namespace TellaLin.Wpf.Common.UI
{
    /// <summary>
    /// Wrapper class around text and value
    /// used to represent one selectable item
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class Resource<T>
    {
        #region constructors

        /// <summary>
        /// A resource made without text and value is flagged as a new item to be created.
        /// </summary>
        public Resource()
        {
            IsNewItem = true;
        }

        /// <summary>
        /// A resource with text and value stands for an existing entry.
        /// </summary>
        public Resource(string text, T value)
        {
            Text = text;
            Value = value;
            IsNewItem = false;
        }

        #endregion

        #region public properties

        /// <summary>
        /// The value of the drop down item in the formview
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// The id of the drop down item in the formview
        /// </summary>
        public T Value { get; set; }

        /// <summary>
        /// property indicating whether a new item is to be created
        /// </summary>
        public bool IsNewItem { get; set; }

        #endregion

        #region overrides

        /// <summary>
        /// Controls that show an item through ToString display its Text.
        /// </summary>
        public override string ToString()
        {
            return Text;
        }

        #endregion

    }
}
