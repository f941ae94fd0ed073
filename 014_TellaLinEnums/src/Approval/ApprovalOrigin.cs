/*
 * Flag set of approval sources; All is 7, the three single bits combined.
 */
using System;

namespace TellaLin.Enums.Approval
{
    [Flags]
    public enum ApprovalOrigin
    {
        MonthEndClosing = 0x1,
        ChangeRequests = 0x2,
        Project = 0x4,

        All = MonthEndClosing | ChangeRequests | Project
    }
}
