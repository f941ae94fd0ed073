/*
 * Describes one user group as an organisation unit for reports, adding name, type, leader and
 * coverage to the members inherited from ReportOrganizationUnitDto, with the three tax-data
 * members written after the unnumbered ones because of their Order 520.
 */
using System;
using System.Runtime.Serialization;

using TellaLin.Core.Services.CustomFieldService;

namespace TellaLin.Core.Services.ReportingService.Dto
{
    /// <inheritdoc cref="IReportUserGroup"/>
    [Serializable]
    [DataContract(IsReference = true)]
    public class ReportUserGroupDto : ReportOrganizationUnitDto, IReportUserGroup
    {
        [DataMember]
        public string GroupName { get; set; }

        [DataMember]
        public Enums.Groups.GroupType GroupType { get; set; }
        
        [DataMember]
        public string GroupLeader { get; set; }

        [DataMember]
        public Guid GroupLeaderId { get; set; }
        
        [DataMember]
        public bool IsUserGroupInCoverage { get; set; }

        #region TaxData

        [DataMember(Order = 520)]
        public bool HasOwnTaxData { get; set; }
        [DataMember(Order = 520)]
        public Guid? ParentUserGroupId { get; set; }
        [DataMember(Order = 520)]
        public string ParentUserGroupName { get; set; }

        #endregion

        #region IReportOrganizationUnit

        /// <summary>
        /// Excluded from the contract and forwarding both ways to GroupName, so the name is
        /// serialized once, under GroupName, and setting OrgaName changes GroupName.
        /// </summary>
        [IgnoreDataMember]
        public override string OrgaName
        {
            get { return GroupName; }
            set { GroupName = value; }
        }

        #endregion
    }
}
