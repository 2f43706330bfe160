/*
 * Serializable application exception whose constructors forward an optional message and inner
 * cause unchanged to Exception.
 */
using System;

namespace com.jalneza.selnero.exception
{
    
    /// <summary> 应用异常
    /// 
    /// </summary>
	[Serializable]
	public class AppException:Exception
	{
		private const long serialVersionUID = - 4617825344789991227L;

        public AppException()
        {}

        public AppException(string msg):base(msg)
		{
		}

		public AppException(string msg, Exception cause):base(msg, cause)
		{
		}

		/// <summary>
		/// A null message makes Exception report its default text; the cause is kept as
		/// InnerException.
		/// </summary>
		public AppException(Exception cause):base(null, cause)
        {
		}
    }
}
