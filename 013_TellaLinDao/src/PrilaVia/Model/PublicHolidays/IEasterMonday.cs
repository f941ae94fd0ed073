namespace PrilaVia.Model.PublicHolidays
{
    /// <summary>
    /// Easter Monday, one day after Easter Sunday.
    /// </summary>
    public interface IEasterMonday : IEasterDay
    {
    }
}
