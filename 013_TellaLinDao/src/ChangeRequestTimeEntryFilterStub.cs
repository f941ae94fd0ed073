/*
 * Carries criteria for filtering change-request time entries, with paging state inherited from
 * PagingContextStub; it only stores values and filters nothing itself.
 */
using System;
using System.Collections.Generic;
using TellaLin.Dao.Core;
using TellaLin.Dao.TimeEntries;
using TellaLin.Enums.TimeEntries;

#region Usings
#endregion

public class ChangeRequestTimeEntryFilterStub : PagingContextStub, IChangeRequestTimeEntryFilter
{
    public ChangeRequestType? ChangeRequestType
    {
        get;
        set;
    }

    public string DeclineReason
    {   
        get;
        set;
    }

    public string ChangeReason
    {
        get;
        set;
    }

    public List<Guid> UserIds
    {
        get;
        set;
    }

    public List<Guid> ApproverIds
    {
        get;
        set;
    }

    /// <summary>
    /// DateTime is not nullable, so an unset bound reads as DateTime.MinValue; the id lists start
    /// as null.
    /// </summary>
    public DateTime StartDate
    {
        get;
        set;
    }

    public DateTime EndDate
    {
        get;
        set;
    }
}
