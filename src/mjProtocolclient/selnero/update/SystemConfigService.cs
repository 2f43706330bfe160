using System;
using System.Collections.Generic;
using System.Xml.Linq;
using com.jalneza.base_Renamed.domain;
using com.jalneza.selnero.constant;

namespace mjProtocolclient.selnero.update
{
    /// <summary>
    /// The system settings, read once from config/sysconfig.xml. getPara gives the same object
    /// for an id each time, so a change made to it stays for the program's life.
    /// </summary>
    public class SystemConfigService : ISystemConfigService
    {
        private Dictionary<int, SystemConfigPara> paras = new Dictionary<int, SystemConfigPara>();

        public SystemConfigService()
        {
            string file = System.IO.Path.Combine(AppContext.BaseDirectory, "config", "sysconfig.xml");
            foreach (XElement e in XDocument.Load(file).Root.Elements("para"))
            {
                SystemConfigPara para = new SystemConfigPara();
                para.ParaID = (int)e.Attribute("id");
                para.ValueInt = e.Attribute("int") == null ? 0 : (int)e.Attribute("int");
                para.ValueStr = e.Attribute("str") == null ? "" : (string)e.Attribute("str");
                para.ParaDesc = e.Attribute("desc") == null ? "" : (string)e.Attribute("desc");
                para.Pro_1 = e.Attribute("pro_1") == null ? 0 : (int)e.Attribute("pro_1");
                para.Pro_2 = e.Attribute("pro_2") == null ? 0 : (int)e.Attribute("pro_2");
                para.Pro_3 = e.Attribute("pro_3") == null ? 0 : (int)e.Attribute("pro_3");
                paras[para.ParaID] = para;
            }
        }

        /// <summary>
        /// The setting with this id, or null when there is none.
        /// </summary>
        virtual public SystemConfigPara getPara(int p)
        {
            SystemConfigPara para;
            return paras.TryGetValue(p, out para) ? para : null;
        }

        virtual public int get_robotLimitNum()
        {
            SystemConfigPara para = getPara(GameConfigConstant.CONF_ROTBOT_LIMITNUM);
            return para == null ? 0 : para.ValueInt;
        }
    }
}
