/*
 * Serializable link that gives one user, by UserId, a license for an application key, along with
 * the ApplicationLicenseId it belongs to. Each property is a plain wrapper over a private field.
 */
using System;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Module.Infrastructure.LicensingService;

namespace TellaLin.Dao.Licensing
{
    [Serializable]
    public class UserLicenseStub : EntityStub, IUserLicense
    {
        private Guid userId;

        private string appKey;

        private Guid applicationLicenseId;

        public Guid UserId
        {
            get => userId;
            set => userId = value;
        }

        public string AppKey
        {
            get => appKey;
            set => appKey = value;
        }

        public Guid ApplicationLicenseId
        {
            get => applicationLicenseId;
            set => applicationLicenseId = value;
        }
    }
}
