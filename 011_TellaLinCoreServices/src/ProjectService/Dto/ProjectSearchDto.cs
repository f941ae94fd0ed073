/*
 * Holds filter and enrichment options for a project search, layered on the inherited
 * PagingContextDto. Its members carry name, generic text, code, id lists, lifecycle, parent and
 * group-leader values, plus flags for loading tasks, customer definitions and parent projects and
 * for sorting by usage frequency. InTimeFrame and EnrichWithTasks must be present in any
 * deserialized request.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Enums.Projects;

namespace TellaLin.Core.Services.ProjectService.Dto
{
    [Serializable]
    [DataContract]
    public class ProjectSearchDto : PagingContextDto
    {
        #region projectsearchpropertys

        [DataMember(IsRequired = false)]
        public string ProjectName { get; set; }

        [DataMember(IsRequired = true)]
        public bool InTimeFrame { get; set; }

        [DataMember(IsRequired = true)]
        public bool EnrichWithTasks { get; set; }

        [DataMember(IsRequired = false, Order = 2)]
        public string GenericSearch { get; set; }

        /// <summary>
        /// Written even when it holds its default value, because EmitDefaultValue is true.
        /// </summary>
        [DataMember(IsRequired = false, Order = 3, EmitDefaultValue = true)]
        [DefaultValue(ProjectLifeCycle.Active)]
        public ProjectLifeCycle ProjectLifeCycle { get; set; }

        [DataMember(IsRequired = false, Order = 3)]
        public Guid? ParentProjectId { get; set; }

        /// <summary>
        /// if true load additional project customer definitions for each project returned
        /// </summary>
        [DataMember(IsRequired = false,Order =3)]
        public bool EnrichWithUserDefinedCustomer{ get; set; }

        /// <summary>
        /// Nullable lists: when absent from the payload they stay null, which is distinct from an
        /// empty list with no entries.
        /// </summary>
        [DataMember(IsRequired = false, Order = 3)]
        public List<Guid> ProjectIds { get; set; }

        [DataMember(IsRequired = false, Order = 3)]
        public List<Guid> TaskIds { get; set; }

        [DataMember(IsRequired = false, Order = 4)]
        public string ProjectCode { get; set; }

        /// <summary>
        /// A non-nullable Guid, so an unset value is Guid.Empty rather than null.
        /// </summary>
        [DataMember(IsRequired = false, Order = 390)]
        public Guid GroupLeaderId { get; set; }

        [DataMember(IsRequired = false, Order = 490)]
        public bool IncludeParentProjects { get; set; }

        [DataMember(Order = 540)]
        public bool SortByUsingFrequency { get; set; }
        #endregion projectsearchpropertys

    }
}
