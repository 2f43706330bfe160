/*
 * Describes one logged player operation: who acted, the operation type and subtype, the gold
 * involved and the balance, a free-text detail and the time. Each instance gets a fresh id from
 * UUIDGenerator in its constructor and a table suffix from DateService when its fields are
 * initialised. Setting CreateTime also fills a private formatted date string. serialize passes
 * only that string, the four gold and type ints and the detail through the serializer. The ids,
 * name, money and platform types, suffix and the DateTime itself stay out of the serialized form.
 */
using System;
using com.jalneza.base_Renamed.object_Renamed;
using com.jalneza.selnero.common;
using Logger = System.Logger;

namespace com.jalneza.base_Renamed.domain
{
	public class PlayerOperationLog:BaseObject
	{

        /// <summary>
        /// One Logger is shared by all instances, and the static setter replaces it for every
        /// caller at once.
        /// </summary>
        private static Logger logger = new Logger();

        public static Logger Logger
        {
            get
            {
                return PlayerOperationLog.logger;
            }

            set
            {
                PlayerOperationLog.logger = value;
            }

        }

        virtual public string LogID
        {
            get
            {
                return logID;
            }

            set
            {
                logID = value;
            }

        }

        virtual public string PlayerID
        {
            get
            {
                return playerID;
            }

            set
            {
                playerID = value;
            }

        }

        virtual public string PlayerName
        {
            get
            {
                return playerName;
            }

            set
            {
                playerName = value;
            }

        }

        virtual public int OperationType
        {
            get
            {
                return operationType;
            }

            set
            {
                operationType = value;
            }

        }

        /// <summary>
        /// The setter is the only place where dateStr is derived from the time, using a 24-hour
        /// clock: a time of 2:05:09 pm gives the trailing part "14:05:09". Writing createTime any
        /// other way, or filling dateStr through serialize, leaves the two out of step.
        /// </summary>
        virtual public System.DateTime CreateTime
        {
            get
            {
                return createTime;
            }

            set
            {
                createTime = value;
                dateStr = value.ToString("yyyy-MM-dd HH:mm:ss");
            }

        }

        virtual public string OpDetail
        {
            get
            {
                return opDetail;
            }

            set
            {
                opDetail = value;
            }

        }

        virtual public string TableNameSuffix
        {
            get
            {
                return tableNameSuffix;
            }

            set
            {
                tableNameSuffix = value;
            }

        }

        virtual public int OpGold
        {
            get
            {
                return opGold;
            }

            set
            {
                opGold = value;
            }

        }

        virtual public int PlayerGold
        {
            get
            {
                return playerGold;
            }

            set
            {
                playerGold = value;
            }

        }

        virtual public int OperationSubType
        {
            get
            {
                return operationSubType;
            }

            set
            {
                operationSubType = value;
            }

        }

        virtual public int MoneyType
        {
            get
            {
                return moneyType;
            }

            set
            {
                moneyType = value;
            }

        }

        virtual public int PlatformType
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

        private string logID = "";
        private string playerID = "";
        private string playerName = "";
        private int opGold = 0;
        /// <summary>
        /// moneyType starts at 1 and platformType at 2 rather than 0, and neither goes through
        /// serialize.
        /// </summary>
        private int moneyType = 1;
        private int operationType = 0;
        private int operationSubType = 0;
        private int playerGold = 0;
        private string opDetail = "";
        private System.DateTime createTime = System.DateTime.MinValue;
		private string dateStr = "";
		private int platformType = 2;
		
		/// <summary>
		/// Evaluated once, when the instance is created; only the TableNameSuffix setter changes it
		/// afterwards.
		/// </summary>
		private string tableNameSuffix = DateService.getTableSuffixByType("", 3);
		
		public PlayerOperationLog()
		{
			// Every new log gets its own id here, and a serializer pass does not replace it
			// because serialize never touches logID.
			logID = UUIDGenerator.generatorUUID();
		}
		
		/// <summary>
		/// The call order fixes the field sequence: three ints follow playerGold, then the date
		/// string and the detail. Each returned value is stored back into its field, so reordering
		/// these lines changes the layout the serializer sees.
		/// </summary>
		public override void  serialize(ObjectSerializer ar)
		{
			playerGold = ar.sInt(playerGold);
			opGold = ar.sInt(opGold);
			operationType = ar.sInt(operationType);
			operationSubType = ar.sInt(operationSubType);
			dateStr = ar.sString(dateStr);
            opDetail = ar.sString(opDetail);
		}
	}
}
