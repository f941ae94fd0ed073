namespace TellaLin.Dao.Core
{
    /// <summary>
    /// Marks the search criteria types.
    /// </summary>
    public interface ISearchCriteria
    {
    }
}
