/*
 * Keeps one player's counters as plain int fields behind virtual get/set properties, with a string
 * player id as the only other state. No property validates or derives anything: every setter
 * stores its value as given, so callers own all accumulation, comparison and range rules. The
 * counters fall into two groups. The long-lived group covers game, gold, purchase, room-entry and
 * win totals. The per-game group is set back to 0 by clearGameTempData between games, while the
 * long-lived group and the player id are left alone.
 */
namespace com.jalneza.base_Renamed.domain
{
	/// <summary>
	/// 用于数据库表字段扩展，比如牌桌保存一个玩家的积分等数据，参数由此获取
	/// </summary>
	public class PlayerExt
	{
		/// <summary>
		/// Has no initializer, so it stays null until set, unlike the counters, which all start at
		/// 0.
		/// </summary>
		private string playerID;
		virtual public string PlayerID
		{
			get
			{
				return this.playerID;
			}
			
			set
			{
				this.playerID = value;
			}
			
		}
		/// <summary>
		/// Counter properties like this one accept any int, negative values included; nothing in
		/// this class checks ranges.
		/// </summary>
		virtual public int MultiGameNum
		{
			get
			{
				return multiGameNum;
			}
			
			set
			{
				multiGameNum = value;
			}
			
		}
		virtual public int SingleGameNum
		{
			get
			{
				return singleGameNum;
			}
			
			set
			{
				singleGameNum = value;
			}
			
		}
		virtual public int DrawNum
		{
			get
			{
				return drawNum;
			}
			
			set
			{
				drawNum = value;
			}
			
		}
		/// <summary>
		/// UseGold is not touched by clearGameTempData, so it keeps its value across games until a
		/// caller overwrites it.
		/// </summary>
		virtual public int UseGold
		{
			get
			{
				return useGold;
			}
			
			set
			{
				useGold = value;
			}
			
		}
		virtual public int BuyTicketNum
		{
			get
			{
				return buyTicketNum;
			}
			
			set
			{
				buyTicketNum = value;
			}
			
		}
		virtual public int WinScoreAll
		{
			get
			{
				return winScoreAll;
			}
			
			set
			{
				winScoreAll = value;
			}
			
		}
		virtual public int WinGoldAll
		{
			get
			{
				return winGoldAll;
			}
			
			set
			{
				winGoldAll = value;
			}
			
		}

        /// <summary>
        /// The six purchase counters are separate fields, not an array, so any code that picks one
        /// by number has to map that number to the matching property itself.
        /// </summary>
        virtual public int BuyPropsNum1
        {
            get
            {
                return buyPropsNum1;
            }

            set
            {
                buyPropsNum1 = value;
            }

        }

        virtual public int BuyPropsNum2
        {
            get
            {
                return buyPropsNum2;
            }

            set
            {
                buyPropsNum2 = value;
            }

        }

        virtual public int BuyPropsNum3
        {
            get
            {
                return buyPropsNum3;
            }

            set
            {
                buyPropsNum3 = value;
            }

        }

        virtual public int BuyPropsNum4
        {
            get
            {
                return buyPropsNum4;
            }

            set
            {
                buyPropsNum4 = value;
            }

        }

        virtual public int BuyPropsNum5
        {
            get
            {
                return buyPropsNum5;
            }

            set
            {
                buyPropsNum5 = value;
            }

        }

        virtual public int BuyPropsNum6
        {
            get
            {
                return buyPropsNum6;
            }

            set
            {
                buyPropsNum6 = value;
            }

        }
		/// <summary>
		/// WinScoreOnce and WinGoldOnce are stored apart from WinScoreAll and WinGoldAll; setting a
		/// single-win value leaves the totals unchanged, because nothing here adds one into the
		/// other.
		/// </summary>
		virtual public int WinScoreOnce
		{
			get
			{
				return winScoreOnce;
			}
			
			set
			{
				winScoreOnce = value;
			}
			
		}
		virtual public int WinGoldOnce
		{
			get
			{
				return winGoldOnce;
			}
			
			set
			{
				winGoldOnce = value;
			}
			
		}

		/// <summary>
		/// The three room-entry counters are outside the reset list, so they survive
		/// clearGameTempData.
		/// </summary>
		virtual public int EnterUpRoomNum
		{
			get
			{
				return enterUpRoomNum;
			}
			
			set
			{
				enterUpRoomNum = value;
			}
			
		}

        virtual public int EnterFireRoomNum
        {
            get
            {
                return enterFireRoomNum;
            }

            set
            {
                enterFireRoomNum = value;
            }

        }

        virtual public int EnterBoBoRoomNum
        {
            get
            {
                return enterBoBoRoomNum;
            }

            set
            {
                enterBoBoRoomNum = value;
            }

        }

        /// <summary>
        /// Every backing field from this property down to ClearAnimalNum_3 is reset to 0 by
        /// clearGameTempData.
        /// </summary>
        virtual public int TouchBoomNum
        {
            get
            {
                return touchBoomNum;
            }

            set
            {
                touchBoomNum = value;
            }

        }

        virtual public int ClearAnimalNum
        {
            get
            {
                return clearAnimalNum;
            }

            set
            {
                clearAnimalNum = value;
            }

        }

        virtual public int TouchSupNum
        {
            get
            {
                return touchSupNum;
            }

            set
            {
                touchSupNum = value;
            }

        }

        virtual public int TouchTrapNum
        {
            get
            {
                return touchTrapNum;
            }

            set
            {
                touchTrapNum = value;
            }

        }

        virtual public int UseAttProNum
        {
            get
            {
                return useAttProNum;
            }

            set
            {
                useAttProNum = value;
            }

        }

        virtual public int UseCureProNum
        {
            get
            {
                return useCureProNum;
            }

            set
            {
                useCureProNum = value;
            }

        }

        /// <summary>
        /// The setter overwrites unconditionally, so keeping a running maximum means comparing
        /// before setting; the per-game reset also drops it back to 0.
        /// </summary>
        virtual public int MaxComboNum
        {
            get
            {
                return maxComboNum;
            }

            set
            {
                maxComboNum = value;
            }

        }

        virtual public int GameScore
        {
            get
            {
                return gameScore;
            }

            set
            {
                gameScore = value;
            }

        }

        /// <summary>
        /// ClearAnimalNum_0 to ClearAnimalNum_3 are independent of ClearAnimalNum; no code here
        /// keeps their sum equal to it.
        /// </summary>
        virtual public int ClearAnimalNum_0
        {
            get
            {
                return clearAnimalNum_0;
            }

            set
            {
                clearAnimalNum_0 = value;
            }

        }

        virtual public int ClearAnimalNum_1
        {
            get
            {
                return clearAnimalNum_1;
            }

            set
            {
                clearAnimalNum_1 = value;
            }

        }

        virtual public int ClearAnimalNum_2
        {
            get
            {
                return clearAnimalNum_2;
            }

            set
            {
                clearAnimalNum_2 = value;
            }

        }

        virtual public int ClearAnimalNum_3
        {
            get
            {
                return clearAnimalNum_3;
            }

            set
            {
                clearAnimalNum_3 = value;
            }

        }
		/// <summary>
		/// All counters start at 0, so a fresh instance matches one that has been through
		/// clearGameTempData only in the per-game group.
		/// </summary>
		private int multiGameNum = 0;
		private int singleGameNum = 0;
		private int enterUpRoomNum = 0;
        private int enterFireRoomNum = 0;
        private int enterBoBoRoomNum = 0;
		private int drawNum = 0;
		private int useGold = 0;
        private int buyPropsNum1 = 0;
        private int buyPropsNum2 = 0;
        private int buyPropsNum3 = 0;
        private int buyPropsNum4 = 0;
        private int buyPropsNum5 = 0;
        private int buyPropsNum6 = 0;
		private int buyTicketNum = 0;
		private int winScoreOnce = 0;
		private int winGoldOnce = 0;
		private int winScoreAll = 0;
		private int winGoldAll = 0;
        private int touchBoomNum = 0;
        private int clearAnimalNum = 0;
        private int touchSupNum = 0;
        private int touchTrapNum = 0;
        private int useAttProNum = 0;
        private int useCureProNum = 0;
        private int maxComboNum = 0;
        private int gameScore = 0;
        private int clearAnimalNum_0 = 0;
        private int clearAnimalNum_1 = 0;
        private int clearAnimalNum_2 = 0;
        private int clearAnimalNum_3 = 0;

        /// <summary>
        /// Resets exactly the twelve per-game counters and leaves the player id, game counts, gold,
        /// purchase, room-entry and win totals as they were; any new per-game field has to be added
        /// here as well, or it will carry its value into the next game.
        /// </summary>
        public virtual void clearGameTempData()
        {
            touchBoomNum = 0;
            clearAnimalNum = 0;
            touchSupNum = 0;
            touchTrapNum = 0;
            useAttProNum = 0;
            useCureProNum = 0;
            maxComboNum = 0;
            gameScore = 0;
            clearAnimalNum_0 = 0;
            clearAnimalNum_1 = 0;
            clearAnimalNum_2 = 0;
            clearAnimalNum_3 = 0;
        }
	}
}
