// The reader's side of the link protocol tables: the command codes and TLV tags this stand-in
// reads and answers. They are the values of 005_Lorbetix/src/Support/Protocol.cs (the SDK's
// CommandCode and FieldTags), under the SDK's own names or, for its obfuscated names, a readable one.
namespace Lorbetix.Reader
{
	public static class ReaderCodes
	{
		public const byte DeviceInfo = 0x39;	// CommandCode.DeviceInfo
		public const byte CardModeStatus = 0x1C;	// CommandCode.CardModeStatus
		public const byte CheckCardResult = 0x20;	// CommandCode.CheckCardResult
		public const byte TransactionData = 0x9B;	// CommandCode.TransactionData
		public const byte SignRequest = 0x8D;	// CommandCode.SignRequest
		public const byte Amount = 0xAE;	// CommandCode.bdm
		public const byte SelectApplication = 0x82;	// CommandCode.SelectApplication
		public const byte ApplicationIndex = 0xAF;	// CommandCode.bds
		public const byte RawData = 0x6E;	// CommandCode.RawData
		public const byte OnlineResult = 0xB1;	// CommandCode.bdy
		public const byte TransactionResult = 0x9D;	// CommandCode.TransactionResult
		public const byte ApplicationList = 0x07;	// CommandCode.ApplicationList
		public const byte CardRecord = 0x1D;	// CommandCode.CardRecord
		public const byte ConfigResult = 0x2C;	// CommandCode.ConfigResult
		public const byte TerminalInfo = 0x96;	// CommandCode.TerminalInfo
		public const byte PinEntryStatus = 0x65;	// CommandCode.PinEntryStatus
		public const byte Configuration = 0x2D;	// CommandCode.Configuration
		public const byte PinProgress = 0x66;	// CommandCode.PinProgress
		public const byte PrintChunk = 0xAA;	// CommandCode.bcs
		/// <summary>Acknowledgements the SDK sends for the reader's own requests (CommandCode.*Reply).</summary>
		public static readonly byte[] Acknowledgements = { 0x03, 0x06, 0x0A, 0x0E, 0x11, 0x14, 0x16, 0x19, 0x1B, 0x21, 0x24, 0x26, 0x29, 0x2B, 0x2F, 0x33, 0x38, 0x3E, 0x40, 0x46, 0x50, 0x54, 0x56, 0x5A, 0x5E, 0x60, 0x62, 0x68, 0x6A, 0x6F, 0x73, 0x84, 0x87, 0x8E, 0x94, 0x98, 0x9E, 0xA3 };

		public const byte CommandStatus = 0x27;	// CommandCode.CommandStatus
		public const byte BatteryStatus = 0x13;	// CommandCode.BatteryStatus
	}

	public static class ReaderTags
	{
		public const string LinkName = "DF8226";	// FieldTags.cxk
		public const string LinkModel = "DF8229";	// FieldTags.cxo
		public const string LinkBlockSize = "DF8248";	// FieldTags.czo
		public const string LinkBattery = "DF8313";	// FieldTags.dfm
		public const string LinkStatus = "DF8314";	// FieldTags.dfn
		public const string TagList = "DF8236";	// FieldTags.cyd
		public const string CheckCardMode = "DF811C";	// FieldTags.CheckCardMode
		public const string CardStatus = "DF8113";	// FieldTags.CardStatus
		public const string MaskedPan = "DF8154";	// FieldTags.MaskedPan
		public const string PanEntryMode = "DF815E";	// FieldTags.PanEntryMode
		public const string TapData = "DF8178";	// FieldTags.TapData
		public const string ApplicationNames = "DF8103";	// FieldTags.ApplicationNames
		public const string FallbackFlag = "DF814C";	// FieldTags.FallbackFlag
		public const string TransactionResult = "DF820B";	// FieldTags.TransactionResult
		public const string IccData = "DF814E";	// FieldTags.IccData
		public const string Status = "DF8176";	// FieldTags.Status
		public const string PinMethod = "DF8164";	// FieldTags.PinMethod
		public const string Result = "DF816F";	// FieldTags.Result
		public const string PinMode = "DF8165";	// FieldTags.PinMode
		public const string PinLength = "DF8163";	// FieldTags.PinLength
		public const string NextChunk = "DF815A";	// FieldTags.NextChunk
		public const string BatteryState = "DF810C";	// FieldTags.BatteryState
		public const string CardTag1 = "DF8114";	// FieldTags.CardTag1
		public const string CardTag2 = "DF8115";	// FieldTags.CardTag2
		public const string CardTag3 = "DF8116";	// FieldTags.CardTag3
		public const string CardTag4 = "DF8117";	// FieldTags.CardTag4
		public const string CardTag5 = "DF8118";	// FieldTags.CardTag5
		public const string CardTag6 = "DF8119";	// FieldTags.CardTag6
		public const string CardTag7 = "DF811A";	// FieldTags.CardTag7
		public const string ApplicationIndex = "DF8240";	// FieldTags.cyz
		public const string ChunkLast = "DF8258";	// FieldTags.dbc
		public const string ChunkIndex = "DF8257";	// FieldTags.dbb
		// Device-info fields (FieldTags of the same names).
		public const string Uid = "DF8226";
		public const string ProductId = "DF8239";
		public const string FirmwareVersion = "DF8228";
		public const string ModelName = "DF822A";
		public const string VendorName = "DF822B";
		public const string BatteryVoltageText = "DF822D";
		public const string BatteryPercentage = "DF8235";
		public const string ChargingFlag = "DF8232";
		public const string UsbFlag = "DF8233";
		public const string BuildVersion = "DF8237";
		public const string BluetoothName = "DF826C";
		public const string SerialText = "DF8279";
	}
}
