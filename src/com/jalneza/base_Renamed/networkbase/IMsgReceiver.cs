using System;

namespace com.jalneza.base_Renamed.networkbase
{
	/// <summary> Title:MsgReceiver
	/// Description: 此为消息接收者的接口。
	/// </summary>
	public interface IMsgReceiver{
		/**
		 * local server's ip Address,the logic will set it,we need to use it to add server info to client
		 */
		String LocalServerAddress{set;}
		
		/// <summary> 
		/// 最终收到消息的响应方法，在子类中可对消息进行处理，获取存储进消息的数据
		/// </summary>
		void  msgReceived(NetMsgBase msg, IoSession se);

		/// <summary>
		/// Session lifecycle hooks; each receives the same IoSession later passed to msgReceived.
		/// </summary>
		void  connectInited(IoSession session);
		void sessionOpened(IoSession session);
		void sessionClosed(IoSession session);
		
		/// <summary>
		/// Setter method alongside the write-only property; both assign the local server address.
		/// </summary>
		void setLocalServerAddress(String p);
	}
}
