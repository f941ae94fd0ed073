/*
 * Carries a request to run the cutter for a set of users over a date range, with settable slots
 * for the outcome.
 */
using TellaLin.Core.Services.AuthenticationService.Dto;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TellaLin.Module.Infrastructure.InterModuleEvents
{
    public class RunCutterForUserEvent
    {
        public TpAuthentication Authentication;

        public RunCutterForUserEvent(TpAuthentication authentication, IEnumerable<UserProfileDto> users, DateTime startDateToCheck, DateTime endDateToCheck)
        {
            // Keeps a new TpAuthentication built from the caller's, and a users array taken once
            // from the sequence; a null users sequence throws.
            Authentication = new TpAuthentication(authentication);
            Users = users.ToArray();
            StartDate = startDateToCheck;
            EndDate = endDateToCheck;
        }

        public UserProfileDto[] Users { get; }

        public DateTime StartDate { get; }

        public DateTime EndDate { get; }
        public bool Result { get; set; }

        public TpFault Fault { get; set; }
    }
}
