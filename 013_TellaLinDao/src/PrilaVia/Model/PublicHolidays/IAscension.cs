namespace PrilaVia.Model.PublicHolidays
{
    /// <summary>
    /// Ascension, 39 days after Easter Sunday.
    /// </summary>
    public interface IAscension : IEasterDay
    {
    }
}
