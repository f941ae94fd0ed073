/*
 * Clipboard action: None (0), Move (1) or Copy (2).
 */
namespace TellaLin.Enums.Core
{
    public enum ClipboardCommand
    {
        None = 0,
        Move = 1,
        Copy = 2
    }
}
