/*
 * Describes a friend entry: id, name, avatar, gold, sex, index, online flag, friend permission,
 * apply result and remark. serialize passes every field through one ObjectSerializer call and
 * stores the returned value back into that field.
 */
using System;
using com.jalneza.base_Renamed.object_Renamed;

namespace com.jalneza.base_Renamed.domain
{
    public class FriendPlayer : BaseObject
   {    
       public String playerID = "";
       public String playerName = "";
       public int headImg = 0;
       public int gold = 0;
       public int sex = 0;
       public int palyerIndex = 0;
       public int isOnline = 0;
       /// <summary>
       /// canFriend, remark and applyResult have no property wrappers; code reaches them only as
       /// public fields.
       /// </summary>
       public int canFriend = 0;
       public string remark = "";
       public int applyResult = 0;

       public FriendPlayer() {
		}
       public virtual String PlayerID{
			get{
				return playerID;
			}
			set{
				this.playerID = value;
			}
		}
       
       public virtual String PlayerName{
			get{
				return playerName;
			}
			set{
				this.playerName = value;
			}
		}

       public virtual int HeadImg {
			get {
				return headImg;
			}
			set {
				this.headImg = value;
			}
		}
       
       public virtual int Gold{
			get{
				return gold;
			}
			set{
				this.gold = value;
			}
		}
       
       public virtual int Sex{
			get{
				return sex;
			}
			set{
				this.sex = value;
			}
		}
       
       public virtual int PalyerIndex{
			get{
				return palyerIndex;
			}
			set{
				this.palyerIndex = value;
			}
		}
       
       public virtual int IsOnline{
			get{
				return isOnline;
			}
			set{
				this.isOnline = value;
			}
		}
       
    /// <summary>
       /// Serialize the object
       /// </summary>
    public override void serialize(ObjectSerializer ar)
       {
           // Fields are handled in this fixed order, with remark last after the integers rather
           // than next to the other strings. The other side must use exactly the same sequence, or
           // every later field is misread.
           playerID = ar.sString(playerID);
           playerName = ar.sString(playerName);
           headImg = ar.sInt(headImg);
           gold = ar.sInt(gold);
           sex = ar.sInt(sex);
           palyerIndex = ar.sInt(palyerIndex);
           isOnline = ar.sInt(isOnline);
           canFriend = ar.sInt(canFriend);
           applyResult = ar.sInt(applyResult);
           remark = ar.sString(remark); 
       }

   }
}
