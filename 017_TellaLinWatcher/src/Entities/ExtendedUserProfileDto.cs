/*
 * Copies Id, SaveAsName, LogonName, UserName and Email from a UserProfileDto and adds a filter
 * check. A profile is accepted when the filter or its SaveAsName is blank, or when SaveAsName
 * contains the filter, ignoring case under the current culture.
 */
namespace TellaLin.Watcher.Entities
{
    using System;

    using TellaLin.Core.Services.AuthenticationService.Dto;

    public class ExtendedUserProfileDto : UserProfileDto
    {
        public ExtendedUserProfileDto(UserProfileDto dto)
        {
            Id = dto.Id;
            SaveAsName = dto.SaveAsName;
            LogonName = dto.LogonName;
            UserName = dto.UserName;
            Email = dto.Email;
        }

        public bool IsValueAccepted(string filter)
        {
            if (string.IsNullOrWhiteSpace(filter) || string.IsNullOrWhiteSpace(SaveAsName))
            {
                return true;
            }

            return SaveAsName.IndexOf(filter, StringComparison.CurrentCultureIgnoreCase) >= 0;
        }
    }
}
