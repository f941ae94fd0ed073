/*
 * Paged user group search. Along with paging from PagingContextStub, it carries group details,
 * contact, address and tax fields, filters such as GroupTypes and GroupIds, an EnrichWithMembers
 * switch and audit fields.
 */
using System;
using System.Collections.Generic;
using TellaLin.Dao.Core;
using TellaLin.Dao.Organizations;
using TellaLin.Enums.Groups;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Groups
{
    public class UserGroupSearchStub : PagingContextStub, IUserGroupSearch
    {
        public bool EnrichWithMembers { get; set; }

        public string GroupName { get; set; }

        public GroupType GroupType { get; set; }

        public List<GroupType> GroupTypes { get; set; }

        public Guid GroupLeaderId { get; set; }

        public List<IUserGroupMember> GroupMembers { get; set; }

        public bool HasOwnTaxData { get; set; }

        /// <summary>
        /// ParentUserGroupId is nullable, while GroupLeaderId and AssistantId are plain Guids that
        /// default to Guid.Empty.
        /// </summary>
        public Guid? ParentUserGroupId { get; set; }

        public Guid AssistantId { get; set; }

        public List<Guid> GroupIds { get; set; }

        public string PhoneNumber { get; set; }

        public string FaxNumber { get; set; }

        public string MobileNumber { get; set; }

        public string Email { get; set; }

        public string Postcode { get; set; }

        public string City { get; set; }

        public string Country { get; set; }

        public string Street { get; set; }

        public string StreetNumber { get; set; }

        public string AddressAddition { get; set; }

        public string CompanyNo { get; set; }

        public string RoomNo { get; set; }

        public string PostalAddress { get; set; }

        public string TaxConsultantNo { get; set; }

        public string TaxClientNo { get; set; }

        /// <summary>
        /// Name is another name for GroupName, as in UserGroupStub: setting either one changes
        /// both.
        /// </summary>
        public string Name
        {
            get => GroupName;
            set => GroupName = value;
        }

        /// <summary>
        /// Audit text is the group name alone, and it is null when GroupName is null.
        /// </summary>
        public string ToAuditString()
        {
            return GroupName;
        }

        public Guid CreatedBy { get; set; }

        public DateTime Created { get; set; }

        public Guid LastUpdateBy { get; set; }

        public DateTime LastUpdate { get; set; }

        public ICoreUser CreatedByUser { get; set; }

        public ICoreUser LastUpdateByUser { get; set; }
    }
}
