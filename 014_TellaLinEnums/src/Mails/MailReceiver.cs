using System;

namespace TellaLin.Enums.Mails
{
    /// <summary>
    /// Used as flags for computing the list of final receivers for a mail. 
    /// </summary>
    [Flags]
    public enum MailReceiver
    {
        None = 0x00,
        User = 0x01,
        DirectManager = 0x02,
        AllManagers = 0x04,
        CustomReceiver = 0x08,
        Admin = 0x10,
        CostCenterResponsible = 0x20,
        CustomMailAddressFireAndHire = 0x40,
        NoCondition = 0x80,
        PrimaryCostCenterResponsible = 0x100
    }
}
