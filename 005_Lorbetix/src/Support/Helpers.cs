// Helpers of the reader SDK that its files call and no file declares: hex/byte conversion, the
// link checksum, TLV parsing and building, dictionary access, logging and the string table.
// Written from their callers; where the two naming generations call one helper by two names,
// the obfuscated name forwards to the renamed one.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

internal static class ByteConverter
{
	/// <summary>Wire number of each valsavel_universal.CheckCardMode, the inverse of the
	/// CardModeStatus reply's switch.</summary>
	private static readonly Dictionary<valsavel_universal.CheckCardMode, int> CheckCardModeCodes = new Dictionary<valsavel_universal.CheckCardMode, int>
	{
		{ valsavel_universal.CheckCardMode.SWIPE, 1 },
		{ valsavel_universal.CheckCardMode.INSERT, 2 },
		{ valsavel_universal.CheckCardMode.SWIPE_OR_INSERT, 3 },
		{ valsavel_universal.CheckCardMode.TAP, 4 },
		{ valsavel_universal.CheckCardMode.SWIPE_OR_TAP, 5 },
		{ valsavel_universal.CheckCardMode.INSERT_OR_TAP, 6 },
		{ valsavel_universal.CheckCardMode.SWIPE_OR_INSERT_OR_TAP, 7 },
		{ valsavel_universal.CheckCardMode.MANUAL_PAN_ENTRY, 9 }
	};

	internal static string ToHex(byte[] data)
	{
		if (data == null)
		{
			return string.Empty;
		}
		return Convert.ToHexString(data);
	}


	/// <summary>A length field: see ToLengthHex.</summary>
	internal static string ToHex(int length) { return ToLengthHex(length); }

	internal static string ToHex(byte value) { return value.ToString("X2"); }

	/// <summary>True when every value is hex text.</summary>
	internal static bool AreHex(Dictionary<string, string> values) { return ValidationHelper.IsValid(values); }

	/// <summary>The two values as one field, each formatted as hex.</summary>
	internal static string EncodeCombined(object first, object second) { return EncodeCombined(first, second, null, null, new int[1]); }


	internal static byte[] HexToBytes(string hex)
	{
		if (string.IsNullOrEmpty(hex))
		{
			return new byte[0];
		}
		return Convert.FromHexString(hex);
	}


	internal static byte[] FromHex(string hex) { return HexToBytes(hex); }

	internal static bool IsHex(string text)
	{
		if (text == null || text.Length % 2 != 0)
		{
			return false;
		}
		foreach (char c in text)
		{
			if (!Uri.IsHexDigit(c))
			{
				return false;
			}
		}
		return true;
	}

	internal static bool IsHexString(string text) { return IsHex(text); }


	/// <summary>BER length field of a TLV entry: short form below 128, else 81/82 + length.</summary>
	internal static string ToLengthHex(int length)
	{
		if (length < 0x80)
		{
			return length.ToString("X2");
		}
		if (length < 0x100)
		{
			return "81" + length.ToString("X2");
		}
		return "82" + length.ToString("X4");
	}

	internal static string IntToHex(int length) { return ToLengthHex(length); }


	/// <summary>One TLV entry: tag, length, value. Numbers become one big-endian byte per 8 bits used
	/// (at least one), strings that are hex stay as they are, other strings are taken as ASCII.</summary>
	internal static string EncodeTlv(object value, string tag)
	{
		string hex;
		if (value is byte[])
		{
			hex = ToHex((byte[])value);
		}
		else if (value is int || value is long || value is short || value is byte)
		{
			long number = Convert.ToInt64(value);
			hex = number.ToString("X");
			if (hex.Length % 2 != 0)
			{
				hex = "0" + hex;
			}
		}
		else if (value is bool)
		{
			hex = (bool)value ? "01" : "00";
		}
		else if (value is valsavel_universal.CheckCardMode)
		{
			// The reader's mode numbers, as CardModeStatus reads them back.
			hex = CheckCardModeCodes[(valsavel_universal.CheckCardMode)value].ToString("X2");
		}
		else if (value is Enum)
		{
			hex = Convert.ToInt32(value).ToString("X2");
		}
		else if (value is Array)
		{
			hex = string.Empty;
			foreach (object item in (Array)value)
			{
				hex += Convert.ToInt32(item).ToString("X2");
			}
		}
		else
		{
			string text = value == null ? string.Empty : value.ToString();
			hex = IsHex(text) ? text : StringToHex(text);
		}
		return tag + ToLengthHex(hex.Length / 2) + hex;
	}


	internal static string ToAscii(byte[] data)
	{
		return data == null ? string.Empty : Encoding.ASCII.GetString(data);
	}


	internal static string HexToAscii(string hex) { return ToAscii(HexToBytes(hex)); }

	internal static string StringToHex(string text)
	{
		return ToHex(Encoding.ASCII.GetBytes(text ?? string.Empty));
	}

	/// <summary>Time stamp put in front of the frame log lines.</summary>
	internal static string dgo()
	{
		return DateTime.Now.ToString("HH:mm:ss.fff", CultureInfo.InvariantCulture);
	}

	/// <summary>Splits a string of concatenated hex tags into the tags (BER tag rules).</summary>
	internal static List<string> SplitTags(string tags)
	{
		List<string> list = new List<string>();
		int i = 0;
		while (i + 2 <= tags.Length)
		{
			int start = i;
			byte b = Convert.ToByte(tags.Substring(i, 2), 16);
			i += 2;
			if ((b & 0x1F) == 0x1F)
			{
				while (i + 2 <= tags.Length)
				{
					byte next = Convert.ToByte(tags.Substring(i, 2), 16);
					i += 2;
					if ((next & 0x80) == 0)
					{
						break;
					}
				}
			}
			list.Add(tags.Substring(start, i - start));
		}
		return list;
	}

	internal static string RandomHex()
	{
		return ToHex(RandomNumberGenerator.GetBytes(16));
	}

	/// <summary>Encrypts hex data with a hex TDES key (ECB, data zero padded to 8 bytes).</summary>
	internal static string Encrypt(string data, string key)
	{
		return CryptoHelper.Encrypt(data, CryptoHelper.ParseKey(key));
	}

	internal static string CombineHex(string first, string second)
	{
		return (first ?? string.Empty) + (second ?? string.Empty);
	}

	internal static string DescribeStatus(string status)
	{
		return status;
	}

	/// <summary>A value as hex: numbers as big-endian bytes (at least one), byte arrays as they are,
	/// hex text as it is, other text as ASCII.</summary>
	internal static string FormatAs(object value, Type type)
	{
		string field = EncodeTlv(value, string.Empty);
		return field.Substring(ToLengthHex(field.Length / 2).Length);
	}


	/// <summary>The four values as one field, each formatted as hex; null when one of them is not a
	/// number, byte array or text.</summary>
	internal static string EncodeCombined(object first, object second, object third, object fourth, int[] result)
	{
		string field = string.Empty;
		foreach (object value in new object[] { first, second, third, fourth })
		{
			if (value == null)
			{
				continue;
			}
			if (!(value is string || value is byte[] || value is int || value is long))
			{
				result[0] = 0;
				return null;
			}
			field += FormatAs(value, value.GetType());
		}
		return field;
	}

	/// <summary>The amount fields as EMV TLV: amount (9F02) and cashback (9F03) as 12 digits,
	/// currency code (5F2A) as 4, transaction type (9C) by its number. Null when a value is not
	/// digits (result[0] 0) or has more digits than its field (result[0] 1).</summary>
	internal static string EncodeAmount(object amount, object cashback, object currency, object type, int[] result)
	{
		string field = string.Empty;
		object[] values = { amount, cashback, currency };
		string[] tags = { "9F02", "9F03", "5F2A" };
		for (int i = 0; i < values.Length; i++)
		{
			string digits = values[i] == null ? null : values[i].ToString();
			int size = i < 2 ? 12 : 4;
			if (digits != null && (digits.Length == 0 || !digits.All(char.IsAsciiDigit) || digits.Length > size))
			{
				result[0] = digits.Length > size ? 1 : 0;
				return null;
			}
			field += digits == null ? string.Empty : tags[i] + ToLengthHex(size / 2) + digits.PadLeft(size, '0');
		}
		return type == null ? field : field + EncodeTlv(type, "9C");
	}

	internal static string EncodeCombined(object first, object second, object third, object fourth)
	{
		return EncodeCombined(first, second, third, fourth, new int[1]);
	}

	/// <summary>Key block: serial and data, then the three key parts, as one hex string.</summary>
	internal static string BuildKeyBlock(string keyData, string keySerial, string firstKey, string secondKey, string thirdKey)
	{
		return (keySerial ?? string.Empty) + (keyData ?? string.Empty) + firstKey + secondKey + thirdKey;
	}

	/// <summary>EMV CA public key check value: SHA-1 over RID, index, modulus and exponent.</summary>
	internal static string ComputeChecksum(ApplicationEntry entry)
	{
		byte[] data = HexToBytes(entry.Rid + entry.Index + entry.Modulus + entry.Exponent);
		return ToHex(SHA1.HashData(data));
	}

	internal static bool Validate(ApplicationEntry entry)
	{
		return entry != null && IsHex(entry.Rid) && IsHex(entry.Index) && IsHex(entry.Modulus) && IsHex(entry.Exponent) && IsHex(entry.Checksum);
	}

	/// <summary>Tag entries as a tag to value dictionary.</summary>
	internal static Dictionary<string, string> ToTagDictionary(List<DeviceKey> tags)
	{
		Dictionary<string, string> result = new Dictionary<string, string>();
		foreach (DeviceKey key in tags)
		{
			result[key._serialNumber] = key._label;
		}
		return result;
	}

	internal static string ToTagName(string tag)
	{
		return tag;
	}

	/// <summary>Reader error status to the result code reported for it.</summary>
	internal static ResultCode ToResultCode(string status)
	{
		return ResultCode.DeviceError;
	}

	/// <summary>Entries of a reply: a CA public key record is the run of CardTag1..7 that starts at its
	/// location (CardTag4), as SendCardRecord sends one; an application name is an entry of its own.</summary>
	internal static List<ApplicationEntry> ToApplicationEntries(List<DeviceKey> tags)
	{
		List<ApplicationEntry> list = new List<ApplicationEntry>();
		ApplicationEntry entry = null;
		foreach (DeviceKey key in tags)
		{
			string tag = key._serialNumber;
			if (tag == FieldTags.ApplicationNames || tag == FieldTags.CardTag4)
			{
				entry = new ApplicationEntry();
				entry.Identifier = key._label;
				list.Add(entry);
			}
			else if (entry != null)
			{
				if (tag == FieldTags.CardTag1) entry.Checksum = key._label;
				else if (tag == FieldTags.CardTag2) entry.Exponent = key._label;
				else if (tag == FieldTags.CardTag3) entry.Index = key._label;
				else if (tag == FieldTags.CardTag5) entry.Modulus = key._label;
				else if (tag == FieldTags.CardTag6) entry.Rid = key._label;
				else if (tag == FieldTags.CardTag7) entry.Size = key._label;
			}
		}
		return list;
	}
}


/// <summary>The link checksum: CRC-8, polynomial 0x07, initial value 0, no reflection.</summary>
internal static class Checksum
{
	internal static byte Compute(byte[] data)
	{
		byte crc = 0;
		foreach (byte b in data)
		{
			crc ^= b;
			for (int i = 0; i < 8; i++)
			{
				crc = (byte)((crc & 0x80) != 0 ? (crc << 1) ^ 0x07 : crc << 1);
			}
		}
		return crc;
	}

	/// <summary>Checksum of the wake-up reply: the same CRC-8.</summary>
	internal static byte clw(byte[] data)
	{
		return Compute(data);
	}
}

internal static class CommandComparer
{
	internal static bool Matches(byte[] code, byte[] expected)
	{
		if (code == null || expected == null)
		{
			return false;
		}
		return code.SequenceEqual(expected);
	}

}

/// <summary>BER-TLV parsing of the hex bodies of reader frames.</summary>
internal static class TlvParser2
{
	/// <summary>Parses hex TLV into entries (_serialNumber = tag, _label = value hex); null when the
	/// text is not well-formed TLV.</summary>
	internal static List<DeviceKey> ParseEntries(string hex)
	{
		List<DeviceKey> list = new List<DeviceKey>();
		if (hex == null || hex.Length % 2 != 0)
		{
			return null;
		}
		int i = 0;
		try
		{
			while (i < hex.Length)
			{
				int start = i;
				byte b = Convert.ToByte(hex.Substring(i, 2), 16);
				i += 2;
				if ((b & 0x1F) == 0x1F)
				{
					byte next;
					do
					{
						next = Convert.ToByte(hex.Substring(i, 2), 16);
						i += 2;
					}
					while ((next & 0x80) != 0);
				}
				string tag = hex.Substring(start, i - start).ToUpperInvariant();
				int length = Convert.ToByte(hex.Substring(i, 2), 16);
				i += 2;
				if (length > 0x80)
				{
					int count = length & 0x7F;
					length = Convert.ToInt32(hex.Substring(i, count * 2), 16);
					i += count * 2;
				}
				else if (length == 0x80)
				{
					return null;
				}
				if (i + length * 2 > hex.Length)
				{
					return null;
				}
				DeviceKey key = new DeviceKey();
				key._serialNumber = tag;
				key._label = hex.Substring(i, length * 2).ToUpperInvariant();
				i += length * 2;
				list.Add(key);
			}
		}
		catch (ArgumentException)
		{
			return null;
		}
		catch (FormatException)
		{
			return null;
		}
		return list;
	}

	/// <summary>First entry with the tag; an empty entry (null value) when there is none.</summary>
	internal static DeviceKey Find(List<DeviceKey> list, string tag)
	{
		if (list != null)
		{
			foreach (DeviceKey key in list)
			{
				if (key._serialNumber.Equals(tag, StringComparison.OrdinalIgnoreCase))
				{
					return key;
				}
			}
		}
		return new DeviceKey();
	}

	/// <summary>Tag to value; an empty dictionary when the text is not TLV.</summary>
	internal static Dictionary<string, string> Parse(string hex)
	{
		Dictionary<string, string> result = new Dictionary<string, string>();
		List<DeviceKey> list = ParseEntries(hex);
		if (list == null)
		{
			return result;
		}
		foreach (DeviceKey key in list)
		{
			result[key._serialNumber] = key._label;
		}
		return result;
	}
}

/// <summary>Java-Hashtable-like access: a missing key reads as the default (null).</summary>
internal static class DictionaryHelper
{
	internal static TValue Get<TKey, TValue>(Dictionary<TKey, TValue> map, TKey key)
	{
		TValue value;
		if (map != null && key != null && map.TryGetValue(key, out value))
		{
			return value;
		}
		return default(TValue);
	}

	internal static TValue GetValue<TKey, TValue>(Dictionary<TKey, TValue> map, TKey key) { return Get(map, key); }


	internal static void Put<TKey, TValue>(Dictionary<TKey, TValue> map, TKey key, TValue value)
	{
		map[key] = value;
	}




	internal static bool AreEqual(object a, object b)
	{
		return a == null ? b == null : a.Equals(b);
	}

	/// <summary>Characters from start up to (not including) end.</summary>
	internal static string Slice(string text, int start, int end)
	{
		return text.Substring(start, end - start);
	}
}

internal static class DictionaryHelper2
{
	internal static TValue Get<TKey, TValue>(Dictionary<TKey, TValue> map, TKey key) { return DictionaryHelper.Get(map, key); }

	internal static void Put<TKey, TValue>(Dictionary<TKey, TValue> map, TKey key, TValue value) { map[key] = value; }

	internal static bool Matches(string a, string b)
	{
		return a != null && a.Equals(b);
	}
}

internal static class DictionaryHelper3
{
	internal static TValue Value<TKey, TValue>(Dictionary<TKey, TValue> map, TKey key) { return DictionaryHelper.Get(map, key); }

	internal static void Value<TKey, TValue>(Dictionary<TKey, TValue> map, TKey key, TValue value) { map[key] = value; }

	internal static TValue GetValue<TKey, TValue>(Dictionary<TKey, TValue> map, TKey key) { return DictionaryHelper.Get(map, key); }

	internal static void SetValue<TKey, TValue>(Dictionary<TKey, TValue> map, TKey key, TValue value) { map[key] = value; }

	internal static bool Matches(string a, string b) { return a != null && a.Equals(b); }



	/// <summary>Log text of a dictionary: {key=value, ...}.</summary>
	internal static string ToText<TKey, TValue>(Dictionary<TKey, TValue> map)
	{
		if (map == null)
		{
			return "null";
		}
		return "{" + string.Join(", ", map.Select(e => e.Key + "=" + e.Value)) + "}";
	}
}

internal static class DictionaryHelper4
{
	internal static TValue Get<TKey, TValue>(Dictionary<TKey, TValue> map, TKey key) { return DictionaryHelper.Get(map, key); }

	internal static void Set<TKey, TValue>(Dictionary<TKey, TValue> map, TKey key, TValue value) { map[key] = value; }
}

internal static class Logger
{
	internal static bool enabled = false;

	internal static void Log(object message)
	{
		if (enabled)
		{
			Console.WriteLine(message);
		}
	}
}

internal static class LogSettings
{
	internal static void SetEnabled(bool isEnabled)
	{
		Logger.enabled = isEnabled;
	}
}

/// <summary>
/// The SDK's string table. The code hides its strings behind integer keys and the table's data is
/// not in the tree; nothing here decodes them or puts text in their place. Each lookup yields an
/// opaque token made of its own key, so that distinct keys stay distinct (dictionary keys, log
/// lines) and equal keys stay equal.
/// </summary>
internal static class StringTable
{
	internal static string Get(int key)
	{
		return "#" + key.ToString(CultureInfo.InvariantCulture);
	}

	internal static string dlq(int key) { return Get(key); }
}

/// <summary>TDES (ECB, zero padding) on hex text, and the padded block cipher of the link.</summary>
internal static class CryptoHelper
{
	internal static byte[] ParseKey(string hex)
	{
		byte[] key = ByteConverter.HexToBytes(hex);
		if (key.Length == 16)
		{
			key = key.Concat(key.Take(8)).ToArray();
		}
		return key;
	}

	private static TripleDES Create(byte[] key)
	{
		TripleDES des = TripleDES.Create();
		des.Key = key;
		return des;
	}

	private static byte[] Pad(byte[] data)
	{
		int length = (data.Length + 7) / 8 * 8;
		byte[] padded = new byte[length];
		Array.Copy(data, padded, data.Length);
		return padded;
	}

	internal static string Encrypt(string hex, byte[] key)
	{
		using (TripleDES des = Create(key))
		{
			return ByteConverter.ToHex(des.EncryptEcb(Pad(ByteConverter.HexToBytes(hex)), System.Security.Cryptography.PaddingMode.None));
		}
	}

	internal static string Decrypt(string hex, byte[] key)
	{
		using (TripleDES des = Create(key))
		{
			return ByteConverter.ToHex(des.DecryptEcb(Pad(ByteConverter.HexToBytes(hex)), System.Security.Cryptography.PaddingMode.None));
		}
	}

	/// <summary>Encrypts a link payload: the data, zero padded to 8 bytes, then one byte holding
	/// the pad length.</summary>
	internal static byte[] EncryptPayload(byte[] data, byte[] key)
	{
		byte[] padded = Pad(data);
		using (TripleDES des = Create(ParseKey(ByteConverter.ToHex(key))))
		{
			byte[] encrypted = des.EncryptEcb(padded, System.Security.Cryptography.PaddingMode.None);
			return encrypted.Concat(new byte[] { (byte)(padded.Length - data.Length) }).ToArray();
		}
	}

	/// <summary>Reverses EncryptPayload.</summary>
	internal static byte[] DecryptPayload(byte[] data, byte[] key)
	{
		int pad = data[data.Length - 1];
		using (TripleDES des = Create(ParseKey(ByteConverter.ToHex(key))))
		{
			byte[] plain = des.DecryptEcb(data.Take(data.Length - 1).ToArray(), System.Security.Cryptography.PaddingMode.None);
			return plain.Take(plain.Length - pad).ToArray();
		}
	}
}
