/*
 * Entity that holds a user's picture as raw bytes, keyed by user id.
 */
using System;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Users {
	public class UserPictureStub : EntityStub, IUserPicture {
		public Guid UserId { get; set; }
		public byte[] Picture { get; set; }
	}
}
