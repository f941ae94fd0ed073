// Stand-in for the product's core server (not in these files): the work models (weekly working
// times and core times) of the users.
namespace TellaLin.Business.StandIn
{
    using System;
    using System.Collections.Generic;
    using TellaLin.Core.Services.WorkModelService.Dto;

    public partial class CoreData
    {
        /// <summary>Each user's work models; a model holds from ValidSince until the next one.</summary>
        public List<UserWorkModel> WorkModels { get; set; } = new List<UserWorkModel>();
    }

    public class UserWorkModel
    {
        /// <summary>Guid.Empty: the tenant's default model, used for users without one of their own.</summary>
        public Guid UserId { get; set; }

        public WorkModelDto WorkModel { get; set; }
    }
}
