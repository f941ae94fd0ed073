using System;
using System.Collections.Generic;
using System.Linq;

namespace PrilaVia.Utils
{
    public static class LinqExtensions
    {
        public static IEnumerable<IEnumerable<T>> Split<T>(this IEnumerable<T> list, int blockSize)
        {
            var indexedItems = list.Select((item, index) => new {item, index});
            var indexSplits = indexedItems.GroupBy(a => a.index / blockSize).ToList();

            return indexSplits.Select(split => split.Select(i => i.item));
        }
        
        #region time helpers

        /// <summary>
        /// Iterates over a range of DateTimes, based on its Date part
        /// </summary>
        /// <param name="startDate">The start date to include in this range</param>
        /// <param name="endDate">The end date to include in this range</param>
        /// <returns>An iterable sequence of DateTimes</returns>
        public static IEnumerable<DateTime> Range(DateTime startDate, DateTime endDate)
        {
            for (var date = startDate; date <= endDate; date = date.AddDays(1))
            {
                yield return date;
            }
        }

        /// <summary>
        /// Provides the last date for a report sequence, based on the given sequence
        /// </summary>
        /// <param name="sequence">The sequence to calculate the last date for reports with</param>
        /// <returns>The last valid report date for the given sequence</returns>
        public static DateTime SequenceReportLastDate(this IEnumerable<DateTime> sequence)
        {
            var breaks = new List<DateTime>();
            var listSequence = sequence as IList<DateTime> ?? sequence.ToList();
            if (listSequence.Any())
            {
                listSequence.Select(s => (int) (s - DateTime.MinValue).TotalDays)
                    .Aggregate((previousDay, day) =>
                    {
                        if (day - previousDay - 1 > 0)
                        {
                            breaks.Add(DateTime.MinValue.AddDays(previousDay).Date);
                        }
                        return day;
                    });
            }

            return !breaks.Any()
                ? listSequence.LastOrDefault()
                : breaks.FirstOrDefault();
        }

        #endregion

        /// <summary>
        /// Retrieves a unique or default value from a sequence, even if multiple 
        /// elements in the sequence match the filter imposed by the predicate.
        /// </summary>
        /// <typeparam name="T">Type of the elements in the sequence</typeparam>
        /// <param name="list">The sequence of elements to filter</param>
        /// <param name="predicate">A delegate implementing the filter logic to apply for each element</param>
        /// <returns>An element from the sequence that matches the predicate filter, or a default value if no element
        /// or more elements match this filter</returns>
        public static T UniqueOrDefault<T>(this IEnumerable<T> list, Func<T, bool> predicate)
        {
            return list.Count(predicate) != 1
                ? default(T)
                : list.First(predicate);
        }
    }
}
