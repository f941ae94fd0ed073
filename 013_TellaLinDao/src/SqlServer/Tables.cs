using PrilaVia.Framework;

namespace TellaLin.Dao.SqlServer
{
    /// <summary>
    /// Table names of the entities mapped with <see cref="DbTableAttribute"/>.
    /// </summary>
    public static class Tables
    {
        public const string ActiveTimeEntry = nameof(ActiveTimeEntry);
        public const string ActiveTimeEntryFilter = nameof(ActiveTimeEntryFilter);
        public const string ChangeRequestTimeEntry = nameof(ChangeRequestTimeEntry);
        public const string YearlySummary = nameof(YearlySummary);
        public const string YearlySummaryStatics = nameof(YearlySummaryStatics);
    }

    /// <summary>
    /// Read views of the tables in <see cref="Tables"/>.
    /// </summary>
    public static class Views
    {
        public const string ActiveTimeEntry = Tables.ActiveTimeEntry + "View";
        public const string ActiveTimeEntryFilter = Tables.ActiveTimeEntryFilter + "View";
        public const string ChangeRequestTimeEntry = Tables.ChangeRequestTimeEntry + "View";
        public const string YearlySummary = Tables.YearlySummary + "View";
        public const string YearlySummaryStatics = Tables.YearlySummaryStatics + "View";
    }

    /// <summary>
    /// Store classes named by <see cref="UseDbStoreAttribute"/>.
    /// </summary>
    public static class Db
    {
        public class ActiveTimeEntryDbStore : DbStore { }
        public class ActiveTimeEntryFilterDbStore : DbStore { }
        public class ChangeRequestTimeEntryDbStore : DbStore { }
        public class YearlySummaryStaticsDbStore : DbStore { }
    }
}
