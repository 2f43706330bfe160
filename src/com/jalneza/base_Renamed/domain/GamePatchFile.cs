using System;
using com.jalneza.base_Renamed.object_Renamed;

namespace com.jalneza.base_Renamed.domain
{
	/// <summary>
	/// 游戏补丁文件资源
	/// </summary>
	public class GamePatchFile : BaseObject
	{
		/// <summary>
		/// Patch file metadata. The data buffer is not part of serialize.
		/// </summary>
		private static System.Logger logger = System.Logger.getLogger(typeof(GamePatchFile));

		/// <summary>
		/// 资源文件路径
		/// </summary>
		public String name = "";

		/// <summary>
		/// 文件大小
		/// </summary>
		public int file_size;

		/// <summary>
		/// 压缩后的文件大小
		/// </summary>
		public int file_compressed_size;

		/// <summary>
		/// 资源文件数据
		/// </summary>
		public IoBuffer buf = null;

		/// <summary>
		/// 文件分页总数
		/// </summary>
		public int pageNum;

		/// <summary>
		/// Only name, the two sizes and pageNum go over the wire, in this order. buf is carried
		/// separately.
		/// </summary>
		public override void serialize(ObjectSerializer ar)
		{
			name = ar.sString(name);
			file_size = ar.sInt(file_size);
			// This is the compressed size, as distinct from file_size. The two must not be swapped
			// in the order.
			file_compressed_size = ar.sInt(file_compressed_size);
			pageNum = ar.sInt(pageNum);
		}
	}
}
