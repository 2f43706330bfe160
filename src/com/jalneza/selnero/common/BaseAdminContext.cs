/*
 * Carries one admin session's state: a session id, an OssUser and a menu map from page-key
 * fragments to allow flags. allow checks a request key against that map, picks the longest
 * fragment found inside the key, and lets through any key that no fragment matches.
 */
using System;

namespace com.jalneza.selnero.common
{
    using OssUser = com.jalneza.selnero.domain.oss.OssUser;


    public class BaseAdminContext
    {
        public BaseAdminContext()
        {
            InitBlock();
        }
        private void InitBlock()
        {
        }
        virtual public string SessionId
        {
            set
            {
                this.sessionId = value;
            }

            get
            {
                return sessionId;
            }

        }
        virtual public OssUser OssUser
        {
            set
            {
                this.ossUser = value;
            }

            get
            {
                return ossUser;
            }

        }
        private OssUser ossUser;
        private string sessionId;
        /// <summary>
        /// Keys are fragments looked for anywhere inside a request key. Values say whether a page
        /// under that fragment may be opened.
        /// </summary>
        private HashMap<string, bool> menuMap = new HashMap<string, bool>();

        /// <summary>
        /// 判断该页面是否支持访问
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public virtual bool allow(string key)
        {
            // Gets the key of menu according to the key of request
            HashMap<string, bool> results = new HashMap<string, bool>();
            // Collects every fragment that occurs in key. An empty fragment occurs in any string,
            // since IndexOf returns 0 for it.
            foreach (string str in menuMap.Keys)
            {
                if (key.IndexOf(str) >= 0)
                {
                    results.put(str, menuMap[str]);
                }
            }
            // Gets the longest menu, its permitting is result of checking.
            if (results.Count != 0)
            {
                string menu = null;
                // Keeps the first longest fragment seen. With "/admin" and "/admin/user" both
                // found in "/admin/user/list", the longer one wins and its flag decides. Between
                // fragments of equal length, the strict < keeps the one met first.
                foreach (string key1 in results.Keys)
                {
                    if (menu == null)
                        menu = key1;
                    if (menu.Length < key1.Length)
                        menu = key1;
                }
                return results[menu];
            }
            // Returns true when it doesn't have corresponding menu according to request
            return true;
        }

        public virtual HashMap<string, bool> getMenuMap()
        {
            return menuMap;
        }

        public virtual void setMenuMap(HashMap<string, bool> menuMap)
        {
            this.menuMap = menuMap;
        }
    }
}
