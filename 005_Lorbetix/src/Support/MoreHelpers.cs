// More helpers that the SDK files use and no file declares, written from their callers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

/// <summary>State of the BLE-like link's security check and transfer rate.</summary>
internal static class SecurityState
{
	/// <summary>A link check is running: other commands wait.</summary>
	internal static bool checking;
	internal static ReaderController controller;
	internal static CardCommander commander;
	internal static oi transmitter;
	internal static rt receiver;
	/// <summary>Security byte sent with the link parameters and in front of BLE blocks.</summary>
	internal static byte ekg = 0;
	/// <summary>Transfer rate of the BLE link (bits per millisecond); extra bytes per block.</summary>
	internal static double transferRate;
	internal static int ekj;
	internal static int ekk;
	internal static bool lastResult;

	internal static bool IsChecking { get { return checking; } }

	/// <summary>Starts a link check.</summary>
	internal static void ekt(string value) { checking = true; }

	/// <summary>Stops the link check.</summary>
	internal static void eku() { checking = false; }

	internal static void eku(bool running) { checking = running; }

	/// <summary>Ends the link check with its result.</summary>
	internal static void SetResult(bool ok)
	{
		lastResult = ok;
		checking = false;
	}
}

/// <summary>Cached callback of the background work queued by CardCommander.</summary>
internal sealed class Callbacks
{
	internal static readonly Callbacks Instance = new Callbacks();
	internal static Action OnCompleted;

	internal void Run() { }
}

/// <summary>Card data of a magnetic-stripe read: TLV entries of the decrypted block.</summary>
internal sealed class TagDataParser
{
	private readonly Dictionary<string, string> values;

	internal TagDataParser(byte[] data)
	{
		this.values = TlvParser2.Parse(ByteConverter.ToHex(data));
		this.HasError = this.values.Count == 0;
	}

	internal bool HasError { get; private set; }

	internal Dictionary<string, string> ToDictionary() { return this.values; }
}

internal static class TextHelper
{
	internal static string bsu(string text) { return text; }
}

/// <summary>Barcode symbol tables (Code 39 and Code 128) for getBarcodeCommand.</summary>
internal static class BarcodeTables
{
	internal static readonly Dictionary<char, int> Code39Values = new Dictionary<char, int>();
	internal static readonly Dictionary<int, string> Code39Patterns = new Dictionary<int, string>();
	internal static readonly Dictionary<char, int> Code128Values = new Dictionary<char, int>();
	internal static readonly Dictionary<int, string> Code128Patterns = new Dictionary<int, string>();
}

/// <summary>EmvSwipeApi TLV helpers.</summary>
internal static class TlvParser
{
	internal static string EncodeLength(int length) { return ByteConverter.ToLengthHex(length); }

	internal static Dictionary<string, string> Parse(string hex) { return TlvParser2.Parse(hex); }

	internal static Dictionary<string, string> ParseTags(string hex) { return TlvParser2.Parse(hex); }

	internal static List<RecordKey> ParseRecords(string hex)
	{
		List<RecordKey> list = new List<RecordKey>();
		List<DeviceKey> keys = TlvParser2.ParseEntries(hex);
		if (keys == null)
		{
			return list;
		}
		foreach (DeviceKey key in keys)
		{
			RecordKey record = new RecordKey();
			record.Key = key._serialNumber;
			record.Label = ByteConverter.ToLengthHex(key._label.Length / 2);
			record.Description = key._label;
			list.Add(record);
		}
		return list;
	}
}

internal static class ValidationHelper
{
	internal static bool IsHex(string text) { return ByteConverter.IsHex(text); }

	internal static bool IsValid(Dictionary<string, string> values)
	{
		return values.Values.All(v => v == null || ByteConverter.IsHex(v));
	}

	internal static bool IsValid(KeyRecord record)
	{
		return record != null && new[] { record.DataKey, record.KeySerial, record.MacKey, record.MasterKey, record.SessionKey, record.TransitKey }.All(v => v == null || ByteConverter.IsHex(v));
	}

	/// <summary>Key check value: the first three bytes of the master key encrypting zeros.</summary>
	internal static string ComputeCheckValue(KeyRecord record)
	{
		return CryptoHelper.Encrypt("0000000000000000", CryptoHelper.ParseKey(record.MasterKey)).Substring(0, 6);
	}

	internal static List<string> ListTags(string tags) { return ByteConverter.SplitTags(tags); }
}

internal static class HexConverter
{
	internal static CardTerminal Terminal;

	internal static byte[] ToBytes(string hex) { return ByteConverter.HexToBytes(hex); }
}

internal static class Bootstrap
{
	internal static void Initialize() { }
}
