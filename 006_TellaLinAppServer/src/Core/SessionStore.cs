/*
 * Serializable session state type whose members all come from SessionStoreBase.
 */
using System;
using TellaLin.Web.Infrastructure.Controller;

namespace TellaLin.AppServer.Core
{
  [Serializable]
  public class SessionStore : SessionStoreBase
  {
  }
}
