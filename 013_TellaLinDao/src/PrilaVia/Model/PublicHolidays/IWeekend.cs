namespace PrilaVia.Model.PublicHolidays
{
    /// <summary>
    /// A fixed date told apart from a fixed holiday by this interface only.
    /// </summary>
    public interface IWeekend : IFixHoliday
    {
    }
}
