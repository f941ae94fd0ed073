namespace TellaLin.Dao.Core
{
    /// <summary>
    /// Row window of a paged query.
    /// </summary>
    public interface IPagingContext
    {
        int FirstRow { get; set; }

        int LastRow { get; set; }

        int RowCount { get; set; }
    }
}
