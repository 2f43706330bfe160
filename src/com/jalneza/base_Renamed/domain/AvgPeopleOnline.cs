/*
 * Holds one record of online and payment counts with a timestamp and a platform type, as a plain
 * mutable object with no logic of its own; callers create it with the empty constructor and fill
 * each value through its property setters.
 */
using System;

namespace com.jalneza.base_Renamed.domain
{


    public class AvgPeopleOnline
    {

        private int id = 0;
        private int peoNums = 0;
        /// <summary>
        /// Until Time is set it holds DateTime.MinValue rather than a real time, so an unset record
        /// reads as that value.
        /// </summary>
        private DateTime time = DateTime.MinValue;
        private int totalPaidPeople = 0;
        /// <summary>
        /// TotalPaidMoney is an int like the counts, so any amount stored here is whole and limited
        /// to the Int32 range.
        /// </summary>
        private int totalPaidMoney = 0;
        private int totalLoginPlayer = 0;
        private int platformType = 0;

        public AvgPeopleOnline()
        {
        }

        /// <summary>
        /// Every property is virtual, so a subclass can override its get or set; the setters store
        /// any value as given, zero or negative included, with no checks.
        /// </summary>
        public virtual int Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }


        public virtual int PeoNums
        {
            get
            {
                return this.peoNums;
            }
            set
            {
                this.peoNums = value;
            }
        }


        public virtual DateTime Time
        {
            get
            {
                return this.time;
            }
            set
            {
                this.time = value;
            }
        }


        public virtual int TotalPaidPeople
        {
            get
            {
                return totalPaidPeople;
            }
            set
            {
                totalPaidPeople = value;
            }
        }


        public virtual int TotalPaidMoney
        {
            get
            {
                return totalPaidMoney;
            }
            set
            {
                totalPaidMoney = value;
            }
        }


        public virtual int TotalLoginPlayer
        {
            get
            {
                return totalLoginPlayer;
            }
            set
            {
                totalLoginPlayer = value;
            }
        }

        /// <summary>
        /// PlatformType is kept as a bare int, and nothing here limits which values it may take.
        /// </summary>
        public virtual int PlatformType
        {
            get
            {
                return platformType;
            }
            set
            {
                platformType = value;
            }
        }
    }
}
