/*
 * Separate serializable exception type with the same four constructor shapes, forwarding message
 * and cause to Exception so callers can catch it apart from others.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.jalneza.selnero.exception
{

    /// <summary> 应用异常
    /// 
    /// </summary>
    [Serializable]
    public class CenterException : Exception
    {
        public CenterException()
        {
        }

        public CenterException(string arg0, Exception arg1) : base(arg0, arg1)
        {
        }

        
        public CenterException(string arg0) : base(arg0)
        {
        }

        /// <summary>
        /// Passing null leaves Message at Exception's default text while arg0 becomes
        /// InnerException.
        /// </summary>
        public CenterException(Exception arg0) : base(null, arg0)
        {
        }
    }
}
