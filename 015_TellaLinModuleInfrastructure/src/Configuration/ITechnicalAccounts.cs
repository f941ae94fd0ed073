/*
 * Hands out a stored password key for a given module key.
 */
using System;

namespace TellaLin.Module.Infrastructure.Configuration
{
    public interface ITechnicalAccounts
    {
        String GetModulePasswordKey(string moduleKey);
    }
}
