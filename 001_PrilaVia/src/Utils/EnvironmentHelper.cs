using System;

namespace PrilaVia.Utils
{
    public class EnvironmentHelper
    {
        /// <summary>
        /// Logon name: domain\username
        /// </summary>
        public static string LogonName
        {
            get
            {
                var domain = Environment.UserDomainName;
                var machine = Environment.MachineName;
                var user = Environment.UserName;

                domain = !string.IsNullOrEmpty(domain) ? domain.ToLower() : "";
                machine = machine.ToLower();
                user = user.ToLower();

                if (user.Length == 0)
                {
                    user = "PC " + machine;
                }

                //
                // Don't include the domain name if it's the same as the machine name.
                // This should be the common case for non-domain machines.
                //
                if (domain.Length > 0 && !domain.Equals(machine))
                {
                    user = domain + "\\" + user;
                }

                if (user.Length > 50)
                {
                    user = user.Substring(0, 50);
                }

                return user;
            }
        }
    }
}
