using System;
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Framework;
using PrilaVia.Utils;
using TellaLin.Dao.Core;
using TellaLin.Dao.Projects;
using TellaLin.Dao.SqlServer;
using TellaLin.Dao.Users;
using TellaLin.Enums.Core;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.TimeEntries {
  // <BdClass Sql="table" HasDbStore="true">
  /*
  create table ActiveTimeEntryFilter(
    Id uniqueidentifier NOT NULL,
    FilterProjects bit NULL,
    FilterTasks bit NULL,
    FilterUsers bit NULL,
    UserId uniqueidentifier NULL,
    ProjectId uniqueidentifier NULL,
    TaskId uniqueidentifier NULL
  ) 
  */
  // </BdClass>
  /// <summary>
  /// ActiveTimeEntryFilter is used to query idle and active time entries
  /// </summary>
  [DbTable(SqlTableName = Tables.ActiveTimeEntryFilter, SqlReadView = Views.ActiveTimeEntryFilter
    , PrefixStoreAttributes = "Stored_")]
  [UseDbStore(typeof(Db.ActiveTimeEntryFilterDbStore))]
  [EntityDto(CoreDtoTypes = EntityDtoType.All,
  ServiceDtoTypes = EntityDtoType.Normal | EntityDtoType.Readable)]
  public class ActiveTimeEntryFilterStub : PagingContextStub, IActiveTimeEntryFilter {
    /// <summary>
    /// Empty arrays by default, so reads are never null unless a caller sets a null through the
    /// public setters.
    /// </summary>
    private ProjectStub[] filteredProjects = new ProjectStub[] { };
    private TaskStub[] filteredTasks = new TaskStub[] { };
    private UserStub[] filteredUsers = new UserStub[] { };


    public TaskStub[] FilteredTasks {
      get {
        return filteredTasks;
      }
      set {
        filteredTasks = value;
      }
    }

    public ProjectStub[] FilteredProjects {
      get {
        return filteredProjects;
      }
      set {
        filteredProjects = value;
      }
    }

    public UserStub[] FilteredUsers {
      get {
        return filteredUsers;
      }
      set {
        filteredUsers = value;
      }
    }

    #region IActiveTimeEntryFilter
    List<IProject> IActiveTimeEntryFilter.FilteredProjects {
      get {
        // A null array, set through the public setter, is read as an empty list.
        if (filteredProjects == null) {
          return new List<IProject>();
        }
        return this.filteredProjects.Cast<IProject>().ToList();
      }
      set {
        // Input lists are cloned into stub arrays rather than kept by reference. A null input
        // becomes an empty array.
        filteredProjects = value != null ?
          value.CloneCollection<ProjectStub, IProject>().ToArray() : new ProjectStub[] { };
      }
    }

    List<ITask> IActiveTimeEntryFilter.FilteredTasks {
      get {
        if (filteredTasks == null) {
          return new List<ITask>();
        }
        return this.filteredTasks.Cast<ITask>().ToList();
      }
      set {
        filteredTasks = value != null ?
          value.CloneCollection<TaskStub, ITask>().ToArray() : new TaskStub[] { };
      }
    }

    List<IUser> IActiveTimeEntryFilter.FilteredUsers {
      get {
        if (filteredUsers == null) {
          return new List<IUser>();
        }
        return this.filteredUsers.Cast<IUser>().ToList();
      }
      set {
        filteredUsers = value != null ?
          value.CloneCollection<UserStub, IUser>().ToArray() : new UserStub[] { };
      }
    }

    /// <summary>
    /// Returns true, if the filter should be applied to the query
    /// </summary>
    public bool FilterProjects {
      get;
      set;
    }

    /// <summary>
    /// Returns true, if the filter should be applied to the query
    /// </summary>
    public bool FilterTasks {
      get;
      set;
    }

    /// <summary>
    /// Returns true, if the filter should be applied to the query
    /// </summary>
    public bool FilterUsers {
      get;
      set;
    }

    public System.Guid UserId {
      get;
      set;
    }

    public System.Guid ProjectId {
      get;
      set;
    }

    public System.Guid TaskId {
      get;
      set;
    }
    #endregion
  }
}
