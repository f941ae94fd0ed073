/*
 * Keeps a district's name and all of its official holidays in one shared list, and reads or writes
 * each holiday kind by filtering that list by interface type through CollectionHelper. Single
 * holidays such as Easter or Pentecost use FindByInterface and SetByInterface, while repeatable
 * kinds such as fixed holidays use the FindAll and SetAll variants. Each kind is exposed twice:
 * the explicit IDistrict members return the helper's result as is, and the public Stub members of
 * the same name pass it through ObjectHelper.Clone or CloneCollection. Both setters make identical
 * calls, so both views share one store.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using PrilaVia.Utils;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace PrilaVia.Model.PublicHolidays
{

	#region Using

	using System;

	#endregion

    [Serializable]
    public class DistrictStub : EntityStub, IDistrict
    {
        private string name;
		/// <summary>
		/// The one backing store for OfficialHolidays and every typed holiday property; readonly
		/// keeps the helper instance fixed, though its InnerList can still be replaced through
		/// OfficialHolidays.
		/// </summary>
		private readonly CollectionHelper<IOfficialHoliday> list = new CollectionHelper<IOfficialHoliday>(new List<IOfficialHoliday>());

		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		#region IDistrict Members
		/// <summary>
		/// Exposes the inner list itself; the setter swaps the whole collection, which changes what
		/// every typed property below finds.
		/// </summary>
		List<IOfficialHoliday> IDistrict.OfficialHolidays
		{
            get { return list.InnerList; }
            set { list.InnerList = value; }
		}

		/// <summary>
		/// EasterMondayStub, AscensionStub, GoodFridayStub, PentecostStub, CorpusChristiStub,
		/// AshWednesdayStub and ShroveTuesdayStub all derive from EasterDayStub and so also
		/// implement IEasterDay; which stored item an IEasterDay lookup returns depends on how
		/// CollectionHelper chooses among them.
		/// </summary>
		IEasterDay IDistrict.EasterDay 
		{
			get { return list.FindByInterface<IEasterDay>(); }
			set { list.SetByInterface<EasterDayStub, IEasterDay>(value); }
		}

		IEasterMonday IDistrict.EasterMonday 
		{
			get { return list.FindByInterface<IEasterMonday>(); }
			set { list.SetByInterface<EasterMondayStub, IEasterMonday>(value); }
		}

		IAscension IDistrict.Ascension
		{
			get { return list.FindByInterface<IAscension>(); }
			set { list.SetByInterface<AscensionStub, IAscension>(value); }
		}

		/// <summary>
		/// ShroveTuesdayStub derives from AshWednesdayStub, so it also implements IAshWednesday and
		/// can be among the items this lookup considers.
		/// </summary>
		IAshWednesday IDistrict.AshWednesday
		{
			get { return list.FindByInterface<IAshWednesday>(); }
			set { list.SetByInterface<AshWednesdayStub, IAshWednesday>(value); }
		}

		ICorpusChristi IDistrict.CorpusChristi
		{
			get { return list.FindByInterface<ICorpusChristi>(); }
			set { list.SetByInterface<CorpusChristiStub, ICorpusChristi>(value); }
		}

		IGoodFriday IDistrict.GoodFriday
		{
			get { return list.FindByInterface<IGoodFriday>(); }
			set { list.SetByInterface<GoodFridayStub, IGoodFriday>(value); }
		}

		IPentecost IDistrict.Pentecost
		{
			get { return list.FindByInterface<IPentecost>(); }
			set { list.SetByInterface<PentecostStub, IPentecost>(value); }
		}

		IShroveTuesday IDistrict.ShroveTuesday
		{
			get { return list.FindByInterface<IShroveTuesday>(); }
			set { list.SetByInterface<ShroveTuesdayStub, IShroveTuesday>(value); }
		}

		/// <summary>
		/// WeekdayAfterDateStub and WeekendStub derive from FixHolidayStub, so they also implement
		/// IFixHoliday and may be included in this lookup over the shared list.
		/// </summary>
		IFixHoliday[] IDistrict.FixHolidays 
		{
			get { return list.FindAllByInterface<IFixHoliday>(); }
			set { list.SetAllByInterface<FixHolidayStub, IFixHoliday>(value); }
		}

		INumberedWeekday[] IDistrict.NumberedWeekdays 
		{
			get { return list.FindAllByInterface<INumberedWeekday>(); }
			set { list.SetAllByInterface<NumberedWeekdayStub, INumberedWeekday>(value); }
		}

		IWeekdayAfterDate[] IDistrict.WeekdayAfterDate
		{
			get { return list.FindAllByInterface<IWeekdayAfterDate>(); }
			set { list.SetAllByInterface<WeekdayAfterDateStub, IWeekdayAfterDate>(value); }
		}

		IWeekdayAfterHoliday[] IDistrict.WeekdayAfterEastern
		{
			get { return list.FindAllByInterface<IWeekdayAfterHoliday>(); }
			set { list.SetAllByInterface<WeekdayAfterHolidayStub, IWeekdayAfterHoliday>(value); }
		}

		#endregion

        #region Stub
        /// <summary>
        /// Unlike the IDistrict member, the getter passes the found item through ObjectHelper.Clone
        /// to get an EasterDayStub; the setter makes the same SetByInterface call as the interface
        /// setter.
        /// </summary>
        public EasterDayStub EasterDay
        {
            get { return ObjectHelper.Clone<EasterDayStub, IEasterDay>(list.FindByInterface<IEasterDay>()); }
            set { list.SetByInterface<EasterDayStub, IEasterDay>(value); }
        }

        public EasterMondayStub EasterMonday
        {
            get { return ObjectHelper.Clone<EasterMondayStub, IEasterMonday>(list.FindByInterface<IEasterMonday>()); }
            set { list.SetByInterface<EasterMondayStub, IEasterMonday>(value); }
        }

        public AscensionStub Ascension
        {
            get { return ObjectHelper.Clone<AscensionStub, IAscension>(list.FindByInterface<IAscension>()); }
            set { list.SetByInterface<AscensionStub, IAscension>(value); }
        }

        public AshWednesdayStub AshWednesday
        {
            get { return ObjectHelper.Clone<AshWednesdayStub, IAshWednesday>(list.FindByInterface<IAshWednesday>()); }
            set { list.SetByInterface<AshWednesdayStub, IAshWednesday>(value); }
        }

        public CorpusChristiStub CorpusChristi
        {
            get { return ObjectHelper.Clone<CorpusChristiStub, ICorpusChristi>(list.FindByInterface<ICorpusChristi>()); }
            set { list.SetByInterface<CorpusChristiStub, ICorpusChristi>(value); }
        }

        public GoodFridayStub GoodFriday
        {
            get { return ObjectHelper.Clone<GoodFridayStub, IGoodFriday>(list.FindByInterface<IGoodFriday>()); }
            set { list.SetByInterface<GoodFridayStub, IGoodFriday>(value); }
        }

        public PentecostStub Pentecost
        {
            get { return ObjectHelper.Clone<PentecostStub, IPentecost>(list.FindByInterface<IPentecost>()); }
            set { list.SetByInterface<PentecostStub, IPentecost>(value); }
        }

        public ShroveTuesdayStub ShroveTuesday
        {
            get { return ObjectHelper.Clone<ShroveTuesdayStub, IShroveTuesday>(list.FindByInterface<IShroveTuesday>()); }
            set { list.SetByInterface<ShroveTuesdayStub, IShroveTuesday>(value); }
        }

        /// <summary>
        /// Wraps the found array in a new List for ObjectHelper.CloneCollection, then turns the
        /// result into a FixHolidayStub array; the setter hands the array to SetAllByInterface as
        /// the interface setter does.
        /// </summary>
        public FixHolidayStub[] FixHolidays
        {
            get { return ObjectHelper.CloneCollection<FixHolidayStub, IFixHoliday>(new List<IFixHoliday>(list.FindAllByInterface<IFixHoliday>())).ToArray(); }
            set { list.SetAllByInterface<FixHolidayStub, IFixHoliday>(value); }
        }

        public NumberedWeekdayStub[] NumberedWeekdays
        {
            get { return ObjectHelper.CloneCollection<NumberedWeekdayStub, INumberedWeekday>(new List<INumberedWeekday>(list.FindAllByInterface<INumberedWeekday>())).ToArray(); }
            set { list.SetAllByInterface<NumberedWeekdayStub, INumberedWeekday>(value); }
        }

        public WeekdayAfterDateStub[] WeekdayAfterDate
        {
            get { return ObjectHelper.CloneCollection<WeekdayAfterDateStub, IWeekdayAfterDate>(new List<IWeekdayAfterDate>(list.FindAllByInterface<IWeekdayAfterDate>())).ToArray(); }
            set { list.SetAllByInterface<WeekdayAfterDateStub, IWeekdayAfterDate>(value); }
        }

        public WeekdayAfterHolidayStub[] WeekdayAfterEastern
        {
            get { return ObjectHelper.CloneCollection<WeekdayAfterHolidayStub, IWeekdayAfterHoliday>(new List<IWeekdayAfterHoliday>(list.FindAllByInterface<IWeekdayAfterHoliday>())).ToArray(); }
			set { list.SetAllByInterface<WeekdayAfterHolidayStub, IWeekdayAfterHoliday>(value); }
        }

        #endregion
    }
}	
