using System;

namespace com.jalneza.base_Renamed.domain
{
	/// <summary>
	/// Promoter figures for one day. It is a plain holder with no serialize, filled and read
	/// through the get/set pairs.
	/// </summary>
	public class SpreadDayReport
	{
		private String SDR_ID;
		/// <summary>
		/// The report date is kept as a string, not a DateTime, so its format is whatever the
		/// caller stores.
		/// </summary>
		private String SDR_DATE;
		private String PHONE_NUM;
		/// <summary>
		/// Fee totals are float, so summed amounts carry binary rounding; counts and the pay total
		/// are int.
		/// </summary>
		private float ALLSPREAD1FEE;
		private float ALLSPREAD2FEE;
		private float ALLSPREAD3FEE;
		private int ALLSPREAD1NUM;
		private float ALLSPREADFEE;
        private int ALLSPREADPAY;


        /// @return the sDR_ID
        /// </returns>
		public virtual String getSDR_ID()
		{
			return SDR_ID;
		}

        /// <param name="sdr_id">the sDR_ID to set</param>
		public virtual void  setSDR_ID(String sdr_id)
		{
			SDR_ID = sdr_id;
		}

        /// @return the sDR_DATE
        /// </returns>
		public virtual String getSDR_DATE()
		{
			return SDR_DATE;
		}

        /// <param name="sdr_date">the sDR_DATE to set</param>
		public virtual void  setSDR_DATE(String sdr_date)
		{
			SDR_DATE = sdr_date;
		}

        /// @return the pHONE_NUM
        /// </returns>
		public virtual String getPHONE_NUM()
		{
			return PHONE_NUM;
		}

        /// <param name="phone_num">the pHONE_NUM to set</param>
		public virtual void  setPHONE_NUM(String phone_num)
		{
			PHONE_NUM = phone_num;
		}

        /// @return the aLLSPREAD1FEE
        /// </returns>
		public virtual float getALLSPREAD1FEE()
		{
			return ALLSPREAD1FEE;
		}

        /// <param name="allspread1fee">the aLLSPREAD1FEE to set</param>
		public virtual void  setALLSPREAD1FEE(float allspread1fee)
		{
			ALLSPREAD1FEE = allspread1fee;
		}

        /// @return the aLLSPREAD2FEE
        /// </returns>
		public virtual float getALLSPREAD2FEE()
		{
			return ALLSPREAD2FEE;
		}

        /// <param name="allspread2fee">the aLLSPREAD2FEE to set</param>
		public virtual void  setALLSPREAD2FEE(float allspread2fee)
		{
			ALLSPREAD2FEE = allspread2fee;
		}

        /// @return the aLLSPREAD3FEE
        /// </returns>
		public virtual float getALLSPREAD3FEE()
		{
			return ALLSPREAD3FEE;
		}

        /// <param name="allspread3fee">the aLLSPREAD3FEE to set</param>
		public virtual void  setALLSPREAD3FEE(float allspread3fee)
		{
			ALLSPREAD3FEE = allspread3fee;
		}

        /// @return the aLLSPREAD1NUM
        /// </returns>
		public virtual int getALLSPREAD1NUM()
		{
			return ALLSPREAD1NUM;
		}

        /// <param name="allspread1num">the aLLSPREAD1NUM to set</param>
		public virtual void  setALLSPREAD1NUM(int allspread1num)
		{
			ALLSPREAD1NUM = allspread1num;
		}

        /// @return the aLLSPREADFEE
        /// </returns>
		public virtual float getALLSPREADFEE()
		{
			return ALLSPREADFEE;
		}

        /// <param name="allspreadfee">the aLLSPREADFEE to set</param>
		public virtual void  setALLSPREADFEE(float allspreadfee)
		{
			ALLSPREADFEE = allspreadfee;
		}

        /// @return the aLLSPREADPAY
        /// </returns>
		public virtual int getALLSPREADPAY()
		{
			return ALLSPREADPAY;
		}

        /// <param name="allspreadpay">the aLLSPREADPAY to set</param>
		public virtual void  setALLSPREADPAY(int allspreadpay)
		{
			ALLSPREADPAY = allspreadpay;
		}
	}
}
