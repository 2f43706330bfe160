/*
 * Message that carries one SystemConfigPara object. serialize passes the base fields and then para
 * through the serializer, and assigns the cast result back to para.
 */
using com.jalneza.base_Renamed.networkbase;
using com.jalneza.base_Renamed.domain;
using System.Xml.Serialization;

namespace com.jalneza.base_Renamed.msg.system
{
    /// <summary>
    /// 鍏ㄥ眬閰嶇疆淇℃伅
    /// </summary>
    public class GobalConfig
        : NetMsgBase
    {
        public SystemConfigPara para = new SystemConfigPara();

        public GobalConfig()
        {
            msgCMD = 13893633;
        }


        public override void serialize(com.jalneza.base_Renamed.object_Renamed.ObjectSerializer ar)
        {
            base.serialize(ar);

            para = (SystemConfigPara)ar.sObject(para);
        }
    }
}
