namespace PrilaVia.Model.PublicHolidays
{
    /// <summary>
    /// Ash Wednesday, 46 days before Easter Sunday.
    /// </summary>
    public interface IAshWednesday : IEasterDay
    {
    }
}
