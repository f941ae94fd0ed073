/*
 * Serializable paging window for search stubs, held as a first row, a last row and a row count;
 * setting RowCount also sets LastRow.
 */
using System;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Core
{
    [Serializable]
    public abstract class PagingContextStub : EntityStub, IPagingContext
    {
        private int firstRow;

        public int FirstRow
        {
            get => firstRow;
            set => firstRow = value;
        }

        public int LastRow
        {
            get => lastRow;
            set => lastRow = value;
        }

        public int RowCount
        {
            get => rowCount;
            set => rowCount = lastRow = value;
        }

        /// <summary>
        /// LastRow starts at int.MaxValue, so the window is open-ended until LastRow or RowCount is
        /// set.
        /// </summary>
        private int lastRow = int.MaxValue;
        private int rowCount;
    }
}
