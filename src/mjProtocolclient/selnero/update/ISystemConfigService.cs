/*
 * Returns a SystemConfigPara for an int argument, and get_robotLimitNum reports the robot limit as
 * an int.
 */
using mjProtocolclient.selnero.common;
using com.jalneza.selnero.domain;
using com.jalneza.selnero.game;
using com.jalneza.base_Renamed.domain;
using com.jalneza.selnero.msg;
using com.jalneza.selnero.machine;


namespace mjProtocolclient.selnero.update
{
    public interface ISystemConfigService
    {
        SystemConfigPara getPara(int p);
        int get_robotLimitNum();
    }
}
