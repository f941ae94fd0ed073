/*
 * A work model valid from a given day, with its list of workday settings and flags for default and
 * short-time work. ValidSince and WorkdayModels are required; the flags are optional, and
 * IsShortTimeWork is ordered last, at 390.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;

namespace TellaLin.Core.Services.WorkModelService.Dto
{
    [Serializable]
    [DataContract]
    public class WorkModelDto : EntityDto
    {
        #region Public Properties

        [DataMember(IsRequired = true)]
        public DateTime ValidSince { get; set; } //valid since day

        [DataMember(IsRequired = true)]
        public List<WorkdayDto> WorkdayModels { get; set; }
        

        [DataMember]
        public bool IsDefaultModel { get; set; }

        [DataMember(Order =390)]
        public bool IsShortTimeWork { get; set; }

      
        #endregion
    }
}
