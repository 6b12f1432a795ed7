/*
 * Reversible text scrambling helpers. CipherText and DoProclaimText are inverses: each UTF-16
 * character is rebuilt from nibbles of its big-endian bytes. encode and decode shift every
 * character code by +8 and -8.
 */
using System;

public class PubUtil
{
	public static bool isreg
	{
		get;
		set;
	}

	public static bool ismax
	{
		get;
		set;
	}

	public static string CipherText(string proclaimText)
	{
		byte[] bytes = System.Text.Encoding.BigEndianUnicode.GetBytes(proclaimText);
		int num = bytes.Length;
		byte[] array = new byte[num * 2];
		// Per input character, the high nibbles of its two bytes go into num4 and the low nibbles
		// into num5. Each then becomes the low byte of an output character whose high byte is a
		// fixed constant, so the output is twice as long.
		for (int i = 0; i < num; i += 2)
		{
			byte b = bytes[i];
			int num2 = (int)(b & 240);
			int num3 = (int)(b & 15);
			num2 >>= 4;
			num3 <<= 4;
			b = bytes[i + 1];
			int num4 = (int)(b & 240);
			int num5 = (int)(b & 15);
			num4 |= num2;
			num5 |= num3;
			array[i * 2] = 78;
			array[i * 2 + 1] = Convert.ToByte(num4);
			array[(i + 1) * 2] = 79;
			array[(i + 1) * 2 + 1] = Convert.ToByte(num5);
		}
		return System.Text.Encoding.BigEndianUnicode.GetString(array, 0, array.Length);
	}

	public static string DoProclaimText(string CipherText)
	{
		byte[] bytes = System.Text.Encoding.BigEndianUnicode.GetBytes(CipherText);
		int num = bytes.Length;
		byte[] array = new byte[num / 2];
		// Reads the low byte of each pair of output characters and restores the original high and
		// low bytes.
		for (int i = 0; i < num; i += 4)
		{
			byte b = bytes[i + 1];
			byte b2 = bytes[i + 3];
			int value = (int)((b & 15) << 4);
			int value2 = (int)(b & 240);
			int num2 = (int)(b2 & 15);
			int num3 = (int)((b2 & 240) >> 4);
			array[i / 2] = Convert.ToByte(value | num3);
			array[i / 2 + 1] = Convert.ToByte(value2 | num2);
		}
		return System.Text.Encoding.BigEndianUnicode.GetString(array, 0, array.Length);
	}

	public static string encode(string str)
	{
		string text = "";
		for (int i = 0; i < str.Length; i++)
		{
			// Adds 8 to each code; decode subtracts it.
			text += (char)((int)str[i] + 10 - 2);
		}
		return text;
	}

	public static string decode(string str)
	{
		string text = "";
		for (int i = 0; i < str.Length; i++)
		{
			text += (char)((int)str[i] - 10 + 2);
		}
		return text;
	}
}
