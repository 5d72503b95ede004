/*
 * Reads a serial and an lNIP value from a registry key under LocalMachine when constructed, and
 * sets the demo, valid and full flags that the getters return. A serial of DEMO or SER-DEMO marks
 * a demo. Otherwise, a ten-character all-digit lNIP leads to the native dll_VerifySerial check,
 * which passes only on a nonzero return with year and version equal to rok and wersja. The static
 * base-32 and hex helpers are not called by the constructor.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace SerialNumbers
{
	public class TSerialNumber
	{
		public const Int16 rok = 2006;
		public const Int16 wersja = 2;

		protected static char[] literki = new char[32] {'A', 'B', 'C', 'D', 'E', 'F', 'G', 'H', 'I', 'J', 'K', 'L', 'M', 'N', 'O', 'P', 'Q', 'R', 'S', 'T', 'U', 'V', 'W', 'X', 'Y', 'Z', '2', '3', '4', '5', '6', '7'};
		private static char[] hexDigits = {'0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F'};

	 	/// <summary>
	 	/// Skips '-' and builds a base-32 value from each character's index in literki, so "B-C"
	 	/// gives 1*32+2=34; a character not in literki adds -1.
	 	/// </summary>
	 	protected static Int32 tri2int(string sTri)
		{
			Int32 result;

			result = 0;
			while (sTri.Length > 0)
			{
			  if (sTri[0] != '-')
			 	{
			    result*=32;
					result+=Array.IndexOf(literki, sTri[0]);
			  }
				sTri = sTri.Substring(1);
			}

			return result;
		}

		/// <summary>
		/// Accepts only uppercase hex digits, so "1F" gives 1*16+15=31; a lowercase or other
		/// character adds -1.
		/// </summary>
		protected static Int32 hex2int(string hex)
		{
			Int32 result;

			result = 0;
			while (hex.Length > 0)
			{
			  result*=16;
				result+=Array.IndexOf(hexDigits, hex[0]);
				hex = hex.Substring(1);
			}
			return result;
		}

		/// <summary>
		/// Left-pads with 'A' (digit zero) to at least iZnakow characters: hex "21" is 33, which
		/// with iZnakow 3 yields "ABB".
		/// </summary>
		protected static string hex2tri(string hex, byte iZnakow)
		{
			string result = "";
			Int32 ileL;

			ileL = hex2int(hex);
			while (ileL > 0 || result.Length < iZnakow)
			{
				result = literki[ileL%literki.Length] + result;
				ileL/=literki.Length;
			}

			return result;
		}

		[DllImport("nmbrs.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
		static extern Int32 dll_VerifySerial(string sNrSer, string sTxt, out Int32 iYear, out Int32 iVer, out Int64 iApp);

		protected string lSerialNumber;
		protected string lNIP;
		protected bool lIsValid;
		protected bool lIsDemo;
		protected bool lIsFull;

		/// <summary>
		/// Writes two uppercase digits per byte, high nibble first; checked throws if the doubled
		/// length overflows.
		/// </summary>
		static public string ToHexString(byte[] bytes)
 		{
   		char[] chars = new char[checked(bytes.Length * 2)];

   		for (int i = 0; i < bytes.Length; i++)
    		{
     		int b = bytes[i];
     		chars[i * 2] = hexDigits[b >> 4];
     		chars[i * 2 + 1] = hexDigits[b & 0xF];
    		}
			return new string(chars);
 		}

		public TSerialNumber()
		{
		  Microsoft.Win32.RegistryKey RKey;

			lSerialNumber = "";
			lNIP = "";
			lIsValid = false;
			lIsDemo = false;
			lIsFull = false;

			RKey = Microsoft.Win32.Registry.LocalMachine;
			RKey = RKey.OpenSubKey(@"SOFTWARE\Northwind\Jupiter 2006 Pro");
			lSerialNumber = ((string)RKey.GetValue("Serial")).ToUpper();
			lNIP = (string)RKey.GetValue("NIP");

			lNIP = lNIP.Replace("-", "");

			if (lSerialNumber == "DEMO" || lSerialNumber == "SER-DEMO")
			{
			  lSerialNumber = "DEMO";
				lIsValid = true;
				lIsDemo = true;
			}
			else
			if (lNIP != "")
			{
				string sSerialNumber = lSerialNumber;

				if (lNIP.Length != 10)
					return;

				double numVal;
				// NumberStyles.None allows digits only, with no sign, spaces or separators.
				if (!Double.TryParse(lNIP, NumberStyles.None, new NumberFormatInfo(), out numVal))
					return;

				if (!sSerialNumber.StartsWith("SER-"))
					sSerialNumber="SER-"+sSerialNumber;
				lNIP = lNIP.Substring(0,6);

				Int32 rok;
				Int32 wersja;
				Int64 app;
				// The demo path leaves lIsFull false, while this path sets it equal to lIsValid.
				lIsValid = (dll_VerifySerial(sSerialNumber, lNIP, out rok, out wersja, out app)!=0)
				  && (rok == TSerialNumber.rok) && (wersja == TSerialNumber.wersja);
				  lIsFull = lIsValid;
			}
		}

		public string GetSerial() { return this.lSerialNumber; }
		public bool IsDemo() { return this.lIsDemo; }
		public bool IsFull() { return this.lIsFull; }
		public bool IsValid() { return this.lIsValid; }
	}
}
