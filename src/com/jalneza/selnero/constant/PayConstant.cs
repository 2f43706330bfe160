/*
 * Lists, as ints, the payment platforms recorded in the pay history table (0 to 8, where 0 is a
 * test platform) and the three state values a history row can hold (0 to 2). Both sets begin at 0,
 * so a zero read from a row is a real platform or state, not a sign that the field was never set.
 */
namespace com.jalneza.selnero.constant
{
	public class PayConstant
	{
		/*支付平台交易历史记录表平台类型枚举*/
		public const int PAY_HISTORY_PLATFORM_TYPE_TEST = 0; //测试
		public const int PAY_HISTORY_PLATFORM_TYPE_UNI_PAY = 1; //99付
		public const int PAY_HISTORY_PLATFORM_TYPE_E_SURFING = 2; //E-Surfing
		public const int PAY_HISTORY_PLATFORM_TYPE_OPPO = 3; //OPPO
		public const int PAY_HISTORY_PLATFORM_TYPE_UUCUN = 4; //悠悠村
		public const int PAY_HISTORY_PLATFORM_TYPE_ALIPAY = 5; //支付宝
        public const int PAY_HISTORY_PLATFORM_TYPE_WX_PAY = 6; //微信支付
        public const int PAY_HISTORY_PLATFORM_TYPE_YI_KA_TONG = 7; //央卡通支付
        public const int PAY_HISTORY_PLATFORM_TYPE_IPA_PAY = 8;//爱贝支付
		
		/*支付历史记录表当前状态标识枚举*/
		public const int PAY_HISTORY_CUR_STATE_NOTICE_REACH = 0; //收到短信并确认通过
		public const int PAY_HISTORY_CUR_STATE_SUCCESS = 1; //充值成功
		public const int PAY_HISTORY_CUR_STATE_CALLBACK_SUCCESS = 2; //回调成功

	}
}
