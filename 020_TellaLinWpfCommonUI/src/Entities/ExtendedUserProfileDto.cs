/*
 * Extends a user profile with a name filter and converts profiles back to the plain base type.
 */
using System;
using TellaLin.Core.Services.AuthenticationService.Dto;

namespace TellaLin.Wpf.Common.UI.Entities
{
    public class ExtendedUserProfileDto : UserProfileDto
    {
        /// <summary>
        /// Copies the five profile fields from the given record into this new object.
        /// </summary>
        public ExtendedUserProfileDto(UserProfileDto dto)
        {
            Id = dto.Id;
            SaveAsName = dto.SaveAsName;
            LogonName = dto.LogonName;
            UserName = dto.UserName;
            Email = dto.Email;
        }

        /// <summary>
        /// Accepts everything when the filter or SaveAsName is blank; otherwise it matches a
        /// case-insensitive substring of SaveAsName, so "lead" matches "Team Leader".
        /// </summary>
        public bool IsValueAccepted(string filter)
        {
            if (string.IsNullOrWhiteSpace(filter)
                || string.IsNullOrWhiteSpace(SaveAsName))
            {
                return true;
            }

            return SaveAsName.IndexOf(
                filter,
                StringComparison.CurrentCultureIgnoreCase) >= 0;
        }

        /// <summary>
        /// Returns null for null input, otherwise a new plain UserProfileDto with the same five
        /// fields, so an extended instance passed in comes back as the base type.
        /// </summary>
        public static UserProfileDto ToUserProfileDto(UserProfileDto currentGroupLeader)
        {
            if (currentGroupLeader == null)
            {
                return null;
            }

            return new UserProfileDto
            {
                Email = currentGroupLeader.Email,
                Id = currentGroupLeader.Id,
                LogonName = currentGroupLeader.LogonName,
                UserName = currentGroupLeader.UserName,
                SaveAsName = currentGroupLeader.SaveAsName
            };
        }
    }
}
