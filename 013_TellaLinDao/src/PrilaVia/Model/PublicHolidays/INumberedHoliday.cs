namespace PrilaVia.Model.PublicHolidays
{
    /// <summary>
    /// A holiday found by counting Number occurrences, backwards when Reverse is set.
    /// </summary>
    public interface INumberedHoliday : IOfficialHoliday
    {
        bool Reverse { get; set; }

        int Number { get; set; }
    }
}
