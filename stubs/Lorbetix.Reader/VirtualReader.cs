// Stand-in for the card reader at the far end of the link (not a rebuilt device: a plain stand-in
// that lets the SDK's reader stack run). It answers the framing the SDK builds and reads: the
// AA..BB wrapped link handshake (answered with the 50 01 device-info frame), the block layer
// (header, length, payload, CRC-8; a zero-length block acknowledges a block) and the command
// frames inside (code, channel, status, length, TLV body, CRC-8). Every answer is computed from
// the request and from the reader's state (its card slot, its CA key store, the receipt being
// printed); the command codes and tags are those of ReaderProtocol.cs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace Lorbetix.Reader
{
	public sealed class VirtualReader
	{
		/// <summary>The card in the reader's slot: its applications (name and AID) and PAN.</summary>
		public sealed class Card
		{
			public List<KeyValuePair<string, string>> Applications = new List<KeyValuePair<string, string>>
			{
				new KeyValuePair<string, string>("CREDIT", "A0000000031010"),
				new KeyValuePair<string, string>("DEBIT", "A0000000032010")
			};
			public string Pan = "4761739001010119";
		}

		/// <summary>The card every new reader holds.</summary>
		public static Card DefaultCard = new Card();

		private readonly Action<byte[]> send;
		private readonly MemoryStream inbox = new MemoryStream();
		private readonly List<byte[]> blocks = new List<byte[]>();
		private readonly object sync = new object();
		private readonly Card card = DefaultCard;
		private readonly List<Dictionary<string, string>> capks = new List<Dictionary<string, string>>();
		private int payloadSize = 100;
		private string amount = "000000000000";
		private int selectedApplication;
		private int receipts;
		private int receiptIndex;

		private const string Name = "VirtualReader";
		private const string Model = "STAND-IN";
		private const string Firmware = "1.0.0";
		private readonly string portName;
		private const string Serial = "VR20260001";
		private const double BatteryVolts = 3.95;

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
						replies.Add(this.AnswerLinkParameters(link));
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
			Dictionary<string, string> request = ParseTlv(ToHex(command, 5, length));
			foreach (byte[] frame in this.Answer(command[0], request))
			{
				replies.Add(Block(0, 0, frame));
			}
		}

		/// <summary>The frames that answer one command: its reply, or the reader's own request that
		/// follows from it (which the SDK takes as the answer).</summary>
		private List<byte[]> Answer(byte code, Dictionary<string, string> request)
		{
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
						// The amount as sent, then the request for online authorisation: amount,
						// PAN and the selected application's AID as EMV tags.
						string value = request.Values.FirstOrDefault() ?? string.Empty;
						this.amount = value.PadLeft(12, '0');
						string aid = this.card.Applications[Math.Min(this.selectedApplication, this.card.Applications.Count - 1)].Value;
						frames.Add(Frame(ReaderCodes.RawData, 0, Tlv("9F02", this.amount) + Tlv("5A", this.card.Pan) + Tlv("4F", aid)));
						break;
					}
				case ReaderCodes.OnlineResult:
					{
						// Authorisation response code 8A "00" approves; anything else declines.
						string responseCode = request.Values.Select(v => ParseTlv(v)).Select(t => Get(t, "8A")).FirstOrDefault(v => v != null) ?? Get(request, "8A");
						string result = responseCode == Hex("00") ? "00" : "01";
						frames.Add(Frame(ReaderCodes.TransactionResult, 0, Tlv(ReaderTags.TransactionResult, result) + Tlv(ReaderTags.IccData, Tlv("9F02", this.amount))));
						break;
					}
				case ReaderCodes.ApplicationList:
					{
						// The CA public keys in the reader's store.
						string list = Tlv(ReaderTags.Status, "00");
						foreach (Dictionary<string, string> capk in this.capks)
						{
							foreach (string tag in new[] { ReaderTags.CardTag4, ReaderTags.CardTag6, ReaderTags.CardTag3, ReaderTags.CardTag2, ReaderTags.CardTag5, ReaderTags.CardTag1, ReaderTags.CardTag7 })
							{
								if (capk.ContainsKey(tag))
								{
									list += Tlv(tag, capk[tag]);
								}
							}
						}
						frames.Add(Frame(code, 0, list));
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
				case ReaderCodes.TerminalInfo:
					{
						// PIN entry on the reader's keypad, then its result.
						frames.Add(Frame(ReaderCodes.PinEntryStatus, 0, Tlv(ReaderTags.Status, "00") + Tlv(ReaderTags.PinMethod, "00")));
						frames.Add(Frame(ReaderCodes.PinEntryStatus, 0, Tlv(ReaderTags.Result, "00")));
						break;
					}
				case ReaderCodes.Configuration:
					{
						// Printing: the data of the first receipt is asked for.
						this.receipts = 1;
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
				{ ReaderTags.BatteryVoltageText, Hex(BatteryVolts.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)) },
				{ ReaderTags.BatteryPercentage, Hex(percent.ToString()) },
				{ ReaderTags.ChargingFlag, "00" },
				{ ReaderTags.UsbFlag, "00" },
				{ ReaderTags.BuildVersion, Hex(Firmware) },
				{ ReaderTags.BluetoothName, Hex(this.portName) },
				{ ReaderTags.SerialText, Hex(Serial) }
			};
		}

		private byte[] PrintDataRequest()
		{
			return Frame(ReaderCodes.PinProgress, 0, Tlv(ReaderTags.PinMode, "00") + Tlv(ReaderTags.PinLength, (this.receiptIndex + 1).ToString("X2")));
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

		/// <summary>Tag to value hex; an empty map when the text is not TLV.</summary>
		public static Dictionary<string, string> ParseTlv(string hex)
		{
			Dictionary<string, string> map = new Dictionary<string, string>();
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
					map[tag] = hex.Substring(pos, length * 2);
					pos += length * 2;
				}
			}
			catch (ArgumentOutOfRangeException)
			{
				return new Dictionary<string, string>();
			}
			catch (FormatException)
			{
				return new Dictionary<string, string>();
			}
			return map;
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
