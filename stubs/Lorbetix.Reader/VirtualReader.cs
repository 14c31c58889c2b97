// Stand-in for the card reader at the far end of the link (not a rebuilt device: a plain stand-in
// that lets the SDK's reader stack run). It answers the framing the SDK builds and reads: the
// AA..BB wrapped link handshake (answered with the 50 01 device-info frame), the block layer
// (header, length, payload, CRC-8; a zero-length block acknowledges a block) and the command
// frames inside (code, channel, status, length, TLV body, CRC-8). Every answer is computed from
// the request and from the reader's state (its card slot, keypad, CA key store, settings, keys,
// EMV reports and the receipt being printed); the command codes and tags are those of
// ReaderProtocol.cs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace Lorbetix.Reader
{
	public sealed class VirtualReader
	{
		/// <summary>The card in the reader's slot: its applications (name and AID), PAN, expiry, the
		/// chip's answer to reset (null: no chip), its contactless UID (null: not contactless) and
		/// NDEF records.</summary>
		public sealed class Card
		{
			public List<KeyValuePair<string, string>> Applications = new List<KeyValuePair<string, string>>
			{
				new KeyValuePair<string, string>("CREDIT", "A0000000031010"),
				new KeyValuePair<string, string>("DEBIT", "A0000000032010")
			};
			public string Pan = "4761739001010119";
			public string Expiry = "2812";
			public string Atr = "3B6800000073C84013009000";
			public string NfcUid = "04A224B2C35E80";
			public List<string> Ndef = new List<string> { "D1010B5402656E5374616E642D696E", "D1010C55036578616D706C652E6F7267" };
		}

		/// <summary>The card in the slot of every reader.</summary>
		public static Card DefaultCard = new Card();

		/// <summary>What the holder types on the keypad at the next prompt (PIN, phone number);
		/// null: nothing is typed, the reader waits until the prompt is cancelled.</summary>
		public static string Keypad = "1234";

		private const string Name = "VirtualReader";
		private const string Model = "STAND-IN";
		private const string Firmware = "1.0.0";
		private const string Serial = "VR20260001";
		private const double BatteryVolts = 3.95;
		private const string KeySerial = "FFFF9876543210E00001";
		private const int Leds = 4;

		private readonly Action<byte[]> send;
		private readonly MemoryStream inbox = new MemoryStream();
		private readonly List<byte[]> blocks = new List<byte[]>();
		private readonly object sync = new object();
		private readonly string portName;
		private readonly List<Dictionary<string, string>> capks = new List<Dictionary<string, string>>();
		private readonly List<string> reports = new List<string>();
		/// <summary>Settings by tag: GPRS (its four texts), WiFi and the terminal settings written.</summary>
		private readonly Dictionary<string, string> settings = new Dictionary<string, string>
		{
			{ ReaderTags.Gprs, "0400" + Hex("apn") + "00" + "00" + "00" },
			{ ReaderTags.WifiSsid, Hex("standin") },
			{ ReaderTags.WifiPassword, Hex("secret") },
			{ ReaderTags.WifiUrl, Hex("host.local") },
			{ ReaderTags.WifiPort, "BB010000" }
		};
		private byte[] pinKey = Convert.FromHexString("0123456789ABCDEFFEDCBA9876543210");
		private readonly byte[] dataKey = Convert.FromHexString("89ABCDEF01234567FEDCBA9876543210");
		private int payloadSize = 100;
		private string amount = "000000000000";
		private int selectedApplication;
		private int ndefIndex;
		private int receipts;
		private int receiptIndex;
		private byte waitingFor;
		private bool iccPowered;
		private bool accountSelection;
		private bool inputAmount;

		private Card card { get { return DefaultCard; } }

		public VirtualReader(string portName, Action<byte[]> send)
		{
			this.portName = portName;
			this.send = send;
		}

		public static byte Crc8(byte[] data, int offset, int count)
		{
			byte crc = 0;
			for (int i = offset; i < offset + count; i++)
			{
				crc ^= data[i];
				for (int bit = 0; bit < 8; bit++)
				{
					crc = (byte)((crc & 0x80) != 0 ? (crc << 1) ^ 0x07 : crc << 1);
				}
			}
			return crc;
		}

		/// <summary>Bytes from the SDK. Answers go back, in order, on a pool thread.</summary>
		public void Receive(byte[] data)
		{
			List<byte[]> replies = new List<byte[]>();
			lock (this.sync)
			{
				this.inbox.Write(data, 0, data.Length);
				byte[] buffer = this.inbox.ToArray();
				int used = this.Parse(buffer, replies);
				this.inbox.SetLength(0);
				this.inbox.Write(buffer, used, buffer.Length - used);
			}
			if (replies.Count > 0)
			{
				ThreadPool.QueueUserWorkItem(_ =>
				{
					foreach (byte[] reply in replies)
					{
						this.send(reply);
						Thread.Sleep(20);
					}
				});
			}
		}

		private int Parse(byte[] buffer, List<byte[]> replies)
		{
			int pos = 0;
			while (pos < buffer.Length)
			{
				if (buffer[pos] == 0xAA)
				{
					int end = pos + 1;
					while (end < buffer.Length && buffer[end] != 0xBB)
					{
						end += buffer[end] == 0xCC ? 2 : 1;
					}
					if (end >= buffer.Length)
					{
						return pos;
					}
					List<byte> frame = new List<byte>();
					for (int i = pos + 1; i < end; i++)
					{
						if (buffer[i] == 0xCC)
						{
							i++;
						}
						frame.Add(buffer[i]);
					}
					byte[] link = frame.ToArray();
					if (link.Length >= 8 && link[0] == 0x50 && Crc8(link, 0, link.Length - 1) == link[link.Length - 1])
					{
						// 50 80 00 03 sets the link up; 50 80 00 08 asks to set a session up, which
						// this reader answers without a session proof: it holds no vendor key.
						replies.Add(link[3] == 0x08 ? Block(0, 0, Frame(ReaderCodes.SessionVerify, 0, string.Empty)) : this.AnswerLinkParameters(link));
					}
					pos = end + 1;
					continue;
				}
				if (buffer.Length - pos < 5)
				{
					return pos;
				}
				int length = buffer[pos + 2] << 8 | buffer[pos + 3];
				if (buffer.Length - pos < length + 5)
				{
					return pos;
				}
				if (Crc8(buffer, pos, length + 4) == buffer[pos + length + 4])
				{
					byte[] payload = new byte[length];
					Array.Copy(buffer, pos + 4, payload, 0, length);
					this.AnswerBlock(buffer[pos + 1], payload, replies);
				}
				pos += length + 5;
			}
			return pos;
		}

		/// <summary>Link parameters 50 80 00 03 (security byte, payload size): answered with the
		/// device-info frame 50 01 that carries the reader's name, model, block size (payload plus
		/// 6 bytes of framing), battery level and status.</summary>
		private byte[] AnswerLinkParameters(byte[] link)
		{
			this.payloadSize = link[5] << 8 | link[6];
			string tlv = Tlv(ReaderTags.LinkName, Hex(Name))
				+ Tlv(ReaderTags.LinkModel, Hex(Model))
				+ Tlv(ReaderTags.LinkBlockSize, (this.payloadSize + 6).ToString("X2"))
				+ Tlv(ReaderTags.LinkBattery, "64")
				+ Tlv(ReaderTags.LinkStatus, "00");
			byte[] inner = Frame(0x50, 0x01, tlv);
			return Block(0, 0, inner);
		}

		private void AnswerBlock(byte indexes, byte[] payload, List<byte[]> replies)
		{
			if (payload.Length == 0)
			{
				return;
			}
			int last = indexes >> 4 & 15;
			int index = indexes & 15;
			if (index == 0)
			{
				this.blocks.Clear();
			}
			this.blocks.Add(payload);
			if (index < last)
			{
				replies.Add(Block(0, (byte)(last << 4 | index), new byte[0]));
				return;
			}
			byte[] command = this.blocks.SelectMany(b => b).ToArray();
			this.blocks.Clear();
			if (command.Length < 6)
			{
				return;
			}
			int length = command[3] << 8 | command[4];
			if (command.Length < length + 6 || Crc8(command, 0, length + 5) != command[length + 5])
			{
				return;
			}
			foreach (byte[] frame in this.Answer(command[0], ToHex(command, 5, length)))
			{
				replies.Add(Block(0, 0, frame));
			}
		}

		/// <summary>The frames that answer one command: its reply, or the reader's own request that
		/// follows from it (which the SDK takes as the answer).</summary>
		private List<byte[]> Answer(byte code, string body)
		{
			Dictionary<string, string> request = ParseTlv(body);
			List<byte[]> frames = new List<byte[]>();
			switch (code)
			{
				case ReaderCodes.DeviceInfo:
					{
						// Each field the SDK asks for that the reader has, from its state.
						Dictionary<string, string> fields = this.DeviceFields();
						string answer = string.Empty;
						foreach (string tag in TagList(Get(request, ReaderTags.TagList)).Where(fields.ContainsKey))
						{
							answer += Tlv(tag, fields[tag]);
						}
						frames.Add(Frame(code, 0, answer));
						break;
					}
				case ReaderCodes.CardModeStatus:
					{
						// Check card: the reader waits in the mode asked for, then reports the card
						// in its slot as that mode can read it.
						string modeHex = Get(request, ReaderTags.CheckCardMode);
						int mode = modeHex != null && modeHex.Length == 2 ? Convert.ToInt32(modeHex, 16) : 3;
						frames.Add(Frame(code, 0, Tlv(ReaderTags.CheckCardMode, mode.ToString("X2"))));
						frames.Add(Frame(ReaderCodes.CheckCardResult, 0, this.CheckCardResult(mode)));
						break;
					}
				case ReaderCodes.TransactionData:
					{
						// EMV start: the card's applications are offered for selection.
						byte[] names = this.card.Applications.SelectMany(a => Encoding.ASCII.GetBytes(a.Key).Concat(new byte[] { 0 })).ToArray();
						string fallback = this.card.Applications.Count > 1 ? "00" : "01";
						frames.Add(Frame(ReaderCodes.SelectApplication, 0, Tlv(ReaderTags.ApplicationNames, ToHex(names, 0, names.Length)) + Tlv(ReaderTags.FallbackFlag, fallback)));
						break;
					}
				case ReaderCodes.ApplicationIndex:
					{
						// The application chosen; then the amount is asked for.
						string index = Get(request, ReaderTags.ApplicationIndex);
						this.selectedApplication = index == null ? 0 : Convert.ToInt32(index, 16);
						frames.Add(Frame(ReaderCodes.SignRequest, 0, string.Empty));
						break;
					}
				case ReaderCodes.Amount:
					{
						// The amount (EMV tag 9F02): the final confirmation is asked for, then online
						// authorisation with the amount, PAN and the selected application's AID.
						this.amount = Get(request, "9F02") ?? "000000000000";
						string aid = this.card.Applications[Math.Min(this.selectedApplication, this.card.Applications.Count - 1)].Value;
						frames.Add(Frame(ReaderCodes.KeyRequest, 0, string.Empty));
						frames.Add(Frame(ReaderCodes.RawData, 0, Tlv("9F02", this.amount) + Tlv("5A", this.card.Pan) + Tlv("4F", aid)));
						break;
					}
				case ReaderCodes.OnlineResult:
					{
						// Authorisation response code 8A "00" approves (result 0), anything else
						// declines (result 2); the transaction is kept as an EMV report.
						string responseCode = Get(ParseTlv(Get(request, ReaderTags.OnlineResponse) ?? string.Empty), "8A");
						string result = responseCode == Hex("00") ? "00" : "02";
						this.reports.Add(Tlv("9F02", this.amount) + Tlv("5A", this.card.Pan) + Tlv("8A", responseCode ?? string.Empty));
						frames.Add(Frame(ReaderCodes.DeviceError, 0, Tlv(ReaderTags.ErrorType, result)));
						break;
					}
				case ReaderCodes.ApplicationList:
					{
						// The CA public keys in the reader's store.
						frames.Add(Frame(code, 0, Tlv(ReaderTags.Status, "00") + string.Concat(this.capks.Select(CapkTlv))));
						break;
					}
				case ReaderCodes.CardRecord:
					{
						// A CA public key: stored (replacing one of the same location).
						string location = Get(request, ReaderTags.CardTag4);
						this.capks.RemoveAll(c => Get(c, ReaderTags.CardTag4) == location);
						this.capks.Add(request);
						frames.Add(Frame(ReaderCodes.ConfigResult, 0, Tlv(ReaderTags.Status, "00")));
						break;
					}
				case ReaderCodes.CapkDetail:
					{
						Dictionary<string, string> capk = this.capks.FirstOrDefault(c => Get(c, ReaderTags.CardTag4) == Get(request, ReaderTags.CapkLocation));
						frames.Add(Frame(ReaderCodes.SingleApplication, 0, capk == null ? Tlv(ReaderTags.Status, "01") : Tlv(ReaderTags.Status, "00") + CapkTlv(capk)));
						break;
					}
				case ReaderCodes.CapkLocation:
					{
						// The location of the key with this RID and index.
						Dictionary<string, string> capk = this.capks.FirstOrDefault(c => Get(c, ReaderTags.CardTag6) == Get(request, ReaderTags.CapkRid) && Get(c, ReaderTags.CardTag3) == Get(request, ReaderTags.CapkIndex));
						frames.Add(Frame(ReaderCodes.SessionState, 0, capk == null ? Tlv(ReaderTags.Status, "01") : Tlv(ReaderTags.Status, "00") + Tlv(ReaderTags.QueryTag, Get(capk, ReaderTags.CardTag4))));
						break;
					}
				case ReaderCodes.TerminalInfo:
					{
						// PIN entry on the reader's keypad, then its result (the SDK's wire numbers: 0
						// entered, 1 bypassed, 3 timed out, 4 wrong length) with the PIN block.
						frames.Add(Frame(ReaderCodes.PinEntryStatus, 0, Tlv(ReaderTags.Status, "00") + Tlv(ReaderTags.PinMethod, "00")));
						string pin = Keypad;
						string result = pin == null ? "03" : pin.Length == 0 ? "01" : pin.Length < 4 || pin.Length > 12 ? "04" : "00";
						string block = result == "00" ? Tlv(ReaderTags.IccData, this.PinBlock(pin)) + Tlv(ReaderTags.PinKeySerial, KeySerial) : string.Empty;
						frames.Add(Frame(ReaderCodes.TransactionResult, 0, Tlv(ReaderTags.TransactionResult, result) + block));
						break;
					}
				case ReaderCodes.GetStatus:
					{
						// Phone number entry on the keypad, once started: the digits typed, one byte
						// each; an empty entry bypasses (4); with nothing typed the reader waits.
						frames.Add(Frame(ReaderCodes.ConfirmAmountStatus, 0, Tlv(ReaderTags.Status, "00")));
						if (Keypad == null)
						{
							this.waitingFor = code;
						}
						else
						{
							frames.Add(Frame(ReaderCodes.ConfirmAmount, 0, Tlv(ReaderTags.ConfirmResult, Keypad.Length == 0 ? "04" : "00") + Tlv(ReaderTags.ConfirmData, string.Concat(Keypad.Select(c => (c - '0').ToString("X2"))))));
						}
						break;
					}
				case ReaderCodes.Cancel:
					{
						// The command named is cancelled: a waiting phone number entry ends
						// cancelled (2), account selection and amount input are switched off.
						byte cancelled = Convert.ToByte(Get(request, ReaderTags.CancelledCommand) ?? "00", 16);
						if (cancelled == ReaderCodes.AccountSelection || cancelled == ReaderCodes.InputAmount)
						{
							bool on = cancelled == ReaderCodes.AccountSelection ? this.accountSelection : this.inputAmount;
							this.accountSelection &= cancelled != ReaderCodes.AccountSelection;
							this.inputAmount &= cancelled != ReaderCodes.InputAmount;
							frames.Add(Frame(cancelled == ReaderCodes.AccountSelection ? ReaderCodes.FinishStatus : ReaderCodes.FinalStatus, 0, Tlv(ReaderTags.Status, on ? "00" : "01")));
						}
						else if (cancelled == this.waitingFor && cancelled == ReaderCodes.GetStatus)
						{
							this.waitingFor = 0;
							frames.Add(Frame(ReaderCodes.ConfirmAmount, 0, Tlv(ReaderTags.ConfirmResult, "02")));
						}
						else
						{
							frames.Add(Frame(ReaderCodes.CancelStatus, 0, Tlv(ReaderTags.Status, "00")));
						}
						break;
					}
				case ReaderCodes.PowerOnIcc:
					{
						// The chip's answer to reset, its length and the key serial; no chip fails.
						this.iccPowered = this.card.Atr != null;
						string atr = this.card.Atr ?? string.Empty;
						frames.Add(Frame(ReaderCodes.KeyStatus, 0, Tlv(ReaderTags.Status, this.iccPowered ? "00" : "01") + Tlv(ReaderTags.KeyCheckValue, atr) + Tlv(ReaderTags.KeyCount, (atr.Length / 2).ToString("X2")) + Tlv(ReaderTags.TrackKeySerial, KeySerial)));
						break;
					}
				case ReaderCodes.PowerOffIcc:
					{
						frames.Add(Frame(ReaderCodes.ClearResult, 0, Tlv(ReaderTags.Status, this.iccPowered ? "00" : "01")));
						this.iccPowered = false;
						break;
					}
				case ReaderCodes.Apdu:
					{
						// The chip answers a SELECT by name with 9000 for an application it holds
						// and 6A82 for any other; other instructions are not supported (6D00).
						string apdu = Get(request, ReaderTags.ApduCommand) ?? string.Empty;
						string aid = apdu.Length > 10 ? apdu.Substring(10) : null;
						string answer = !apdu.StartsWith("00A40400") ? "6D00" : this.card.Applications.Any(a => aid == a.Value) ? Tlv("6F", Tlv("84", aid)) + "9000" : "6A82";
						string index = Get(request, ReaderTags.ApduIndex);
						frames.Add(Frame(ReaderCodes.EncryptionStatus, 0, this.iccPowered ? Tlv(ReaderTags.Status, "00") + Tlv(ReaderTags.EncryptedBlock, answer) + (index == null ? string.Empty : Tlv(ReaderTags.EncryptionIndex, index)) : Tlv(ReaderTags.Status, "01")));
						break;
					}
				case ReaderCodes.TagQuery:
					frames.Add(Frame(ReaderCodes.ReadTags, 0, this.ReadSettings(request)));
					break;
				case ReaderCodes.RawTlv:
					{
						// Settings written: each is stored; the WiFi settings and a list of settings (an
						// AID record) are reported one by one, the GPRS settings and a terminal setting
						// by one status.
						string list = Get(request, ReaderTags.RawTlvListTag);
						Dictionary<string, string> written = ParseTlv(list ?? Get(request, ReaderTags.RawTlvTag) ?? string.Empty);
						foreach (KeyValuePair<string, string> setting in written)
						{
							this.settings[setting.Key] = setting.Value;
						}
						string statuses = string.Concat(written.Keys.Select(t => Tlv(t, "00")));
						string answer = list != null || written.Keys.Any(IsWifi) ? Tlv(ReaderTags.Status, "00") + Tlv(ReaderTags.TagValues, statuses) : written.ContainsKey(ReaderTags.Gprs) ? Tlv(ReaderTags.Status, "00") + Tlv(ReaderTags.ReadValues, statuses) : Tlv(ReaderTags.WriteStatus, written.Count == 1 ? "00" : "04");
						frames.Add(Frame(ReaderCodes.WriteTags, 0, answer));
						break;
					}
				case ReaderCodes.InjectKey:
					{
						// A session key is taken when its check value (the first three bytes of
						// zeros enciphered under it) matches; it then enciphers PINs.
						byte[] key = Convert.FromHexString(Get(request, ReaderTags.SessionKey) ?? string.Empty);
						bool ok = key.Length == 16 && Convert.ToHexString(Encipher(key, new byte[8])).StartsWith(Get(request, ReaderTags.SessionKeyCheck) ?? "-", StringComparison.OrdinalIgnoreCase);
						this.pinKey = ok ? key : this.pinKey;
						frames.Add(Frame(ReaderCodes.KeyInjected, 0, Tlv(ReaderTags.Status, ok ? "00" : "01")));
						break;
					}
				case ReaderCodes.EncryptPin:
					{
						string pin = FromHexOrText(Get(request, ReaderTags.Pin));
						bool ok = pin.Length >= 4 && pin.Length <= 12 && pin.All(char.IsAsciiDigit);
						frames.Add(Frame(ReaderCodes.ExportResult, 0, ok ? Tlv(ReaderTags.Status, "00") + Tlv(ReaderTags.ExportData, this.PinBlock(pin, FromHexOrText(Get(request, ReaderTags.Pan)))) : Tlv(ReaderTags.Status, "01") + Tlv(ReaderTags.ErrorStatus, "04")));
						break;
					}
				case ReaderCodes.EncryptData:
					{
						// The data, zero padded to 8 bytes, enciphered under the data key.
						byte[] data = Convert.FromHexString(Get(request, ReaderTags.PlainData) ?? string.Empty);
						Array.Resize(ref data, (data.Length + 7) / 8 * 8);
						frames.Add(Frame(ReaderCodes.TransactionSummary, 0, Tlv(ReaderTags.Status, "00") + Tlv(ReaderTags.IccData, Convert.ToHexString(Encipher(this.dataKey, data))) + Tlv(ReaderTags.PinKeySerial, KeySerial) + Tlv(ReaderTags.RandomNumberReply, Get(request, ReaderTags.RandomNumber) ?? string.Empty)));
						break;
					}
				case ReaderCodes.NfcDetect:
					{
						// A contactless card is detected (1) with its UID and first NDEF record; else the
						// detection times out (4).
						bool tap = this.card.NfcUid != null;
						frames.Add(Frame(ReaderCodes.BufferNotice, 0, Tlv(ReaderTags.BufferSourceType, tap ? "01" : "04") + (tap ? Tlv(ReaderTags.BufferData, this.card.NfcUid) + Tlv(ReaderTags.TapData, this.card.Ndef[0]) : string.Empty)));
						break;
					}
				case ReaderCodes.NfcExchange:
					{
						// The card's NDEF records: the first (read mode 0) or the next one (1); past
						// the last, or with no contactless card, the read fails.
						this.ndefIndex = Get(request, ReaderTags.NdefReadMode) == "01" ? this.ndefIndex + 1 : 0;
						bool read = this.card.NfcUid != null && this.ndefIndex < this.card.Ndef.Count;
						frames.Add(Frame(ReaderCodes.UpdateStatus, 0, read ? Tlv(ReaderTags.Status, "00") + Tlv(ReaderTags.ResultData, this.card.Ndef[this.ndefIndex]) : Tlv(ReaderTags.Status, "01") + Tlv(ReaderTags.ErrorMessage, Hex("no record"))));
						break;
					}
				case ReaderCodes.PowerDown:
					frames.Add(Frame(ReaderCodes.PauseRequest, 0, string.Empty));
					break;
				case ReaderCodes.Standby:
					frames.Add(Frame(ReaderCodes.CommitRequest, 0, string.Empty));
					break;
				case ReaderCodes.ReportList:
					{
						// The report list frame carries the key serials and, as key profile, the
						// number of EMV reports kept.
						frames.Add(Frame(ReaderCodes.ReaderVersions, 0, Tlv(ReaderTags.PinKeySerial, KeySerial) + Tlv(ReaderTags.TrackKeySerial, KeySerial) + Tlv(ReaderTags.EmvKeySerial, KeySerial) + Tlv(ReaderTags.KeyProfile, this.reports.Count.ToString("X2")) + Tlv(ReaderTags.DataKeySerial, KeySerial)));
						break;
					}
				case ReaderCodes.Report:
					{
						// The EMV report of that number (1 is the first kept); empty when there is none.
						int number = Convert.ToInt32(Get(request, ReaderTags.ApplicationIndex) ?? "00", 16);
						frames.Add(Frame(ReaderCodes.ReadValue, 0, Tlv(ReaderTags.ReadValue, number >= 1 && number <= this.reports.Count ? this.reports[number - 1] : string.Empty)));
						break;
					}
				case ReaderCodes.CardData:
					{
						// The card's EMV data: PAN, expiry, track 2 equivalent.
						string data = Tlv("5A", this.card.Pan) + Tlv("5F24", this.card.Expiry) + Tlv("57", this.card.Pan + "D" + this.card.Expiry + "201");
						frames.Add(Frame(ReaderCodes.TrackData, 0, this.card.Atr == null ? string.Empty : Tlv(ReaderTags.TrackPayload, data.Length % 2 == 0 ? data : data + "F")));
						break;
					}
				case ReaderCodes.AccountSelection:
					this.accountSelection = true;
					frames.Add(Frame(ReaderCodes.InstallComplete, 0, Tlv(ReaderTags.Status, "00")));
					break;
				case ReaderCodes.InputAmount:
					this.inputAmount = true;
					frames.Add(Frame(ReaderCodes.GeneralStatus, 0, Tlv(ReaderTags.Status, "00") + Tlv(ReaderTags.RequestedCommand, code.ToString("X2") + "00")));
					break;
				case ReaderCodes.Led:
					{
						// Each LED (1 to 4) takes its mode; the first other LED number fails the request.
						string wrong = ParseTlvList(body).Where(e => e.Key == ReaderTags.LedMode).Select(e => e.Value.Substring(0, 2)).FirstOrDefault(n => Convert.ToInt32(n, 16) < 1 || Convert.ToInt32(n, 16) > Leds);
						frames.Add(Frame(ReaderCodes.ActionResult, 0, wrong == null ? Tlv(ReaderTags.Status, "00") : Tlv(ReaderTags.Status, "01") + Tlv(ReaderTags.ErrorStatus, wrong)));
						break;
					}
				case ReaderCodes.Configuration:
					{
						// Printing: the number of receipts asked for; the data of the first is
						// asked for.
						this.receipts = Convert.ToInt32(Get(request, ReaderTags.PrintCount) ?? "01", 16);
						this.receiptIndex = 0;
						frames.Add(this.PrintDataRequest());
						break;
					}
				case ReaderCodes.PrintChunk:
					{
						// Receipt data in chunks: the next chunk is asked for until the last one has
						// come; then the receipt is printed and reported.
						int last = Convert.ToInt32(Get(request, ReaderTags.ChunkLast) ?? "00", 16);
						int index = Convert.ToInt32(Get(request, ReaderTags.ChunkIndex) ?? "00", 16);
						if (index < last)
						{
							// The SDK reads the chunk number's hex digits as a decimal number (BCD).
							string next = (index + 1).ToString();
							frames.Add(Frame(ReaderCodes.PinProgress, 0, Tlv(ReaderTags.NextChunk, next.Length % 2 == 0 ? next : "0" + next)));
						}
						else
						{
							this.receiptIndex++;
							frames.Add(Frame(ReaderCodes.BatteryStatus, 0, Tlv(ReaderTags.BatteryState, "00")));
							if (this.receiptIndex < this.receipts)
							{
								frames.Add(this.PrintDataRequest());
							}
						}
						break;
					}
				default:
					// Any other command is accepted; the SDK's acknowledgements of the reader's own
					// requests get no answer.
					if (!ReaderCodes.Acknowledgements.Contains(code))
					{
						frames.Add(Frame(ReaderCodes.CommandStatus, 0, Tlv(ReaderTags.Status, "00")));
					}
					break;
			}
			return frames;
		}

		private byte[] PrintDataRequest()
		{
			return Frame(ReaderCodes.PinProgress, 0, Tlv(ReaderTags.PinMode, "00") + Tlv(ReaderTags.PinLength, (this.receiptIndex + 1).ToString("X2")));
		}

		/// <summary>The reader's fields by device-info tag: texts as ASCII, the flags as one byte,
		/// the battery as voltage text and as a percentage of the 3.4-4.2 V range.</summary>
		private Dictionary<string, string> DeviceFields()
		{
			int percent = (int)Math.Round(Math.Clamp((BatteryVolts - 3.4) / 0.8, 0, 1) * 100);
			return new Dictionary<string, string>
			{
				{ ReaderTags.Uid, Hex(Serial) },
				{ ReaderTags.ProductId, Hex(Model) },
				{ ReaderTags.FirmwareVersion, Hex(Firmware) },
				{ ReaderTags.ModelName, Hex(Model) },
				{ ReaderTags.VendorName, Hex(Name) },
				{ ReaderTags.BatteryVoltageText, Hex(BatteryVolts.ToString("0.00", CultureInfo.InvariantCulture)) },
				{ ReaderTags.BatteryPercentage, Hex(percent.ToString()) },
				{ ReaderTags.ChargingFlag, "00" },
				{ ReaderTags.UsbFlag, "00" },
				{ ReaderTags.BuildVersion, Hex(Firmware) },
				{ ReaderTags.BluetoothName, Hex(this.portName) },
				{ ReaderTags.SerialText, Hex(Serial) },
				{ ReaderTags.PinKeySerial, KeySerial }
			};
		}

		/// <summary>Settings asked for: an AID record by its index (its AID, the other fields
		/// not found), the GPRS settings, the WiFi settings, or one terminal setting.</summary>
		private string ReadSettings(Dictionary<string, string> request)
		{
			List<string> tags = TagList(Get(request, ReaderTags.TagList));
			string index = Get(request, ReaderTags.AidIndex);
			if (index != null)
			{
				int number = Convert.ToInt32(index, 16);
				string aid = number >= 1 && number <= this.card.Applications.Count ? this.card.Applications[number - 1].Value : null;
				string found = aid == null ? string.Empty : Tlv(ReaderTags.Aid, aid);
				string missing = string.Concat(tags.Where(t => aid == null || t != ReaderTags.Aid).Select(t => Tlv(t, "01")));
				return Tlv(ReaderTags.Status, "00") + Tlv(ReaderTags.NamedValues, found) + Tlv(ReaderTags.NamedStatuses, missing);
			}
			string values = string.Concat(tags.Where(this.settings.ContainsKey).Select(t => Tlv(t, this.settings[t])));
			if (tags.Contains(ReaderTags.Gprs))
			{
				return Tlv(ReaderTags.Status, "00") + Tlv(ReaderTags.ReadValues, values);
			}
			if (tags.Any(IsWifi))
			{
				return Tlv(ReaderTags.Status, "00") + Tlv(ReaderTags.TagValues, values);
			}
			return values.Length == 0 ? Tlv(ReaderTags.ReadStatus, "01") : Tlv(ReaderTags.ReadStatus, "00") + values;
		}

		private static bool IsWifi(string tag)
		{
			return tag == ReaderTags.WifiSsid || tag == ReaderTags.WifiPassword || tag == ReaderTags.WifiUrl || tag == ReaderTags.WifiPort;
		}

		/// <summary>A CA public key as the SDK lists it: location first, then RID, index, exponent,
		/// modulus, check value and size.</summary>
		private static string CapkTlv(Dictionary<string, string> capk)
		{
			string[] order = { ReaderTags.CardTag4, ReaderTags.CardTag6, ReaderTags.CardTag3, ReaderTags.CardTag2, ReaderTags.CardTag5, ReaderTags.CardTag1, ReaderTags.CardTag7 };
			return string.Concat(order.Where(capk.ContainsKey).Select(t => Tlv(t, capk[t])));
		}

		/// <summary>ISO 9564 format 0 PIN block of the PIN and the PAN (the card's by default),
		/// enciphered under the PIN key.</summary>
		private string PinBlock(string pin, string pan = null)
		{
			pan = pan ?? this.card.Pan;
			byte[] pinField = Convert.FromHexString(("0" + pin.Length.ToString("X") + pin).PadRight(16, 'F'));
			byte[] panField = Convert.FromHexString("0000" + pan.Substring(pan.Length - 13, 12));
			return Convert.ToHexString(Encipher(this.pinKey, pinField.Select((b, i) => (byte)(b ^ panField[i])).ToArray()));
		}

		/// <summary>Triple DES (two-key) in ECB mode.</summary>
		private static byte[] Encipher(byte[] key, byte[] data)
		{
			using (TripleDES des = TripleDES.Create())
			{
				des.Key = key.Concat(key.Take(8)).ToArray();
				return des.EncryptEcb(data, PaddingMode.None);
			}
		}

		/// <summary>A field the SDK sends as hex when the text was hex of even length and as ASCII
		/// otherwise (so digits of odd length come as ASCII).</summary>
		private static string FromHexOrText(string hex)
		{
			string text = hex == null ? string.Empty : Encoding.ASCII.GetString(Convert.FromHexString(hex));
			return hex != null && hex.All(char.IsAsciiDigit) && !(text.Length % 2 == 1 && text.All(char.IsAsciiDigit)) ? hex : text;
		}

		/// <summary>Card status by mode (the SDK's mode numbers: 1 swipe, 2 insert, 3 swipe or
		/// insert, 4 tap, 5 swipe or tap, 6 insert or tap, 7 any, 9 manual PAN entry): a mode that
		/// can insert finds the chip card, else a tap reads it, else manual entry takes its PAN;
		/// swipe alone cannot read a chip card.</summary>
		private string CheckCardResult(int mode)
		{
			if (mode == 2 || mode == 3 || mode == 6 || mode == 7)
			{
				return Tlv(ReaderTags.CardStatus, "01");
			}
			if (mode == 4 || mode == 5)
			{
				return Tlv(ReaderTags.CardStatus, "03") + Tlv(ReaderTags.TapData, Tlv("5A", this.card.Pan));
			}
			if (mode == 9)
			{
				string masked = this.card.Pan.Substring(0, 6) + new string('F', this.card.Pan.Length - 10) + this.card.Pan.Substring(this.card.Pan.Length - 4);
				return Tlv(ReaderTags.CardStatus, "04") + Tlv(ReaderTags.MaskedPan, masked) + Tlv(ReaderTags.PanEntryMode, "01");
			}
			return Tlv(ReaderTags.CardStatus, "FC");
		}

		/// <summary>A command frame: code, channel, status 00, length, body, CRC-8.</summary>
		public static byte[] Frame(byte code, byte channel, string bodyHex)
		{
			byte[] body = Convert.FromHexString(bodyHex);
			byte[] frame = new byte[body.Length + 6];
			frame[0] = code;
			frame[1] = channel;
			frame[2] = 0x00;
			frame[3] = (byte)(body.Length >> 8);
			frame[4] = (byte)body.Length;
			Array.Copy(body, 0, frame, 5, body.Length);
			frame[frame.Length - 1] = Crc8(frame, 0, frame.Length - 1);
			return frame;
		}

		/// <summary>A block of the link: header, indexes, length, payload, CRC-8.</summary>
		public static byte[] Block(byte header, byte indexes, byte[] payload)
		{
			byte[] block = new byte[payload.Length + 5];
			block[0] = header;
			block[1] = indexes;
			block[2] = (byte)(payload.Length >> 8);
			block[3] = (byte)payload.Length;
			Array.Copy(payload, 0, block, 4, payload.Length);
			block[block.Length - 1] = Crc8(block, 0, block.Length - 1);
			return block;
		}

		public static string Tlv(string tag, string valueHex)
		{
			int length = valueHex.Length / 2;
			string lengthHex = length < 0x80 ? length.ToString("X2") : length < 0x100 ? "81" + length.ToString("X2") : "82" + length.ToString("X4");
			return tag + lengthHex + valueHex;
		}

		private static string Hex(string text)
		{
			return Convert.ToHexString(Encoding.ASCII.GetBytes(text));
		}

		private static string ToHex(byte[] data, int offset, int count)
		{
			return Convert.ToHexString(data, offset, count);
		}

		private static string Get(Dictionary<string, string> map, string key)
		{
			string value;
			return map.TryGetValue(key, out value) ? value : null;
		}

		/// <summary>BER-TLV tag (one byte, or more while the low five bits are all set and the
		/// following bytes have their high bit set).</summary>
		private static int TagLength(string hex, int pos)
		{
			int i = pos + 2;
			if ((Convert.ToByte(hex.Substring(pos, 2), 16) & 0x1F) == 0x1F)
			{
				while (i + 2 <= hex.Length && (Convert.ToByte(hex.Substring(i, 2), 16) & 0x80) != 0)
				{
					i += 2;
				}
				i += 2;
			}
			return i - pos;
		}

		/// <summary>Tag to value hex (the last of a repeated tag); an empty map when the text is not TLV.</summary>
		public static Dictionary<string, string> ParseTlv(string hex)
		{
			Dictionary<string, string> map = new Dictionary<string, string>();
			foreach (KeyValuePair<string, string> entry in ParseTlvList(hex))
			{
				map[entry.Key] = entry.Value;
			}
			return map;
		}

		/// <summary>The tag and value hex of each entry in order; empty when the text is not TLV.</summary>
		public static List<KeyValuePair<string, string>> ParseTlvList(string hex)
		{
			List<KeyValuePair<string, string>> list = new List<KeyValuePair<string, string>>();
			try
			{
				int pos = 0;
				while (pos < hex.Length)
				{
					int tagLength = TagLength(hex, pos);
					string tag = hex.Substring(pos, tagLength).ToUpperInvariant();
					pos += tagLength;
					int length = Convert.ToByte(hex.Substring(pos, 2), 16);
					pos += 2;
					if (length > 0x80)
					{
						int count = length & 0x7F;
						length = Convert.ToInt32(hex.Substring(pos, count * 2), 16);
						pos += count * 2;
					}
					list.Add(new KeyValuePair<string, string>(tag, hex.Substring(pos, length * 2)));
					pos += length * 2;
				}
			}
			catch (ArgumentOutOfRangeException)
			{
				return new List<KeyValuePair<string, string>>();
			}
			catch (FormatException)
			{
				return new List<KeyValuePair<string, string>>();
			}
			return list;
		}

		/// <summary>A value that is a list of tags, split into the tags.</summary>
		private static List<string> TagList(string hex)
		{
			List<string> tags = new List<string>();
			int pos = 0;
			while (hex != null && pos < hex.Length)
			{
				int tagLength = TagLength(hex, pos);
				tags.Add(hex.Substring(pos, tagLength).ToUpperInvariant());
				pos += tagLength;
			}
			return tags;
		}
	}
}
