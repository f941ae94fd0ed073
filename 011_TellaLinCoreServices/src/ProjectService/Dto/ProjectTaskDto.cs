using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace TellaLin.Core.Services.ProjectService.Dto
{
    /// <summary>
    /// overrides project task dto deprecated only for backward project compatibility
    /// </summary>
    [Serializable]
    [DataContract]
    public class ProjectTaskDto : TaskDto
    {
        #region projecttaskproperties

        /// <summary>
        /// Carries the project name as text, not an id. KnownType on TaskDto lets this type travel
        /// where a TaskDto is declared.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Project { get; set; } //project name

        #endregion projectpropertys
    }
}
