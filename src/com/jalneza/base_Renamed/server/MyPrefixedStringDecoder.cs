/*
 * Splits a session's incoming bytes into frames for the codec chain. On a session's first data it
 * checks for a policy-file request and answers with a policy that allows every domain and port.
 * Otherwise a frame is an 8-byte header whose first 4 bytes give the payload length, followed by
 * that payload. When all of it is present, the whole frame, header included, is copied into a new
 * buffer and written to the output. doDecode returns true after handling data and false when more
 * bytes are needed.
 */
using System;
using mjProtocolclient.@base.networkbase;
using com.jalneza.base_Renamed.constant;

namespace com.jalneza.base_Renamed.server
{
	/// <summary>方便做跨域请求 *</summary>
	public class MyPrefixedStringDecoder:CumulativeProtocolDecoder
	{
		public const System.String security = "<policy-file-request/>";
		// 数据前4个BYTE表示长度
		public const int DEFAULT_PREFIX_LENGTH = 4;
		
		public const int DEFAULT_MAX_DATA_LENGTH = 65536;
		
		private System.Charset charset;
		
		private static System.String xmlStr = "";
		
		private System.AttributeKey POLICY = new System.AttributeKey(typeof(MyPrefixedStringDecoder), "policy");
		
		static MyPrefixedStringDecoder()
		{
			// The policy is built once, when the class is first used, and it allows access from
			// any domain to any port.
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("<cross-domain-policy>");
			sb.Append("<allow-access-from domain=\"");
			sb.Append("*");
			sb.Append("\" to-ports=\"");
			sb.Append("*");
			sb.Append("\"/>");
			sb.Append("</cross-domain-policy>");
			sb.Append("");
			xmlStr = sb.ToString();
		}
		
		private int prefixLength = DEFAULT_PREFIX_LENGTH;
		
		private int maxDataLength = DEFAULT_MAX_DATA_LENGTH;
		
		public MyPrefixedStringDecoder(System.Charset charset, int prefixLength, int maxDataLength)
		{
			this.charset = charset;
			this.prefixLength = prefixLength;
			this.maxDataLength = maxDataLength;
		}
		
		public MyPrefixedStringDecoder(System.Charset charset, int prefixLength):this(charset, prefixLength, DEFAULT_MAX_DATA_LENGTH)
		{
		}
		
		public MyPrefixedStringDecoder(System.Charset charset):this(charset, DEFAULT_PREFIX_LENGTH)
		{
		}
		
		/// <summary>Getter for property 'prefixLength'. *</summary>
		virtual public int PrefixLength
		{
			get
			{
				return prefixLength;
			}
			
			/// <summary>Setter for property 'prefixLength'. *</summary>
			set
			{
				this.prefixLength = value;
			}
			
		}
		/// <summary>Getter for property 'maxDataLength'. *</summary>
		virtual public int MaxDataLength
		{
			get
			{
				return maxDataLength;
			}
			
			/// <summary>Setter for property 'maxDataLength'. *</summary>
			set
			{
				this.maxDataLength = value;
			}
			
		}
		
		protected internal override bool doDecode(IoSession session, IoBuffer inBuff, ProtocolDecoderOutput output)
		{
			inBuff.order(GameConstant.GAME_ENCODER_ENDIAN);
			
			int pos = inBuff.position();
			
			if (isSecurityRequest(session, inBuff))
			{
				// Flash reads the policy up to its terminating zero byte.
				session.write(xmlStr + "\0");
				inBuff.free();
				return true;
			}
			
			// The policy check read every remaining byte, so the position goes back to where this
			// frame starts.
			inBuff.position(pos);
			
			System.Int32 length;
			int dataCount = inBuff.remaining();
			
			// 读取4字节整数，如果大于4机器可读内容，可能遇到了//<policy-file-request/>
			if (dataCount > 4)
			{
				length = inBuff.getInt();
				
				// A length over maxDataLength throws, with the position restored first.
				if (length > maxDataLength)
				{
					inBuff.position(pos);
					throw new System.IO.InvalidDataException("dataLength: " + length);
				}
				
				// Example: 18 bytes with a length of 10 pass, since 10 is within 18 - 8. With 17
				// bytes the call returns false to wait for more.
				if (length < 0 || length > (dataCount - 8))
				{
					inBuff.position(pos);
					return false;
				}
				
				inBuff.position(pos);
			}
			
			// 如果数据内容足够
			if (inBuff.prefixedDataAvailable(prefixLength, maxDataLength))
			{
				dataCount = inBuff.remaining();
				
				// A frame goes through only when more than 8 bytes remain, so a frame of length 0
				// waits for one more byte.
				if (dataCount > 8)
				{
					length = inBuff.getInt();
					IoBuffer newBuff = IoBuffer.allocate(length + 8);//8位包头
					newBuff.order(GameConstant.GAME_ENCODER_ENDIAN);
					
					inBuff.position(pos);
					// Copies the header and payload, length + 8 bytes from the frame start; for a
					// length of 10 that is 18 bytes.
					inBuff.get(newBuff.array(), 0, length + 8);
					// Moves past this frame only, so the bytes of a following frame stay for the
					// next call.
					inBuff.position(pos + 8 + length);
					
					newBuff.position(0);
					
					output.write(newBuff);
					return true;
				}
			}
			
			return false;
		}
		
		/// <summary>
		/// True when what a session sends first is the policy request. Only a session's first
		/// data is looked at; reading it moves the position to the end.
		/// </summary>
		private bool isSecurityRequest(IoSession session, IoBuffer input)
		{
			Object request = session.getAttribute(POLICY);
			if (request != null)
			{
				return false;
			}
			String text = getRequest(input);
			// Storing the text, or an empty string, marks the session as checked, so later data
			// skips this test.
			session.setAttribute(POLICY, text == null ? "" : text);
			return text != null && text.StartsWith(security);
		}
		
		private System.String getRequest(IoBuffer input)
		{
			byte[] b = new byte[input.remaining()];
			
			input.get(b);
			
			System.String request = null;
			try
			{
				request = System.Text.Encoding.GetEncoding("UTF-8").GetString(SupportClass.ToByteArray(b));
			}
			catch (System.IO.IOException)
			{
				request = null;
			}
			return request;
		}
	}
}
