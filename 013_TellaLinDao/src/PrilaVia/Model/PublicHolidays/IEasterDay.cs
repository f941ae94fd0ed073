namespace PrilaVia.Model.PublicHolidays
{
    /// <summary>
    /// Easter Sunday; the Easter-relative holidays derive from it.
    /// </summary>
    public interface IEasterDay : IOfficialHoliday
    {
    }
}
