/*
 * Immutable pair of a customer token and a user id, both fixed once by the constructor.
 */
using System;

namespace TellaLin.Dao.Users.Events {
  public class RemoveUserFromCache {
    public RemoveUserFromCache(string CustomerToken, Guid userId) {
      this.CustomerToken = CustomerToken;
      this.UserId = userId;
    }

    public string CustomerToken { get; }
    public Guid UserId { get; }
  }
}
