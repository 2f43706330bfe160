using System.Collections.Generic;

namespace com.jalneza.base_Renamed.domain
{
	/// <summary>
	/// 游戏补丁类
	/// </summary>
	public class GamePatch
	{
		/// <summary>
		/// 补丁版本
		/// </summary>
		public int patchVersion;
		/// <summary>
		/// 补丁文件列表
		/// </summary>
		public List<GamePatchFile> files = new List<GamePatchFile>();
	}
}
