namespace PrilaVia.Model.PublicHolidays
{
    /// <summary>
    /// Good Friday, two days before Easter Sunday.
    /// </summary>
    public interface IGoodFriday : IEasterDay
    {
    }
}
