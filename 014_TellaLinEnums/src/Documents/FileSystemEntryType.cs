/*
 * Kind of file system entry: Undefined (0), Folder (1) or Document (2).
 */
namespace TellaLin.Enums.Documents
{
    public enum FileSystemEntryType
    {
        Undefined = 0,
        Folder = 1,
        Document = 2
    }
}
