/*
 * Numbers four HTTP operations from 1 to 4: applying a pay check result, two payment requests and
 * a mobile code request.
 */
namespace com.jalneza.selnero.constant
{
	public class HttpOperationConstant
	{
		/**
		 * 应用充值结果
		 */
		public const int APPLY_PAY_CHECK_RESULT = 1;
		/**
		 * 央卡通支付
		 */
		public const int YI_KA_TONG_PAY_REQUEST = 2;
		/**
		 * 微信支付
		 */
		public const int WEI_XIN_PAY_REQUEST = 3;
		/**
		 * 发送短信验证码请求
		 */
		public const int SEND_MOBILE_CODE_REQUEST = 4;
		
		
	}
}
