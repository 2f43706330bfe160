using System;
using com.jalneza.base_Renamed.domain;

namespace com.jalneza.selnero.db
{
	/// <summary>
	/// Queued database job: handle picks the DAO and operation the action inside that DAO, as in
	/// DBConstant.
	/// </summary>
	public class CommonDBMsg
	{
		/// <summary>
		/// 0 matches no DAO type, so a message left unset matches nothing.
		/// </summary>
		public int handle = 0;
		public int operation = 0;
		/// <summary>
		/// The two payload objects stay untyped; each operation decides what they hold.
		/// </summary>
		public Player pl;
		/// <summary>
		/// Cast by the receiving handler according to the operation code.
		/// </summary>
		public System.Object msgObject;
		/// <summary>
		/// A second payload for operations that need two arguments.
		/// </summary>
		public System.Object msgObject1;
	}
}
