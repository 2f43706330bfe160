/*
 * Carries one player's login summary: player ID, user name, name, login count, registration time
 * and LoginMinTime. It is marked serializable, and each property is a virtual get/set over its own
 * field with no checks.
 */
using System;

namespace com.jalneza.base_Renamed.domain
{

    [Serializable]
    public class LoginLogInfo
    {
        /// <summary>
        /// A compile-time constant, so it is not stored in instances or written out by
        /// serialization.
        /// </summary>
        private const long serialVersionUID = -4377901416022853361L;

        private String playerID;
        private String userName;
        private String name;
        private int loginAmount;
        /// <summary>
        /// DateTime is a value type, so RegisterTime reads as DateTime.MinValue, never null, until
        /// it is set.
        /// </summary>
        private DateTime registerTime;
        private int loginMinTime;

        public virtual string PlayerID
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
        public virtual string UserName
        {
            get
            {
                return userName;
            }
            set
            {
                userName = value;
            }
        }
        public virtual string Name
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
        public virtual int LoginAmount
        {
            get
            {
                return loginAmount;
            }
            set
            {
                loginAmount = value;
            }
        }

        public virtual int LoginMinTime
        {
            get
            {
                return loginMinTime;
            }
            set
            {
                loginMinTime = value;
            }
        }

        public virtual DateTime RegisterTime
        {
            get
            {
                return registerTime;
            }
            set
            {
                registerTime = value;
            }
        }

        /// <summary>
        /// Sets nothing, so the string properties stay null and both int counts stay 0 until
        /// assigned.
        /// </summary>
        public LoginLogInfo()
        {
        }
    }
}
