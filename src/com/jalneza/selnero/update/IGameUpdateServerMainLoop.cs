/*
 * Exposes one parameterless operation, load_all_patch, that returns nothing.
 */
using com.jalneza.selnero.common;
using com.jalneza.selnero.update;


namespace com.jalneza.selnero.update
{
	//游戏服务器材料更新mainloop
	public interface IGameUpdateServerMainLoop
	{
		void load_all_patch();
	}
}
