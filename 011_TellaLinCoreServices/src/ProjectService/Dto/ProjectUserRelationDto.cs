/*
 * Adds display data to the savable relation contract: project name, customer reference and name,
 * rights and lifecycle. Two non-serialized members are derived from inherited state: IsAssistant
 * maps onto MemberType, and TimeFrame formats StartDate and EndDate as text.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.Projects;
using TellaLin.Enums.Users;

namespace TellaLin.Core.Services.ProjectService.Dto
{
    /// <summary>
    /// represents the list of users which are assigned to a project.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ProjectUserRelationDto : ProjectUserRelationSaveDto
    {
        #region projectUserList

        [DataMember]
        public string Project { get; set; }

        [DataMember]
        public string CustomerRefNr { get; set; }
        
        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public UserRights UserRights { get; set; }

        [DataMember(Order = 550)]
        public ProjectLifeCycle ProjectLifeCycle { get; set; }

        [IgnoreDataMember]
        public bool IsAssistant
        {
            // Setting false always stores Member, so clearing the flag on any member type other
            // than Assistant also changes it to Member.
            get => MemberType == ProjectMemberType.Assistant;
            set => MemberType = value ? ProjectMemberType.Assistant : ProjectMemberType.Member;
        }
        
        [IgnoreDataMember]
        public string TimeFrame
        {
            get
            {
                // Dates use the current culture's short date pattern. Both dates set give "start -
                // end", only StartDate gives ">= start", only EndDate gives "<= end", and neither
                // gives null.
                if (StartDate.HasValue || EndDate.HasValue)
                {
                    if (StartDate.HasValue && EndDate.HasValue)
                        return $"{StartDate:d} - {EndDate:d}";
                    else
                        return StartDate.HasValue ? $">= {StartDate:d}" : $"<= {EndDate:d}";
                }
                return null;
            }
        }
        #endregion projectUserList
    }
}
