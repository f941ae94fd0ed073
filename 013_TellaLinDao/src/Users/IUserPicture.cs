/*
 * Holds a user's picture as raw bytes, linked to that user through UserId.
 */
using System;

using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Users
{
	public interface IUserPicture : IEntity
	{
		Guid UserId { get; set; }
		Byte[] Picture { get; set; }
	}
}
