/*
 * Returns a hand as a List<sbyte> after the header, serialized through sByteArray and cast back,
 * with one signed byte per entry.
 */
using System.Collections.Generic;
using com.jalneza.base_Renamed.networkbase;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.base_Renamed.msg.message
{
	public class TestCardAck:NetMsgBase
	{
        public List<sbyte> cardsInHand = new List<sbyte>();
		
		public TestCardAck()
		{
			msgCMD = 12780049;
		}
		
		public override void  serialize(ObjectSerializer ar)
		{
			base.serialize(ar);

            cardsInHand = (List<sbyte>)ar.sByteArray(cardsInHand);
		}
	}
}
