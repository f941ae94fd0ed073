namespace PrilaVia.Model.PublicHolidays
{
    /// <summary>
    /// Pentecost Monday, 50 days after Easter Sunday.
    /// </summary>
    public interface IPentecost : IEasterDay
    {
    }
}
