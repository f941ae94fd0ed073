// Stand-in for the product's core server (not in these files): the business layer's admin
// service. IT support access opens the built-in IT support profile with a new password for the
// granted minutes and keeps a protocol of every access.
namespace TellaLin.Business.Services
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Cryptography;
    using PrilaVia.Utils;
    using TellaLin.Business.StandIn;
    using TellaLin.Core.Services.AuthenticationService;
    using TellaLin.Dao.Admin;
    using TellaLin.Interfaces.AdminService;
    using TellaLin.Interfaces.UserService;
    using TellaLin.Module.Infrastructure.DatabaseProvider;

    public class AdminService : BusinessServiceBase, IAdminService
    {
        private const string PasswordCharacters = "abcdefghijkmnpqrstuvwxyzABCDEFGHJKLMNPQRSTUVWXYZ23456789";

        private const int PasswordLength = 12;

        /// <summary>Opens the IT support profile with a new password and returns the password.</summary>
        public string StartItSupport(ITellaLinConnection connection, IItSupport support)
        {
            var password = CreatePassword();
            CoreStore.Write(d =>
            {
                var supportUser = SupportUser(d);
                supportUser.Md5PassHash = Md5Crypt.ComputeHash(password);
                supportUser.IsActive = true;
                d.ItSupports.Add(new ItSupportStub
                {
                    Id = Guid.NewGuid(),
                    StartTime = TimeHelper.Now(),
                    SupportTime = support.SupportTime,
                    Reason = support.Reason,
                    Signature = support.Signature,
                });
            });
            return password;
        }

        /// <summary>Closes the access opened with the given password; false when it is no longer the support password.</summary>
        public bool EndItSupport(ITellaLinConnection connection, string password)
        {
            return CoreStore.Write(d =>
            {
                var supportUser = SupportUser(d);
                if (string.IsNullOrEmpty(supportUser.Md5PassHash) || !string.Equals(supportUser.Md5PassHash, Md5Crypt.ComputeHash(password), StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }

                Close(d, supportUser);
                return true;
            });
        }

        public void ForceEndItSupport(ITellaLinConnection connection)
        {
            CoreStore.Write(d => Close(d, SupportUser(d)));
        }

        /// <summary>The protocol of the accesses, newest first.</summary>
        public List<IItSupport> GetItSupports(ITellaLinConnection connection)
        {
            return CoreStore.Read(d => d.ItSupports.OrderByDescending(s => s.StartTime).Cast<IItSupport>().ToList());
        }

        private static UserRecord SupportUser(CoreData data)
        {
            return data.Find(InternalAuthentication.IT_SUPPORT_ID) ?? throw new UserNotFoundException(InternalAuthentication.IT_SUPPORT_ID.ToString());
        }

        private static void Close(CoreData data, UserRecord supportUser)
        {
            supportUser.Md5PassHash = null;
            supportUser.IsActive = false;
            foreach (var open in data.ItSupports.Where(s => s.EndTime == null))
            {
                open.EndTime = TimeHelper.Now();
            }
        }

        private static string CreatePassword()
        {
            var bytes = new byte[PasswordLength];
            using (var random = RandomNumberGenerator.Create())
            {
                random.GetBytes(bytes);
            }

            return new string(bytes.Select(b => PasswordCharacters[b % PasswordCharacters.Length]).ToArray());
        }
    }
}
