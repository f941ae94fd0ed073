/*
 * Declares cache control for users: dropping one user, invalidating the cache for a connection,
 * and prefilling it with a list of user ids.
 */
using TellaLin.Module.Infrastructure.DatabaseProvider;
using System;
using System.Collections.Generic;
namespace TellaLin.Interfaces.UserService
{
	public interface IUserServiceCache
	{
		void DeleteFromCache(ITellaLinConnection connection, Guid userId);

		void InvalidateCache(ITellaLinConnection connection);

		void PrefillUserCache(ITellaLinConnection connection, List<Guid> userIds);
	}
}
