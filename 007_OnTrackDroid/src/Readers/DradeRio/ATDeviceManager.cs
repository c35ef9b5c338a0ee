using System;
using Android.OS;
using System.Runtime.CompilerServices;

namespace OnTrack.Droid.Readers.DradeRio
{
	/// <summary>
	/// This is the static class for ATD handset manager.
	/// 
	/// JUDGE THE DEVICE TYPE BY PRODUCT MODEL
	///    USER CAN CALL "ATDeviceManager.GetDeviceType()".
	/// 	1.This function gets the product model from the OS.
	/// 	2.Compare product model with constants which are defined below.
	/// </summary>
	public static class ATDeviceManager
    {
		/// <summary>
		/// Holds the cached result; it stays at Unknown until a model matches, so an unmatched
		/// handset re-reads Build.Model on every call.
		/// </summary>
		private static ATDeviceType smDevType;

        #region properity
        private static readonly string MODEL_AT911     = "AT911";
		private static readonly string MODEL_AT911_SPACE     = "AT 911";
		private static readonly string MODEL_AT911N    = "AT911N";
		private static readonly string MODEL_AT511     = "AT511";
		private static readonly string MODEL_XCRF1003  = "XCRF1003";
		private static readonly string MODEL_AT311     = "AT311";
		private static readonly string MODEL_AT312     = "AT312";

		/// <summary>
		/// Product-model strings for the Elteza-branded units; these are matched by prefix, not
		/// by full equality.
		/// </summary>
		private static readonly string MODEL_AT911_ELTEZA_US      = "2085958.01";
		private static readonly string MODEL_AT911_ELTEZA_EU      = "2088529.01";
		private static readonly string MODEL_AT911N_ELTEZA_US     = "2085958.02";
		private static readonly string MODEL_AT911N_ELTEZA_EU     = "2088529.02";
		
		private static readonly string MODEL_AT870A    = "AT870A";
        #endregion

        /// <summary>
        /// JUDGE THE DEVICE TYPE BY PRODUCT MODEL
        /// </summary>
        /// <returns></returns>
        public static ATDeviceType GetDeviceType()
		{
			// Returns the cached type once a model has matched, so Build.Model is read only until
			// the first match.
			if(smDevType != ATDeviceType.Unknown)
			{
				return smDevType;
			}
			
			// get product model from OS.
			string deviceModel = Build.Model;
			
			// Both spellings, with and without the space, map to the same AT911 type.
			if(deviceModel.Equals(MODEL_AT911) || deviceModel.Equals(MODEL_AT911_SPACE))
			{
				smDevType = ATDeviceType.AT911;
			}
			else if(deviceModel.Equals(MODEL_AT911N))
			{
				smDevType = ATDeviceType.AT911N;
			}
			else if(deviceModel.Equals(MODEL_AT511))
			{
				smDevType = ATDeviceType.AT511;
			}
			else if(deviceModel.Equals(MODEL_XCRF1003))
			{
				smDevType = ATDeviceType.XCRF1003;
			}
			else if(deviceModel.Equals(MODEL_AT311))
			{
				smDevType = ATDeviceType.AT311;
			}
			else if (deviceModel.Equals(MODEL_AT312))
			{
				smDevType = ATDeviceType.AT312;
			}
			else if(deviceModel.StartsWith(MODEL_AT911_ELTEZA_US))
			{
				smDevType = ATDeviceType.AT911_ELTEZA_US;
			}
			else if(deviceModel.StartsWith(MODEL_AT911_ELTEZA_EU))
			{
				smDevType = ATDeviceType.AT911_ELTEZA_EU;
			}
			else if(deviceModel.StartsWith(MODEL_AT911N_ELTEZA_US))
			{
				smDevType = ATDeviceType.AT911N_ELTEZA_US;
			}
			else if(deviceModel.StartsWith(MODEL_AT911N_ELTEZA_EU))
			{
				smDevType = ATDeviceType.AT911N_ELTEZA_EU;
			}
			else if(deviceModel.Equals(MODEL_AT870A))
			{
				// AT870A is deliberately reported as AT911N; it has no device type of its own.
				smDevType = ATDeviceType.AT911N;
			}
			else
			{
				// Unknown is not cached in effect, because the guard above treats it as "not yet
				// detected".
				smDevType = ATDeviceType.Unknown;
			}
			
			return smDevType;
		}
	}
}
