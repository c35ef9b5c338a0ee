namespace OnTrack.Code.Utility.Readers.CortexScanReader
{
	/// <summary>
	/// Compile-time settings for the Cortex barcode decoder: true turns a feature or symbology on.
	/// Being const, the values are baked into callers.
	/// </summary>
	public static class CortexDecoderConstants 
	{
		public const bool LOW_CONTRAST_SETTING 			= true;		//Enables low contrast image processing. 
		public const bool PICKLIST_MODE_SETTING			= true;		//Picklist mode selects and decodes one of multiple barcodes in the field of view.
		public const bool EAN13_SYMBOLOGY_SETTING 		= true;
		public const bool EAN8_SYMBOLOGY_SETTING  		= true;		//EAN-8 bar codes are similar to EAN-13 bar codes, but only use eight characters instead of thirteen.
		public const bool UPCA_SYMBOLOGY_SETTING  		= true;
		public const bool UPCE_SYMBOLOGY_SETTING  		= true; 	//UPC-E bar codes are similar to UPC-A bar codes, but only use six characters instead of twelve.
		public const bool CODA_BAR_SYMBOLOGY_SETTING 		= true;
		public const bool CODE11_SYMBOLOGY_SETTING 		= true; 	//This bar code can encode shorter strings than Code 39, because it encodes single digits.
		public const bool CODE39_SYMBOLOGY_SETTING 		= true; 	//This specifies the most common bar code standard as it is used in many industries.
		public const bool CODE93_SYMBOLOGY_SETTING 		= true;		//Code 93 is a proprietary bar code that is used as a replacement for Code 39. 
		public const bool CODE128_SYMBOLOGY_SETTING 		= true;		//Code 128 is a high density bar code that encodes frequently-used ASCII characters.
		public const bool DB14_SYMBOLOGY_SETTING 			= true;   	//DataBar Truncated can store up to 13 digits.
		public const bool MSI_PLESSEY_SYMBOLOGY_SETTING 	= true;   	//Modified form of Plessey Code showing no start pattern and extra check digit.
		public const bool PDF417_SYMBOLOGY_SETTING 		= true;   	//2D bar code symbology, capable of handling a fairly larger amount of data compared to other 2D symbologies.
		public const bool QR_CODE_SYMBOLOGY_SETTING 		= true;   	//2D bar code symbology, Very resistant to damage, up to 30% or so.
		public const bool DATA_MATRIX_SYMBOLOGY_SETTING 	= true;   	// 2D bar code. Smaller and more damage resistant.
		public const bool MATRIX_2OF5_SYMBOLOGY_SETTING 	= true;   	//5 binary bars representing each digit. Matrix 2 of 5 is discrete as it does not include any start and stop patterns and the height do not carry any information. 
		public const bool STRAIGHT_2OF5_SYMBOLOGY_SETTING   = true;	//Enables Straight 2 of 5, different than normal Code 39 length.
		public const bool IATA_2OF5_SYMBOLOGY_SETTING 		= true;	//IATA (International Air Transport Association) 2 of 5 bar code type is used for airline industry and it is variable length discrete numeric bar code standard. 
		public const bool NEC_2OF5_SYMBOLOGY_SETTING 		= true;	//European standard bar code type for article numbering on shipping ctns.  
		public const bool HONG_KONG_2OF5_SYMBOLOGY_SETTING = true;	//Hong Kong 2 of 5 bar code type. Variable length numeric bar code with Start pattern and Stop pattern. 
		public const bool I25_SYMBOLOGY_SETTING 			= true; 	//Interleaved 2 of 5 is a high density bar code. This compresses two characters per byte by interleaving the bars with the spaces.
		/// <summary>
		/// Turning a symbology on widens what is decoded and can slow decoding.
		/// </summary>
		public const bool AZTEC_SYMBOLOGY_SETTING 		= false; 	//This is not enabled by default, because symbol is not popular in United States and decoding it may cause significant latency in some cases.
		public const bool BC412_SYMBOLOGY_SETTING 		= false;
		public const bool MC_SYMBOLOGY_SETTING 			= false; 	//Maxicode is a 2D symbol that uses a fixed sized square it is typically printed as a 1000 white circular symbols.
		public const bool CODE49_SYMBOLOGY_SETTING 		= false; 	//Code 49 is a multi row bar code, very flexible symbol, can encode the full ASCII character set.
		public const bool GRID_MATRIX_SYMBOLOGY_SETTING 	= false;
		public const bool CODE32_SYMBOLOGY_SETTING 		= false;
		public const bool PLESSEY_SYMBOLOGY_SETTING 		= false; 	//One of the earliest bar codes to be developed. Created by the Plessey Company.
		public const bool TELEPEN_SYMBOLOGY_SETTING 		= false; 	//One of the earliest bar codes to be developed, created by SCICON Ltd. 
		public const bool TRIOPTIC_SYMBOLOGY_SETTING 		= false;
		public const bool PHARMACODE_SYMBOLOGY_SETTING 	= false;
		public const bool MICRO_PDF417_SYMBOLOGY_SETTING 	= false;   
		public const bool MICRO_QR_SYMBOLOGY_SETTING 		= false;   
		public const bool CODABLOCKF_SYMBOLOGY_SETTING 	= false;   
		public const bool HANXINCODE_SYMBOLOGY_SETTING 	= false;   
		public const bool USPS_POSTNET_SYMBOLOGY_SETTING 	= false;
		public const bool USPS_PLANET_SYMBOLOGY_SETTING 	= false;
		public const bool USPS_INTELLIGENT_SYMBOLOGY_SETTING 	= false;
		public const bool AUSTRALIAPOST_SYMBOLOGY_SETTING 		= false;
		public const bool CANADAPOST_SYMBOLOGY_SETTING 		= false;
		public const bool DUCHPOST_SYMBOLOGY_SETTING 		= false;
		public const bool JAPANPOST_SYMBOLOGY_SETTING 		= false;
		public const bool ROYALMAIL_SYMBOLOGY_SETTING 		= false; 
		public const bool KOREAPOST_SYMBOLOGY_SETTING 		= false; 
		public const bool UPU_SYMBOLOGY_SETTING 			= false; 
		/// <summary>
		/// This iOS setting is a string, while the Android one is a bool, so the two are not
		/// interchangeable.
		/// </summary>
		public const string TORCH_SETTING_iOS 			= "TORCH_SETTING";
		public const bool TORCH_SETTING_Android 			= false;
		/// <summary>
		/// False means the reader stops after a single decode.
		/// </summary>
		public const bool CONTINUOUS_SCAN_SETTING			= false;
		public const bool VIBRATE_SETTING  = true;

		public const string LIC_KEY 	   			= "YOUR_CORTEX_LICENSE_KEY";

		public const string CUST_ID 	   			= "YOUR_CORTEX_CUSTOMER_ID";
        public const string CUST_ID_BRIMETO = "YOUR_CORTEX_SECOND_CUSTOMER_ID";
	}

	/// <summary>
	/// Callback from the Cortex reader with decoded data, and a request to close the reader.
	/// </summary>
	public interface ICortexBarcodeReaderScanCompleted{
		void ScanCompleted(string decodedData);
		void CloseReader();
	}
}
