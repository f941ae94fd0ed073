using System;
using System.Collections.Generic;
using PrilaVia.Utils;
using TellaLin.Enums.Projects;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Projects
{
    /// <summary>
    /// Time booking project object
    /// </summary>
    public interface IProject : IAuditEntity, IAuditDisplay
    {
        /// <summary>
        /// Not exposed property, just used for update and get on project id or because of foreign key
        /// </summary>
        Guid ProjectId { get; set; }

        /// <summary>
        /// Indicator if the project is a child project of a given parent project
        /// </summary>
        Guid ParentProjectId { get; set; }

        /// <summary>
        /// User identifier of the project owner.
        /// The user owns the project, for example the project was created by him and the user can assign the project to
        /// other users or can revoke the assignment again.
        /// As a project owner, the user has permission to fill in the user related pool and planned working time usually.
        /// However this can be prohibited by the user and transfered to the customer admin as well as the organisational restrictions. 
        /// </summary>
        Guid ProjectOwnerId { get; set; }
        
        /// <summary>
        /// Project owner
        /// </summary>
        ICoreUser ProjectOwner { get; set; }
        
        /// <summary>
        /// Curreny identifier of the project as user settable value
        /// </summary>
        string Currency { get; set; }
        
        /// <summary>
        /// Price per hour that applies for each user who is allocated by default. Each single user 
        /// can have a special price per hour, which then overrides the given price set.
        /// </summary>
        double PricePerHour { get; set; }
        
        /// <summary>
        /// How much percentual VAT should be charged for the given project
        /// </summary>
        double Vat { get; set; }
        
        /// <summary>
        /// hexadecimal color for assigning a text color of a project that is highlighted in the user interface
        /// </summary>
        long TextColor { get; set; }
        
        /// <summary>
        /// hexadecimal color for assigning a background color of a project that is highlighted in the client user interface
        /// </summary>
        long BackgroundColor { get; set; }

        /// <summary>
        /// project name as readable form
        /// </summary>
        string ProjectName { get; set; }
        
        /// <summary>
        /// additional explaination for further deatail of the project and its purpose
        /// </summary>
        string ProjectDescription { get; set; }
        
        /// <summary>
        /// start date of the project. can be set to the minimum date to indcate no start date.
        /// is mandatory for the assignment of other entities on the project
        /// </summary>
        DateTime StartDate { get; set; }
        
        /// <summary>
        /// end date of the project. can be set to the minimum date to indcate no end date
        /// is mandatory for the assignment of other entities on the project
        /// </summary>
        DateTime EndDate { get; set; }
        
        /// <summary>
        /// project activities = task, for example in software programming it is coding, design, or analysis
        /// or what kind of task the user has done with it
        /// </summary>
        List<ITask> TaskList { get; set; }
        
        /// <summary>
        /// if the project is assigned via user assignment, these relation entries will put to its user
        /// assignments. Is exposed only for database handling and persistence. please use the norml assignemnt logic
        /// to place in the entries and to update them
        /// </summary>
        List<IProjectUserRelation> UserRelations { get; set; }
        
        /// <summary>
        /// Maximum working time overall in hours so that a user cannot book more time on this project
        /// </summary>
        double? MaxWorkingTime { get; set; }

        /// <summary>
        /// Flag indicator, whether the user is supposed to break the regular times.
        /// </summary>
        bool IsMaxWorkingTimeExceedable { get; set; } 

        /// <summary>
        /// Client reference identifier from the client admnistration entity
        /// </summary>
        Guid CustomerId { get; set; } 

        /// <summary>
        /// Maximum journey time that is available per day of the given user working on this project
        /// </summary>
        double? ChargingJourneyTime { get; set; } 

        /// <summary>
        /// Way on how a project should be switched on/off, manually = not automatic
        /// </summary>
        ProjectState ManualProjectState { get; set; }
        
        /// <summary>
        /// Additional description when the project is disabled. Enabled should be indicated by an empty value
        /// </summary>
        string ProjectStateDescription { get; set; }

        /// <summary>
        /// Prevent the project to inherit common tasks
        /// </summary>
        bool DontInheritCommonTasks { get; set; }

        /// <summary>
        /// should the project be managed order based?
        /// </summary>
        bool IsOrderBased { get; set; }

        /// <summary>
        /// for mandatory order based billing: Accounting ID
        /// </summary>
        string Account { get; set; }

        /// <summary>
        /// for mandatory order based billing: Billing ID
        /// </summary>
        string CostCenter { get; set; }

        /// <summary>
        /// for mandatory order based billing: Order type (Business / Service / Both)
        /// </summary>
        OrderType OrderType { get; set; }

        /// <summary>
        /// for optional and mandatory order based billing: unique order id
        /// </summary>
        string ContractId { get; set; }

        /// <summary>
        /// for optional and mandatory order based billing: for the rendered services at what location they have been rendered
        /// </summary>
        string PlaceOfServiceProvision { get; set; }

        /// <summary>
        /// Tolerance time that the user can apply a little more time to a project and its activities
        /// </summary>
        int RoundPrecisionInMinutes { get; set; }
        
        /// <summary>
        /// Rounding for project specific accounting, using Rounding.UpRounding or Rounding.DownRounding 
        /// </summary>
        Rounding Rounding { get; set; }

        /// <summary>
        /// how much work is supposed to be done until the traffic lights shows a warning(yellow)
        /// </summary>
        double YellowTrafficLight { get; set; }

        /// <summary>
        /// how much work is supposed to be done until the traffic lights shows a critical warning(red)
        /// </summary>
        double RedTrafficLight { get; set; }

        /// <summary>
        /// where the project is in its lifecycle
        /// </summary>
        ProjectLifeCycle ProjectLifeCycle { get; set; }

        /// <summary>
        /// ProjectLifeCycle  is read only.
        /// -	Time to select projects is the same as LifeCycleState.Enabled and not state.Scheduled which is for
        ///     scheduled Projects is the same as StartDate in the fuutre
        /// -	Time To select projects for User with Assistant rights or planned start date is close  is the same as     
        ///     LifeCycleState.Enabled AND  StartDate is nearer the 60 days from today
        /// -	Time shown in calendar list time entry -> LifeCycleState.Active OR    LifeCycleState.Completed OR 
        ///     LifeCycleState.Enabled And StartDate today and future
        /// -	Show projects with scheduled work for user -> no restrictions on state and dates till table user projects
        ///     is cleared for project, user and scheduled work is 0.
        /// -	Scheduled work shown in weekly plan (shift planning) -> LifeCycleState.Active AND  EndDate is today or
        ///     earlier any start Date any LifeCycleState.Completed AND  EndDate is today or earlier with scheduled workday and break 
        ///     or LifeCycleState.Enabled AND  EndDate is today or earlier with scheduled workday toll and break 
        /// </summary>
        ProjectAvailability ProjectAvailability { get; set; }

        /// <summary>
        /// for optional and mandatory order based billing: further accounting details
        /// </summary>
        string FurtherAccountingDetails { get; set; }

        /// <summary>
        /// Unique identifier of a project 
        /// </summary>
        string ProjectCode { get; set; }

        /// <summary>
        /// Specifies how a booking is to be booked: Full time project booking / labour booking
        /// </summary>
        BookingType BookingType { get; set; }

        /// <summary>
        /// for labour bookings: default task for easy filtering
        /// </summary>
        Guid? DefaultTaskId { get; set; }

        /// <summary>
        /// for (order-based) labour booking: Should a booking description be mandatory?
        /// </summary>
        bool? IsDescriptionMandatory { get; set; }

        /// <summary>
        /// for (order-based) labour booking: Should the accounting details be shown?
        /// </summary>
        bool? ShowAccountingDetails { get; set; }

        /// <summary>
        /// only used for full time project booking projects: Sorting content by projects or tasks
        /// </summary>
        string SortContent { get; set; }

        ///<summary>
        ///for (order based) labour booking: Is the task selection mandatory?
        ///</summary>
        bool IsTaskMandatory { get; set; }

        ///<summary>
        ///for (order based) labour booking: Does the labour booking need project manager approval?
        /// <remarks>
        /// [MOVED TO BE A BARRIER RULE]
        /// -> if set to false, it is a hard barrier that no approval is being possible, otherwise a simple barrier that can be revoked.
        /// As opposed to one that has been set to NULL: No barrier and no revocable overdrive is show in UI.
        /// 
        ///Therefore removed from project but to barrier - keep for backwards compatibility
        ///</remarks>
        ///</summary>
        bool? HasProjectTimesApproval { get; set; }
        
        
        /// <summary>
        /// Returns if a project is time limited or not
        /// </summary>
        bool IsProjectTimeLimited { get; }
    }

}
