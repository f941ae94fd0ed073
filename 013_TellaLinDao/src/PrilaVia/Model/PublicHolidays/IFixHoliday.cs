/*
 * Holiday rule fixed by Day and Month; IWeekend and IWeekdayAfterDate extend it.
 */
namespace PrilaVia.Model.PublicHolidays
{
    public interface IFixHoliday : IOfficialHoliday
    {
        int Day { get; set; }

        int Month { get; set; }
    }
}
