/*
 * Declares one cache operation keyed by a list of user ids.
 */
using System;
using System.Collections.Generic;

namespace TellaLin.Interfaces.LicensingService
{
    public interface ILicensingServiceCache
    {
        void RemoveCacheForUserId(List<Guid> userIds);
    }
}
