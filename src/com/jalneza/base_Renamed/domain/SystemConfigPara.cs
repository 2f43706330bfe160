/*
 * Holds one configuration entry keyed by an int id, with an int value, a string value, a
 * description and six extra ints, all defaulting to 0 or an empty string. The properties store
 * values as given. serialize passes every field through the serializer, with all eight ints first
 * and then the two strings.
 */
using System;
using com.jalneza.base_Renamed.object_Renamed;

namespace com.jalneza.base_Renamed.domain
{
    [Serializable]
	public class SystemConfigPara:BaseObject
	{
        private int paraID = 0;
        private int valueInt = 0;
        private String valueStr = "";
        private String paraDesc = ""; //参数描述
        public SystemConfigPara()
		{

		}
		
		public virtual int ParaID
		{
			get
			{
				return paraID;
			}
			
			set
			{
				paraID = value;
			}
			
		}
		
		public virtual int ValueInt
		{
			get
			{
				return valueInt;
			}
			
			set
			{
				valueInt = value;
			}
			
		}
		
		public virtual String ValueStr
		{
			get
			{
				return valueStr;
			}
			
			set
			{
				valueStr = value;
			}
			
		}
		
		public virtual String ParaDesc
		{
			get
			{
				return paraDesc;
			}
			
			set
			{
				paraDesc = value;
			}
			
		}

        /// <summary>
        /// Pro_1 to Pro_5 and Isclient are plain stored ints; no code here gives them a meaning or
        /// a range.
        /// </summary>
        private int pro_1 = 0;

        public virtual int Pro_1
        {
            get
            {
                return pro_1;
            }

            set
            {
                pro_1 = value;
            }

        }
        private int pro_2 = 0;

        public virtual int Pro_2
        {
            get
            {
                return pro_2;
            }

            set
            {
                pro_2 = value;
            }

        }
        private int pro_3 = 0;

        public virtual int Pro_3
        {
            get
            {
                return pro_3;
            }

            set
            {
                pro_3 = value;
            }

        }
        private int isclient = 0;

        public virtual int Isclient
        {
            get
            {
                return isclient;
            }

            set
            {
                isclient = value;
            }

        }
        private int pro_4 = 0;

        public virtual int Pro_4
        {
            get
            {
                return pro_4;
            }
            set
            {
                pro_4 = value;
            }

        }

        private int pro_5 = 0;

        public virtual int Pro_5
        {
            get
            {
                return pro_5;
            }
            set
            {
                pro_5 = value;
            }

        }

		/// <summary>
		/// The sequence is not the declaration order: Pro_4 and Pro_5 come before Isclient, and
		/// both strings come last. Anything reading this stream needs the same sequence, so a new
		/// field must be placed consistently on both sides.
		/// </summary>
		public override void  serialize(ObjectSerializer ar)
		{

            paraID = ar.sInt(paraID);
            valueInt = ar.sInt(valueInt);
            pro_1 = ar.sInt(pro_1);
            pro_2 = ar.sInt(pro_2);
            pro_3 = ar.sInt(pro_3);
            pro_4 = ar.sInt(pro_4);
            pro_5 = ar.sInt(pro_5);
            isclient = ar.sInt(isclient);

            valueStr = ar.sString(valueStr);
            paraDesc = ar.sString(paraDesc);
            
		}
	}
}
