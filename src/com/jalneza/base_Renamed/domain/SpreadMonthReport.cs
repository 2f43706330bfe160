using System;

namespace com.jalneza.base_Renamed.domain
{
	/// <summary>
	/// Promoter figures for one month, with the same fields and the same float/int split as the day
	/// report.
	/// </summary>
	public class SpreadMonthReport
	{
		private String SMR_ID;
		/// <summary>
		/// The month is kept as a string, not a DateTime; its format is whatever the caller stores.
		/// </summary>
		private String SMR_DATE;
		private String PHONE_NUM;
		/// <summary>
		/// Fee totals are float and may carry binary rounding; counts and the pay total are int.
		/// </summary>
		private float ALLSPREAD1FEE;
		private float ALLSPREAD2FEE;
		private float ALLSPREAD3FEE;
		private int ALLSPREAD1NUM;
		private float ALLSPREADFEE;
        private int ALLSPREADPAY;


        /// @return the sMR_ID
        /// </returns>
		public virtual String getSMR_ID()
		{
			return SMR_ID;
		}

        /// <param name="smr_id">the sMR_ID to set</param>
		public virtual void  setSMR_ID(String smr_id)
		{
			SMR_ID = smr_id;
		}

        /// @return the sMR_DATE
        /// </returns>
		public virtual String getSMR_DATE()
		{
			return SMR_DATE;
		}

        /// <param name="smr_date">the sMR_DATE to set</param>
		public virtual void  setSMR_DATE(String smr_date)
		{
			SMR_DATE = smr_date;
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
