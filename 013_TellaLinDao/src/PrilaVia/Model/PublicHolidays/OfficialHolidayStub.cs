/*
 * Base for the holiday types: subclasses supply GetDate for a year, while this class holds the
 * name, the half-day flag and an optional first and last valid year, which IsValidFor checks and
 * ValidationInformation shows as text.
 */
using System;
using System.Xml.Serialization;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace PrilaVia.Model.PublicHolidays
{

    #region Using

	#endregion

    [Serializable]
    public abstract class OfficialHolidayStub : EntityStub, IOfficialHoliday
    {
        public abstract DateTime GetDate(int year);

        public string Name
        {
            get;
            set;
        }

        public int? ValidSinceYear
        {
            get;
            set;
        }

        public int? ValidUntilYear
        {
            get;
            set;
        }

        /// <summary>
        /// Since 2000 with no end gives "&gt;= 2000"; 2000 to 2010 gives "2000 - 2010"; with
        /// neither bound the result is an empty string. Left out of XML and SOAP serialization.
        /// </summary>
        [XmlIgnore, SoapIgnore]
        public string ValidationInformation
        {
            get
            {
                string result = "";

                if (ValidSinceYear.HasValue && ValidUntilYear.HasValue)
                {
                    result = ValidSinceYear.Value + " - " + ValidUntilYear.Value;
                }

                if (ValidSinceYear.HasValue && !ValidUntilYear.HasValue)
                {
                    result = ">= " + ValidSinceYear.Value;
                }

                if (!ValidSinceYear.HasValue && ValidUntilYear.HasValue)
                {
                    result = "<= " + ValidUntilYear.Value;
                }

                return result;
            }
        }

        /// <summary>
        /// Both bounds are inclusive and a missing bound sets no limit: with only ValidSinceYear
        /// 2000, 1999 gives false and 2000 gives true.
        /// </summary>
        public bool IsValidFor(int year)
        {
            if (!ValidSinceYear.HasValue && !ValidUntilYear.HasValue)
            {
                return true;
            }
            bool result = true;
            if (ValidSinceYear.HasValue)
            {
                result &= (year >= ValidSinceYear.Value);
            }
            if (ValidUntilYear.HasValue)
            {
                result &= (year <= ValidUntilYear.Value);
            }

            return result;
        }

        public bool IsHalfDay
        {
            get;
            set;
        }        

        public override string ToString()
        {
            return Name + " (" + GetType().Name + ")";
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy, so reference fields stay shared; the copy gets
        /// IsNew true and a new Guid Id while the source keeps its own.
        /// </summary>
        public IOfficialHoliday Copy()
        {
            var result = (IOfficialHoliday)this.MemberwiseClone();
            result.IsNew = true;
            result.Id = Guid.NewGuid();

            return result;
        }
	}
}	
