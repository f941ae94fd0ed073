/*
 * A country is a DistrictStub plus a culture string and its own list of sub-districts, which is
 * exposed as a DistrictStub array and, through ICountry, as an IDistrict list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Utils;


namespace PrilaVia.Model.PublicHolidays
{

	#region Using

	
	#endregion

    #region Usings
    using PrilaVia.Utils;

    #endregion

    [Serializable]
    public class CountryStub : DistrictStub,ICountry
    {
        private string culture;

        /// <summary>
        /// The getter builds a new list on every call, so adding to it does not change the country;
        /// the setter sizes a new list and fills it with ObjectHelper.Clone of each IDistrict, and
        /// a null value throws on value.Count.
        /// </summary>
        List<IDistrict> ICountry.Districts
        {
            get
            {
                return districts.Cast<IDistrict>().ToList();
            }
            set
            {
                districts = new List<DistrictStub>(value.Count);
                foreach (IDistrict district in value)
                {
                    districts.Add(ObjectHelper.Clone<DistrictStub, IDistrict>(district));
                }
            }
        }

        private List<DistrictStub> districts = new List<DistrictStub>();

        /// <summary>
        /// The getter returns a fresh array and the setter builds a fresh list, so the caller's
        /// array is never kept as the store.
        /// </summary>
        public DistrictStub[] Districts
        {
            get
            {
                return districts.ToArray();
            }
            set
            {
                districts = new List<DistrictStub>(value);
            }
        }

        public string Culture
        {
            get
            {
                return culture;
            }
            set
            {
                culture = value;
            }
        }
    }
}
