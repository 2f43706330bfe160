/*
 * Exposes a ServerStatusMsg property and the int returned by get10minLeft.
 */
using com.jalneza.base_Renamed.msg.system;

namespace com.jalneza.selnero.game
{
    public interface IDBServerMainLoop
	{
        int get10minLeft();
        ServerStatusMsg ServerStatus{get;}
    }
}
