/*
 * Holds a notice with an id, a title, content and an int flag, and passes the id, title and
 * content through the serializer in that order.
 */
using System;
using com.jalneza.base_Renamed.object_Renamed;

namespace com.jalneza.base_Renamed.domain
{
	[Serializable]
	public class SystemNotice:BaseObject
	{
        virtual public string Notice_title
        {
            get
            {
                return notice_title;
            }

            set
            {
                notice_title = value;
            }

        }

        virtual public string Notice_content
        {
            get
            {
                return notice_content;
            }

            set
            {
                notice_content = value;
            }

        }

        virtual public int Notice_id
		{
			get
			{
				return this.notice_id;
			}
			
			set
			{
				this.notice_id = value;
			}
			
		}

        /// <summary>
        /// Is_exit is not part of serialize, so it keeps whatever value the instance already had
        /// after a serializer pass.
        /// </summary>
        virtual public int Is_exit
        {
            get
            {
                return is_exit;
            }

            set
            {
                is_exit = value;
            }

        }

		public override void  serialize(ObjectSerializer ar)
		{
            notice_id = ar.sInt(notice_id);
            notice_title = ar.sString(notice_title);
            notice_content = ar.sString(notice_content);
		}

        /// <summary>
        /// The title and content start as empty strings rather than null, and the flag starts at 0.
        /// </summary>
        private int notice_id = 0;
        private string notice_title = "";
        private string notice_content = "";
        private int is_exit = 0;
	}
}
