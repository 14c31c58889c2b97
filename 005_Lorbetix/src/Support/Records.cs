// Data records of the reader SDK that its files use and no file declares, written from their
// callers. Where the obfuscated generation reads a field under another name (asv.., ejf.., dnm..),
// that name is a property over the same field, in declaration order.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

/// <summary>
/// One reader command frame: code, channel, flag/status byte, body length (big-endian), body, and
/// a CRC-8 over all of it.
/// </summary>
internal sealed class ApduCommand
{
	private static readonly List<byte[]> replyCodes = typeof(CommandCode)
		.GetFields(BindingFlags.Static | BindingFlags.NonPublic)
		.Where(f => f.Name.EndsWith("Reply"))
		.Select(f => (byte[])f.GetValue(null)).ToList();

	private byte[] code;
	private byte channel;
	private byte flag;
	private byte[] data;

	internal ApduCommand(byte[] code, byte channel, byte flag, byte[] data)
	{
		this.code = code;
		this.channel = channel;
		this.flag = flag;
		this.data = data ?? new byte[0];
	}

	/// <summary>Reads a frame whose length and checksum the caller has checked.</summary>
	internal ApduCommand(byte[] frame)
	{
		this.code = new byte[] { frame[0] };
		this.channel = frame[1];
		this.flag = frame[2];
		int length = frame[3] << 8 | frame[4];
		this.data = new byte[length];
		Array.Copy(frame, 5, this.data, 0, length);
	}

	internal byte[] GetCode() { return this.code; }


	/// <summary>Sets the flag byte (a resend carries a new flag).</summary>
	internal void SetFlag(byte flag) { this.flag = flag; }

	/// <summary>Status/flag byte.</summary>
	internal byte GetFlag() { return this.flag; }

	/// <summary>Channel byte, which carries the login flag on frames from the reader.</summary>
	internal byte GetChannel() { return this.channel; }

	/// <summary>True for the acknowledgements of reader requests, which get no reply.</summary>
	internal bool IsReply()
	{
		return replyCodes.Any(c => c.SequenceEqual(this.code));
	}

	internal ApduCommand Copy()
	{
		return new ApduCommand(this.code, this.channel, this.flag, this.data);
	}

	internal byte[] GetData() { return this.data; }


	/// <summary>The frame bytes.</summary>
	internal byte[] ToBytes()
	{
		byte[] frame = new byte[this.data.Length + 6];
		frame[0] = this.code[0];
		frame[1] = this.channel;
		frame[2] = this.flag;
		frame[3] = (byte)(this.data.Length >> 8);
		frame[4] = (byte)this.data.Length;
		Array.Copy(this.data, 0, frame, 5, this.data.Length);
		byte[] body = new byte[frame.Length - 1];
		Array.Copy(frame, body, body.Length);
		frame[frame.Length - 1] = Checksum.Compute(body);
		return frame;
	}
}

/// <summary>A CA public key record, or an application entry of the reader (Identifier).</summary>
internal sealed class ApplicationEntry
{
	internal string Location;
	internal string Rid;
	internal string Index;
	internal string Exponent;
	internal string Modulus;
	internal string Checksum;
	internal string Size;

	internal string Identifier { get { return Location; } set { Location = value; } }
	internal string Field1 { get { return Location; } set { Location = value; } }
	internal string Field2 { get { return Rid; } set { Rid = value; } }
	internal string Field3 { get { return Index; } set { Index = value; } }
	internal string Field4 { get { return Exponent; } set { Exponent = value; } }
	internal string Field5 { get { return Modulus; } set { Modulus = value; } }
	internal string Field6 { get { return Size; } set { Size = value; } }
	internal string asv { get { return Location; } set { Location = value; } }
	internal string asw { get { return Rid; } set { Rid = value; } }
	internal string asx { get { return Index; } set { Index = value; } }
	internal string asy { get { return Exponent; } set { Exponent = value; } }
	internal string asz { get { return Modulus; } set { Modulus = value; } }
	internal string ata { get { return Checksum; } set { Checksum = value; } }
	internal string atb { get { return Size; } set { Size = value; } }
}

internal sealed class CapkRecord
{
	internal string Location;
	internal string Rid;
	internal string Index;
	internal string Exponent;
	internal string Modulus;
	internal string Checksum;
	internal string Size;

	internal string ejf { get { return Location; } set { Location = value; } }
	internal string ejg { get { return Rid; } set { Rid = value; } }
	internal string ejh { get { return Index; } set { Index = value; } }
	internal string eji { get { return Exponent; } set { Exponent = value; } }
	internal string ejj { get { return Modulus; } set { Modulus = value; } }
	internal string ejk { get { return Checksum; } set { Checksum = value; } }
	internal string ejl { get { return Size; } set { Size = value; } }
}

internal sealed class CapkRecord2
{
	internal string Location;
	internal string Rid;
	internal string Index;
	internal string Exponent;
	internal string Modulus;
	internal string Checksum;
	internal string Size;
}

internal sealed class KeyRecord
{
	internal string CheckValue;
	internal string DataKey;
	internal string KeySerial;
	internal string MacKey;
	internal string MasterKey;
	internal string SessionKey;
	internal string TransitKey;

	internal string dnm { get { return CheckValue; } set { CheckValue = value; } }
	internal string dnn { get { return DataKey; } set { DataKey = value; } }
	internal string dno { get { return KeySerial; } set { KeySerial = value; } }
	internal string dnp { get { return MacKey; } set { MacKey = value; } }
	internal string dnq { get { return MasterKey; } set { MasterKey = value; } }
	internal string dnr { get { return SessionKey; } set { SessionKey = value; } }
	internal string dns { get { return TransitKey; } set { TransitKey = value; } }
}

/// <summary>Transaction result passed to ReaderController.RaiseSend(EmvResult), which
/// DeviceEventRelay receives.</summary>
internal enum EmvResult
{
	None
}

/// <summary>Kind of payload of the BLE-like link.</summary>
internal enum PayloadKind
{
	None
}
