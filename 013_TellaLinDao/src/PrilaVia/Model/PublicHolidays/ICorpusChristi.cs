namespace PrilaVia.Model.PublicHolidays
{
    /// <summary>
    /// Corpus Christi, 60 days after Easter Sunday.
    /// </summary>
    public interface ICorpusChristi : IEasterDay
    {
    }
}
