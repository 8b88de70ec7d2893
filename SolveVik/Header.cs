/*
 * Holds shared serial-link settings, protocol character codes and checksum routines. STD pairs the
 * port settings (COMSET) with the fields of a message being built or received (SENDDATA). STD and
 * the static flags are shared by all callers, with no locking around them. Each checksum method
 * takes a frame body as a string and returns text to append: a two's-complement sum, an XOR, a sum
 * over hex digit pairs, or a CRC-16 computed from hex text or from raw characters.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.VisualBasic;

namespace SolveVik;
internal sealed class Header
{
	internal const short B0 = 1;

	internal const short B1 = 2;

	internal const short B2 = 4;

	internal const short B3 = 8;

	internal const short B4 = 16;

	internal const short B5 = 32;

	internal const short B6 = 64;

	internal const short B7 = 128;

	internal const short B8 = 256;

	internal const short B9 = 512;

	internal const short B10 = 1024;

	internal const short B11 = 2048;

	internal const short B12 = 4096;

	internal const short B13 = 8192;

	internal const short B14 = 16384;

	/// <summary>
	/// B15 is the sign bit of a 16-bit short, so it is written as -32768; 32768 would not fit.
	/// </summary>
	internal const short B15 = -32768;

	internal static short ComStat = 0;

	internal static short BuffStat = 0;

	internal static bool Nochecklen = false;

	internal static ALLPARASET STD;

	internal struct ALLPARASET
	{
		public COMSET Comm;
		public SENDDATA SendDT;
	}

	internal struct CMD_RW
	{
		public string Read;
		public string Write;
	}

	internal struct COMSET
	{
		public PRC Protocol;
		public string Port;
		public string Speed;
		public string Databit;
		public System.IO.Ports.StopBits Stopbit;
		public System.IO.Ports.Parity Parity;
		public int TimeOut;
		public int Sendwait;
		public System.IO.Ports.Handshake Handshake;
		public System.Text.Encoding Encoding;
		public int RThreshold;
		public int InputBufSize;
		public int OutputBufSize;
	}

	internal enum PRC
	{
		_TALVILIO,
		_MEW,
		_ASCII,
		_RTU
	}
	internal struct SENDDATA
	{
		public string strAdr;
		public string strSub;
		public string strCommand;
		public string strKoumoku;
		public string strDatanum;
		public string strBytenum;
		public string strData;
		public int Retry;
		public string InBuffer;
		public string OutBuffer;
		public string rxbff;
		public int rxpo;
		public int dataLength;
		public int chrlen;
	}

	public delegate void RetryEventHandler(long pt);

	internal const int STX = 2;

	internal const int ETX = 3;

	internal const int ACK = 6;

	internal const int NAK = 21;

	internal const int ESC = 27;

	/// <summary>
	/// These are ASCII codes: 37 is '%', 13 is carriage return, 36 is '$', 33 is '!', 58 is ':' and
	/// 10 is line feed.
	/// </summary>
	internal const int MSTX = 37;

	internal const int METX = 13;

	internal const int MACK = 36;

	internal const int MNAK = 33;

	internal const int MdSTX = 58;

	internal const int MdCR = 13;

	internal const int MdLF = 10;

	public static bool BSuccessFlag = false;

	private static RetryEventHandler RetryEvent;

	internal static long etime = 0L;

	/// <summary>
	/// timeGetTime returns milliseconds since Windows started as an unsigned 32-bit count, which
	/// wraps after about 49.7 days.
	/// </summary>
	[DllImport("winmm.dll", EntryPoint = "timeGetTime", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
	internal static extern uint timeGetTime();

	internal static Encoding encUni = Encoding.GetEncoding("utf-16");

	internal static Encoding encSjis = Encoding.GetEncoding("shift-jis");

	/// <summary>
	/// Add and remove are synchronized, so handlers can be attached from several threads; the
	/// combined delegate is kept in RetryEvent.
	/// </summary>
	public static event RetryEventHandler Retry
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode]
		add
		{
			RetryEvent = (RetryEventHandler)Delegate.Combine(RetryEvent, value);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode]
		remove
		{
			RetryEvent = (RetryEventHandler)Delegate.Remove(RetryEvent, value);
		}
	}

	/// <summary>
	/// Adds the character codes modulo 256 and returns the two's complement as two hex digits, so
	/// body plus checksum totals 0 mod 256. For example, "AB" is 65+66=131 (0x83), which gives
	/// "7D". Empty input gives "00".
	/// </summary>
	internal static string Mkchecksum(string StrInput)
	{
		int sum = 0;
		int length = Strings.Len(StrInput);

		for (int i = 1; i <= length; i = checked(i + 1))
		{
			sum = checked(sum + Strings.Asc(Strings.Mid(StrInput, i, 1))) & 0xFF;
		}

		return Strings.Right("0" + Conversion.Hex(checked(~sum + 1) & 0xFF), 2);
	}

	/// <summary>
	/// XORs all the character codes together; "AB" gives 0x41^0x42, which is "03".
	/// </summary>
	internal static string Mkchecksum2(string StrInput)
	{
		int sum = 0;
		int length = Strings.Len(StrInput);

		for (int i = 1; i <= length; i = checked(i + 1))
		{
			sum = (sum ^ Strings.Asc(Strings.Mid(StrInput, i, 1))) & 0xFF;
		}

		return Strings.Right("0" + Conversion.Hex(sum), 2);
	}

	/// <summary>
	/// Reads the input as hex digit pairs, sums the byte values and returns their two's complement;
	/// "0103" sums to 4 and yields "FC". Input of two characters or fewer returns an empty string.
	/// </summary>
	internal static string Mkchecksum3(string StrInput)
	{
		string result = "";
		int length = Strings.Len(StrInput);

		if (length > 2)
		{
			int sum = 0;

			for (int i = 1; i <= length; i = checked(i + 2))
			{
				int high = checked((int)Math.Round(Conversion.Val("&H" + Strings.Mid(StrInput, i, 1))));
				int low = checked((int)Math.Round(Conversion.Val("&H" + Strings.Mid(StrInput, i + 1, 1))));
				sum = checked(sum + (high * 16 + low)) & 0xFF;
			}

			result = Strings.Right("0" + Conversion.Hex(checked(~sum + 1) & 0xFF), 2);
		}

		return result;
	}

	/// <summary>
	/// Computes the reflected CRC-16 used by Modbus RTU (start 0xFFFF, polynomial 0xA001) over
	/// bytes parsed from hex pairs. It returns the low byte, then the high byte, as four hex
	/// digits. Empty input leaves 0xFFFF and returns "FFFF".
	/// </summary>
	internal static string Mkchecksum4(string strData)
	{
		checked
		{
			int crc = unchecked((int)0xFFFFu);

			int lastIndex = (int)Math.Round((double)strData.Length / 2.0 - 1.0);
			byte[] buffer = new byte[lastIndex + 1];
			for (int i = 0; i <= buffer.Length - 1; i++)
			{
				buffer[i] = (byte)Math.Round(Conversion.Val("&H" + strData.Substring(i * 2, 2)));
			}

			int work;
			for (int i = 0; i <= buffer.Length - 1; i++)
			{
				work = buffer[i];
				crc ^= work;
				// Reused as a counter, so the inner loop shifts exactly eight times, once per bit.
				work = 1;
				while (true)
				{
					if ((crc & 1) != 0)
					{
						crc = (crc >> 1) ^ 0xA001;
					}
					else
					{
						crc >>= 1;
					}

					work++;

					if (work > 8)
					{
						break;
					}
				}
			}

			int low = crc & 0xFF;
			int high = unchecked((crc & 0xFF00) >> 8);
			return Strings.Right("00" + Conversion.Hex(low), 2) + Strings.Right("00" + Conversion.Hex(high), 2);
		}
	}

	/// <summary>
	/// Same CRC-16 as Mkchecksum4, but taken over each character's code directly; it returns the
	/// low and high CRC bytes as two characters instead of hex text.
	/// </summary>
	internal static string Mkchecksum5(string strData)
	{
		checked
		{
			int crc = unchecked((int)0xFFFFu);

			int work;
			for (int i = 0; i <= strData.Length - 1; i++)
			{
				work = Strings.AscW(strData.Substring(i, 1));
				crc ^= work;
				work = 1;
				while (true)
				{
					if ((crc & 1) != 0)
					{
						crc = (crc >> 1) ^ 0xA001;
					}
					else
					{
						crc >>= 1;
					}

					work++;

					if (work > 8)
					{
						break;
					}
				}
			}

			int low = crc & 0xFF;
			int high = unchecked((crc & 0xFF00) >> 8);
			return Strings.ChrW(low).ToString() + Strings.ChrW(high).ToString();
		}
	}
}
