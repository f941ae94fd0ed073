namespace PrilaVia.Model.PublicHolidays
{
    /// <summary>
    /// Shrove Tuesday, one day before Ash Wednesday.
    /// </summary>
    public interface IShroveTuesday : IAshWednesday
    {
    }
}
