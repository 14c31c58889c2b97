/*
 * Decodes one framed message from the card reader and turns it into a reply frame to the device
 * and, in most branches, a call on Presenter. HandleCommand parses the payload into TLV entries
 * with TlvParser2, picks a branch by comparing the command code with CommandCode values in one
 * long if/else chain, reads that branch's tags through TlvParser2.Find, and converts hex fields
 * with Convert.ToInt32(…, 16) and ByteConverter before answering through SendFrame,
 * SendFrameWithTail or SendByte. Several branches share CardCommander state: PendingCommand and
 * ChunkOffset for follow-up sends and retries, IsStarted for card reads, readMode and commands for
 * a two-step application list, logLines for log and audit listings, and ReadIndex, Cache and
 * SlotNumbers for paged reads. In most branches that test silent, the reply frame still goes out
 * and only the Presenter call is skipped.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

internal sealed partial class CardCommander
{
	/// <summary>
	/// Handles one incoming command; silent suppresses most Presenter notifications but not the
	/// protocol replies. The method returns nothing: each outcome reaches the rest of the program
	/// through SendFrame, SendByte, channel.SendCommand, SendCardData, SecurityState or a Presenter
	/// call.
	/// </summary>
	internal void HandleCommand(ApduCommand command, bool silent)
	{
		// Runs for every message, before the payload is checked, so even a message rejected with a
		// NAK below has passed through this call.
		SetLabel(StringTable.Get(-693133578));
		byte[] code = command.GetCode();
		// The payload bytes are turned into a hex string and split into TLV entries; the check
		// below treats a null list as a payload that could not be parsed.
		List<DeviceKey> tags = TlvParser2.ParseEntries(ByteConverter.ToHex(command.GetData()));
		// The four reply-frame codes carry a bare status byte instead of TLV data (their branches
		// read command.GetData() directly), so they are let through with a null list; any other
		// unparsable message gets a single NAK byte and nothing else.
		if (tags == null && !CommandComparer.Matches(code, CommandCode.ReplyStatusFrame) && !CommandComparer.Matches(code, CommandCode.ReplyCodeFrame) && !CommandComparer.Matches(code, CommandCode.ReplyModeFrame) && !CommandComparer.Matches(code, CommandCode.ReplyFinishFrame))
		{
			SendByte(Flags.Nak);
			return;
		}

		// An error status tag takes precedence for the device-initiated requests in the table
		// below: they are acknowledged on their paired reply code and reported as DeviceError
		// without reaching their normal branch. Codes not in the table fall through to the
		// dispatch chain with the error tag still present, and several of those branches read it
		// themselves.
		string status = TlvParser2.Find(tags, FieldTags.ErrorStatus)._label;
		if (status != null)
		{
			// Each request is followed by the reply that acknowledges it.
			byte[][] replyPairs =
			{
				CommandCode.Sync, CommandCode.SyncReply,
				CommandCode.DisplayRequest, CommandCode.DisplayRequestReply,
				CommandCode.SelectionRequest, CommandCode.SelectionRequestReply,
				CommandCode.CheckCardResult, CommandCode.CheckCardResultReply,
				CommandCode.TransactionResult, CommandCode.TransactionResultReply,
				CommandCode.PinProgress, CommandCode.PinProgressReply,
				CommandCode.BalanceStatus, CommandCode.BalanceStatusReply,
				CommandCode.BatteryStatus, CommandCode.BatteryStatusReply,
				CommandCode.VerifyRequest, CommandCode.VerifyRequestReply,
				CommandCode.OnlineResult, CommandCode.OnlineResultReply,
				CommandCode.AmountEntry, CommandCode.AmountEntryReply,
				CommandCode.ConfirmStatus, CommandCode.ConfirmStatusReply,
				CommandCode.SelectApplication, CommandCode.SelectApplicationReply,
				CommandCode.PinRequest, CommandCode.PinRequestReply,
				CommandCode.DeviceError, CommandCode.DeviceErrorReply,
				CommandCode.KeyRequest, CommandCode.KeyRequestReply,
				CommandCode.TrackData, CommandCode.TrackDataReply,
				CommandCode.RawData, CommandCode.RawDataReply,
				CommandCode.ConfirmAmount, CommandCode.ConfirmAmountReply,
				CommandCode.CardModeNotice, CommandCode.CardModeNoticeReply,
				CommandCode.SignRequest, CommandCode.SignRequestReply,
				CommandCode.DeviceText, CommandCode.DeviceTextReply,
				CommandCode.LogEntry, CommandCode.LogEntryReply,
				CommandCode.LogList, CommandCode.LogListReply,
				CommandCode.AuditList, CommandCode.AuditListReply,
				CommandCode.BatchResult, CommandCode.BatchResultReply,
				CommandCode.ReadRequest, CommandCode.ReadRequestReply,
				CommandCode.FinishStatus, CommandCode.FinishStatusReply,
				CommandCode.OpenRequest, CommandCode.OpenRequestReply,
				CommandCode.CloseRequest, CommandCode.CloseRequestReply,
				CommandCode.PauseRequest, CommandCode.PauseRequestReply,
				CommandCode.CommitRequest, CommandCode.CommitRequestReply,
				CommandCode.AbortRequest, CommandCode.AbortRequestReply,
				CommandCode.CardEvent, CommandCode.CardEventReply,
				CommandCode.ColorNotice, CommandCode.ColorNoticeReply,
				CommandCode.CompleteRequest, CommandCode.CompleteRequestReply
			};
			// Walks the table two entries at a time, so the array must keep an even length with
			// each request at an even index and its reply right after it; a request placed at an
			// odd index would be compared against replies and its own reply read from the next
			// pair.
			for (int i = 0; i < replyPairs.Length; i += 2)
			{
				if (CommandComparer.Matches(code, replyPairs[i]))
				{
					// The Ack is sent on the paired reply code before the error is reported, so
					// the device receives its acknowledgement even though the request itself is
					// not acted on.
					SendFrame(replyPairs[i + 1], Flags.Ack);
					// DescribeStatus turns the raw error tag into the message text; the return
					// below keeps the normal branch for this code from running as well.
					Presenter.ReportResult(ResultCode.DeviceError, ByteConverter.DescribeStatus(status));
					return;
				}
			}
		}

		// Device information response: every field is looked up, presence is recorded, present
		// fields are converted to text, and the result goes down one of four paths chosen by
		// IsKeyLoading, IsKeyLoaded and isReady.
		if (CommandComparer.Matches(code, CommandCode.DeviceInfo))
		{
			// Each lookup yields a null _label when its tag is missing from the message; the code
			// relies on that null to tell absent fields from present ones.
			string uid = TlvParser2.Find(tags, FieldTags.Uid)._label;
			string productId = TlvParser2.Find(tags, FieldTags.ProductId)._label;
			string bootloaderVersion = TlvParser2.Find(tags, FieldTags.BootloaderVersion)._label;
			string firmwareVersion = TlvParser2.Find(tags, FieldTags.FirmwareVersion)._label;
			string modelName = TlvParser2.Find(tags, FieldTags.ModelName)._label;
			string vendorName = TlvParser2.Find(tags, FieldTags.VendorName)._label;
			string keyProfile = TlvParser2.Find(tags, FieldTags.KeyProfile)._label;
			string batteryVoltage = TlvParser2.Find(tags, FieldTags.BatteryVoltageRaw)._label;
			string batteryText = TlvParser2.Find(tags, FieldTags.BatteryVoltageText)._label;
			string chargingFlag = TlvParser2.Find(tags, FieldTags.ChargingFlag)._label;
			string usbFlag = TlvParser2.Find(tags, FieldTags.UsbFlag)._label;
			string pinKeySerial = TlvParser2.Find(tags, FieldTags.PinKeySerial)._label;
			string trackKeySerial = TlvParser2.Find(tags, FieldTags.TrackKeySerial)._label;
			string emvKeySerial = TlvParser2.Find(tags, FieldTags.EmvKeySerial)._label;
			string macKeySerial = TlvParser2.Find(tags, FieldTags.MacKeySerial)._label;
			string dataKeySerial = TlvParser2.Find(tags, FieldTags.DataKeySerial)._label;
			string terminalSettingVersion = TlvParser2.Find(tags, FieldTags.TerminalSettingVersion)._label;
			string deviceSettingVersion = TlvParser2.Find(tags, FieldTags.DeviceSettingVersion)._label;
			string supportFlag = TlvParser2.Find(tags, FieldTags.SupportFlag)._label;
			string featureFlags = TlvParser2.Find(tags, FieldTags.FeatureFlags)._label;
			string buildVersion = TlvParser2.Find(tags, FieldTags.BuildVersion)._label;
			string buildDate = TlvParser2.Find(tags, FieldTags.BuildDate)._label;
			string csn = TlvParser2.Find(tags, FieldTags.CsnText)._label;
			string emvVersion = TlvParser2.Find(tags, FieldTags.EmvVersion)._label;
			string batteryPercentage = TlvParser2.Find(tags, FieldTags.BatteryPercentage)._label;
			string bluetoothAddress = TlvParser2.Find(tags, FieldTags.BluetoothAddress)._label;
			string bluetoothName = TlvParser2.Find(tags, FieldTags.BluetoothName)._label;
			string serialText = TlvParser2.Find(tags, FieldTags.SerialText)._label;
			string partNumber = TlvParser2.Find(tags, FieldTags.PartNumber)._label;
			string configVersion = TlvParser2.Find(tags, FieldTags.ConfigVersion)._label;
			string secureVersion = TlvParser2.Find(tags, FieldTags.SecureVersion)._label;

			// Presence is captured here, before the conversions below replace nulls with empty
			// strings; after that step an absent tag and a tag with an empty value look the same,
			// and only the has* flags decide which keys go into the info dictionary.
			bool hasUid = uid != null;
			bool hasProductId = productId != null;
			bool hasBootloaderVersion = bootloaderVersion != null;
			bool hasFirmwareVersion = firmwareVersion != null;
			bool hasModelName = modelName != null;
			bool hasVendorName = vendorName != null;
			bool hasKeyProfile = keyProfile != null;
			bool hasBatteryVoltage = batteryVoltage != null;
			bool hasBatteryText = batteryText != null;
			bool hasChargingFlag = chargingFlag != null;
			bool hasUsbFlag = usbFlag != null;
			bool hasPinKeySerial = pinKeySerial != null;
			bool hasTrackKeySerial = trackKeySerial != null;
			bool hasEmvKeySerial = emvKeySerial != null;
			bool hasMacKeySerial = macKeySerial != null;
			bool hasDataKeySerial = dataKeySerial != null;
			bool hasTerminalSettingVersion = terminalSettingVersion != null;
			bool hasDeviceSettingVersion = deviceSettingVersion != null;
			bool hasSupportFlag = supportFlag != null;
			bool hasFeatureFlags = featureFlags != null;
			bool hasBuildVersion = buildVersion != null;
			bool hasBuildDate = buildDate != null;
			bool hasCsn = csn != null;
			bool hasEmvVersion = emvVersion != null;
			bool hasBatteryPercentage = batteryPercentage != null;
			bool hasBluetoothAddress = bluetoothAddress != null;
			bool hasBluetoothName = bluetoothName != null;
			bool hasSerialText = serialText != null;
			bool hasPartNumber = partNumber != null;
			bool hasConfigVersion = configVersion != null;
			bool hasSecureVersion = secureVersion != null;

			// Fields that arrive as hex-encoded text are decoded with FromHex and ToAscii or with
			// HexToAscii; uid, bootloaderVersion, the key serials, keyProfile, the Bluetooth
			// fields and secureVersion are passed on as the hex strings received.
			uid = uid == null ? string.Empty : uid;
			productId = productId == null ? string.Empty : ByteConverter.ToAscii(ByteConverter.FromHex(productId));
			bootloaderVersion = bootloaderVersion == null ? string.Empty : bootloaderVersion;
			// Each flag test compares one byte of the hex string (slices 0–2, 2–4 and 4–6 for the
			// three feature entries, 0–2 for the others) with one table string and stores
			// bool.ToString(), so the stored value is "True" or "False"; an absent flag tag gives
			// an empty string instead.
			string firstFeature = featureFlags != null ? DictionaryHelper.Slice(featureFlags, 0, 2).Equals(StringTable.Get(-693133632)).ToString() : string.Empty;
			string secondFeature = featureFlags != null ? DictionaryHelper.Slice(featureFlags, 2, 4).Equals(StringTable.Get(-693133632)).ToString() : string.Empty;
			string thirdFeature = featureFlags != null ? DictionaryHelper.Slice(featureFlags, 4, 6).Equals(StringTable.Get(-693133632)).ToString() : string.Empty;
			string supportText = supportFlag != null ? DictionaryHelper.Slice(supportFlag, 0, 2).Equals(StringTable.Get(-693133632)).ToString() : string.Empty;
			// Stays empty unless a percentage or a usable voltage is found further down.
			string batteryLevel = string.Empty;
			modelName = modelName == null ? string.Empty : ByteConverter.ToAscii(ByteConverter.FromHex(modelName));
			vendorName = vendorName == null ? string.Empty : ByteConverter.ToAscii(ByteConverter.FromHex(vendorName));
			string usbText = usbFlag != null ? DictionaryHelper.Slice(usbFlag, 0, 2).Equals(StringTable.Get(-693133632)).ToString() : string.Empty;
			string chargingText = chargingFlag != null ? DictionaryHelper.Slice(chargingFlag, 0, 2).Equals(StringTable.Get(-693133632)).ToString() : string.Empty;
			batteryText = batteryText == null ? string.Empty : ByteConverter.ToAscii(ByteConverter.FromHex(batteryText));
			// A decoded battery text, when present and non-empty, is used as the voltage as is;
			// otherwise the raw hex reading is scaled. Example: raw "1000" is 4096, and 4096 / 47
			// × 69 / 5 × 3 / 4.096 = 880.85; Math.Round gives 881 (it rounds half to even, which
			// only matters at exactly .5) and dividing by 1000 gives 0.881, formatted with the
			// invariant culture so the separator is '.'. With neither tag present the voltage is
			// empty.
			batteryVoltage = batteryText.Equals(string.Empty) ? batteryVoltage == null ? string.Empty : (Math.Round(Convert.ToInt32(batteryVoltage, 16) / 47d * 69d / 5d * 3d / 4.096) / 1000d).ToString(CultureInfo.InvariantCulture) : batteryText;
			firmwareVersion = firmwareVersion == null ? string.Empty : ByteConverter.ToAscii(ByteConverter.FromHex(firmwareVersion));
			pinKeySerial = pinKeySerial == null ? string.Empty : pinKeySerial;
			emvKeySerial = emvKeySerial == null ? string.Empty : emvKeySerial;
			trackKeySerial = trackKeySerial == null ? string.Empty : trackKeySerial;
			dataKeySerial = dataKeySerial == null ? string.Empty : dataKeySerial;
			keyProfile = keyProfile == null ? string.Empty : keyProfile;
			buildVersion = buildVersion == null ? string.Empty : ByteConverter.ToAscii(ByteConverter.FromHex(buildVersion));
			buildDate = buildDate == null ? string.Empty : ByteConverter.ToAscii(ByteConverter.FromHex(buildDate));
			deviceSettingVersion = deviceSettingVersion == null ? string.Empty : ByteConverter.ToAscii(ByteConverter.FromHex(deviceSettingVersion));
			terminalSettingVersion = terminalSettingVersion == null ? string.Empty : ByteConverter.ToAscii(ByteConverter.FromHex(terminalSettingVersion));
			// csn is decoded from hex and then every occurrence of one table string is removed
			// from it, since string.Replace replaces all matches, not just the first.
			csn = csn == null ? string.Empty : ByteConverter.HexToAscii(csn);
			csn = csn.Replace(StringTable.Get(-693133607), string.Empty);
			emvVersion = emvVersion == null ? string.Empty : ByteConverter.HexToAscii(emvVersion);
			batteryPercentage = batteryPercentage == null ? string.Empty : ByteConverter.HexToAscii(batteryPercentage);
			macKeySerial = macKeySerial == null ? string.Empty : macKeySerial;
			bluetoothAddress = bluetoothAddress == null ? string.Empty : bluetoothAddress;
			bluetoothName = bluetoothName == null ? string.Empty : bluetoothName;
			serialText = serialText == null ? string.Empty : ByteConverter.HexToAscii(serialText);
			partNumber = partNumber == null ? string.Empty : ByteConverter.HexToAscii(partNumber);
			configVersion = configVersion == null ? string.Empty : ByteConverter.HexToAscii(configVersion);

			// The battery level prefers a reported percentage; only when that is empty is the
			// voltage mapped through voltageTable, and with neither the level stays empty.
			if (!batteryPercentage.Equals(string.Empty, StringComparison.OrdinalIgnoreCase))
			{
				batteryLevel = batteryPercentage;
			}
			else if (!batteryVoltage.Equals(string.Empty, StringComparison.OrdinalIgnoreCase))
			{
				// batteryVoltage can hold the device's own battery text at this point;
				// double.Parse with the invariant culture expects '.' as the decimal separator and
				// throws on non-numeric text, and this branch has no catch around it.
				double voltage = double.Parse(batteryVoltage, CultureInfo.InvariantCulture);
				int level = 0;
				// The scan stops at the first table entry the voltage does not exceed, so level
				// ends as the index of the last entry passed before that point. Example: a voltage
				// above entries 0, 1 and 2 but not above entry 3 gives level 2; a voltage that
				// does not exceed entry 0, or exceeds only entry 0, gives 0; exceeding every entry
				// gives the last index.
				for (int i = 0; i < voltageTable.Length; i++)
				{
					if (!(voltage > voltageTable[i]))
					{
						break;
					}
					level = i;
				}
				batteryLevel = level.ToString();
			}

			// Only fields whose has* flag is set get a key, so consumers see absent fields as
			// missing keys rather than empty values.
			Dictionary<string, string> info = new Dictionary<string, string>();
			if (hasUid)
			{
				// The uid is written under two different keys with the same value.
				DictionaryHelper.Put(info, StringTable.Get(-693133615), uid);
				DictionaryHelper.Put(info, StringTable.Get(-693141378), uid);
			}
			if (hasProductId)
			{
				DictionaryHelper.Put(info, StringTable.Get(-693137245), productId);
			}
			if (hasBootloaderVersion)
			{
				DictionaryHelper.Put(info, StringTable.Get(-693133663), bootloaderVersion);
			}
			// The three feature entries come from the single featureFlags tag, so they are added
			// or omitted together.
			if (hasFeatureFlags)
			{
				DictionaryHelper.Put(info, StringTable.Get(-693133648), firstFeature);
				DictionaryHelper.Put(info, StringTable.Get(-693133672), secondFeature);
				DictionaryHelper.Put(info, StringTable.Get(-693133728), thirdFeature);
			}
			if (hasSupportFlag)
			{
				DictionaryHelper.Put(info, StringTable.Get(-693133752), supportText);
			}
			// The non-short-circuit | gives the same result as || on bools here: the level entry
			// is added when any of the three battery sources was present, even if the computed
			// level ended up empty.
			if (hasBatteryVoltage | hasBatteryText | hasBatteryPercentage)
			{
				DictionaryHelper.Put(info, StringTable.Get(-693133739), batteryLevel);
			}
			if (hasModelName)
			{
				DictionaryHelper.Put(info, StringTable.Get(-693133763), modelName);
			}
			if (hasVendorName)
			{
				DictionaryHelper.Put(info, StringTable.Get(-693136604), vendorName);
			}
			if (hasUsbFlag)
			{
				DictionaryHelper.Put(info, StringTable.Get(-693133819), usbText);
			}
			if (hasChargingFlag)
			{
				DictionaryHelper.Put(info, StringTable.Get(-693133330), chargingText);
			}
			// The voltage entry needs the raw reading or the text; a percentage on its own adds
			// only the level entry above.
			if (hasBatteryVoltage | hasBatteryText)
			{
				DictionaryHelper.Put(info, StringTable.Get(-693133313), batteryVoltage);
			}
			if (hasFirmwareVersion)
			{
				DictionaryHelper.Put(info, StringTable.Get(-693133366), firmwareVersion);
			}
			if (hasPinKeySerial)
			{
				DictionaryHelper.Put(info, StringTable.Get(-693133356), pinKeySerial);
			}
			if (hasEmvKeySerial)
			{
				DictionaryHelper.Put(info, StringTable.Get(-693133399), emvKeySerial);
			}
			if (hasTrackKeySerial)
			{
				DictionaryHelper.Put(info, StringTable.Get(-693133384), trackKeySerial);
			}
			if (hasDataKeySerial)
			{
				DictionaryHelper.Put(info, StringTable.Get(-693133427), dataKeySerial);
			}
			if (hasKeyProfile)
			{
				DictionaryHelper.Put(info, StringTable.Get(-693133437), keyProfile);
			}
			if (hasBuildVersion)
			{
				DictionaryHelper.Put(info, StringTable.Get(-693133415), buildVersion);
			}
			if (hasBuildDate)
			{
				DictionaryHelper.Put(info, StringTable.Get(-693133446), buildDate);
			}
			if (hasDeviceSettingVersion)
			{
				DictionaryHelper.Put(info, StringTable.Get(-693133503), deviceSettingVersion);
			}
			if (hasTerminalSettingVersion)
			{
				DictionaryHelper.Put(info, StringTable.Get(-693133530), terminalSettingVersion);
			}
			if (hasCsn)
			{
				DictionaryHelper.Put(info, StringTable.Get(-693133563), csn);
			}
			if (hasEmvVersion)
			{
				DictionaryHelper.Put(info, StringTable.Get(-693133552), emvVersion);
			}
			if (hasMacKeySerial)
			{
				DictionaryHelper.Put(info, StringTable.Get(-693135136), macKeySerial);
			}
			if (hasBluetoothAddress)
			{
				DictionaryHelper.Put(info, StringTable.Get(-693135115), bluetoothAddress);
			}
			if (hasBluetoothName)
			{
				DictionaryHelper.Put(info, StringTable.Get(-693135162), bluetoothName);
			}
			if (hasSerialText)
			{
				DictionaryHelper.Put(info, StringTable.Get(-693135145), serialText);
			}
			if (hasPartNumber)
			{
				DictionaryHelper.Put(info, StringTable.Get(-693135187), partNumber);
			}
			if (hasConfigVersion)
			{
				DictionaryHelper.Put(info, StringTable.Get(-693135180), configVersion);
			}
			if (hasSecureVersion)
			{
				DictionaryHelper.Put(info, StringTable.Get(-693135229), secureVersion);
			}

			// The flags are tested in this order, so a key-loading session wins over a loaded one,
			// and both win over isReady; only the final path passes the collected info dictionary
			// to RaiseReceive.
			if (IsKeyLoading)
			{
				// While keys are loading the collected info is not passed on; only RaiseShow(true)
				// is called.
				Presenter.RaiseShow(true);
			}
			else if (IsKeyLoaded)
			{
				try
				{
					// Adds one more entry holding true.ToString() ("True") to the info before
					// notifying listeners.
					DictionaryHelper.Put(info, StringTable.Get(-693135212), true.ToString());
					Presenter.RaiseListenerNotify(info);
				}
				catch (Exception)
				{
					// Any exception from adding the entry or from the listener call is reported as
					// InvalidResponse rather than escaping HandleCommand.
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
			else if (isReady)
			{
				// isReady is cleared first, so this path runs once until the flag is set again; a
				// later device information message takes one of the other paths.
				isReady = false;
				string serial = serialNumber;
				// Three fresh random hex keys are drawn for this one payload; serialNumber is
				// encrypted under each, and the same three keys are handed to BuildKeyBlock in the
				// same first, second, third order, keeping each encrypted entry paired with its
				// place in the key block.
				string firstKey = ByteConverter.RandomHex();
				string secondKey = ByteConverter.RandomHex();
				string thirdKey = ByteConverter.RandomHex();
				Dictionary<string, object> payload = new Dictionary<string, object>();
				DictionaryHelper.Put(payload, StringTable.Get(-693135264), (object)ByteConverter.Encrypt(serial, firstKey));
				DictionaryHelper.Put(payload, StringTable.Get(-693135242), (object)ByteConverter.Encrypt(serial, secondKey));
				DictionaryHelper.Put(payload, StringTable.Get(-693135283), (object)ByteConverter.Encrypt(serial, thirdKey));
				DictionaryHelper.Put(payload, StringTable.Get(-693135266), (object)ByteConverter.BuildKeyBlock(keyBlock, keySerial, firstKey, secondKey, thirdKey));
				// The finished payload leaves through SendCardData rather than through a Presenter
				// event.
				SendCardData(payload);
			}
			else
			{
				// Default path: the info dictionary built above is handed to RaiseReceive.
				Presenter.RaiseReceive(info);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.Sync))
		{
			// The Sync request is always acknowledged; only the follow-up task is skipped when
			// silent.
			SendFrame(CommandCode.SyncReply, Flags.Ack);
			if (!silent)
			{
				Presenter.RunSyncTaskAsync();
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.DisplayRequest))
		{
			try
			{
				// DisplayIndex is hex, so "0A" selects case 10 (INCORRECT_PIN) and "1F" case 31
				// (LAST_PIN_TRY). An absent tag parses as 0 because Convert.ToInt32 returns 0 for
				// a null string, which lands in the default NAK; non-hex text throws and the catch
				// sends the NAK.
				int index = Convert.ToInt32(TlvParser2.Find(tags, FieldTags.DisplayIndex)._label, 16);
				DisplayMessage2 message;
				// Gaps in the numbering (0, 28–30, 41–42 and anything above 52) fall to the
				// default NAK. Several indices share a message: 16, 36 and 47 give REMOVE_CARD, 17
				// and 38 INSERT_SWIPE_OR_TRY_ANOTHER_CARD, and 26 and 40 MULTIPLE_CARDS_DETECTED.
				switch (index)
				{
					case 1:
						message = DisplayMessage2.AMOUNT;
						break;
					case 2:
						message = DisplayMessage2.AMOUNT_OK_OR_NOT;
						break;
					case 3:
						message = DisplayMessage2.APPROVED;
						break;
					case 4:
						message = DisplayMessage2.CALL_YOUR_BANK;
						break;
					case 5:
						message = DisplayMessage2.CANCEL_OR_ENTER;
						break;
					case 6:
						message = DisplayMessage2.CARD_ERROR;
						break;
					case 7:
						message = DisplayMessage2.DECLINED;
						break;
					case 8:
						// Index 8 is acknowledged without raising any display event.
						SendFrame(CommandCode.DisplayRequestReply, Flags.Ack);
						return;
					case 9:
						// Index 9 is acknowledged and dropped when deviceName matches one table
						// string (compared ignoring case); for any other device it shows ENTER_PIN
						// like the other cases.
						if (deviceName.Equals(StringTable.Get(-693135314), StringComparison.OrdinalIgnoreCase))
						{
							SendFrame(CommandCode.DisplayRequestReply, Flags.Ack);
							return;
						}
						message = DisplayMessage2.ENTER_PIN;
						break;
					case 10:
						message = DisplayMessage2.INCORRECT_PIN;
						break;
					case 11:
						message = DisplayMessage2.INSERT_CARD;
						break;
					case 12:
						message = DisplayMessage2.NOT_ACCEPTED;
						break;
					case 13:
						message = DisplayMessage2.PIN_OK;
						break;
					case 14:
						message = DisplayMessage2.PLEASE_WAIT;
						break;
					case 15:
						message = DisplayMessage2.PROCESSING_ERROR;
						break;
					case 16:
						message = DisplayMessage2.REMOVE_CARD;
						break;
					case 17:
						message = DisplayMessage2.INSERT_SWIPE_OR_TRY_ANOTHER_CARD;
						break;
					case 18:
						message = DisplayMessage2.USE_MAG_STRIPE;
						break;
					case 19:
						message = DisplayMessage2.TRY_AGAIN;
						break;
					case 20:
						message = DisplayMessage2.REFER_TO_YOUR_PAYMENT_DEVICE;
						break;
					case 21:
						message = DisplayMessage2.TRANSACTION_TERMINATED;
						break;
					case 22:
						message = DisplayMessage2.TRY_ANOTHER_INTERFACE;
						break;
					case 23:
						message = DisplayMessage2.ONLINE_REQUIRED;
						break;
					case 24:
						message = DisplayMessage2.PROCESSING;
						break;
					case 25:
						message = DisplayMessage2.WELCOME;
						break;
					case 26:
						message = DisplayMessage2.MULTIPLE_CARDS_DETECTED;
						break;
					case 27:
						message = DisplayMessage2.CAPK_LOADING_FAILED;
						break;
					case 31:
						message = DisplayMessage2.LAST_PIN_TRY;
						break;
					case 32:
						message = DisplayMessage2.INSERT_OR_TAP_CARD;
						break;
					case 33:
						message = DisplayMessage2.SELECT_ACCOUNT;
						break;
					case 34:
						message = DisplayMessage2.APPROVED_PLEASE_SIGN;
						break;
					case 35:
						message = DisplayMessage2.TAP_CARD_AGAIN;
						break;
					case 36:
						message = DisplayMessage2.REMOVE_CARD;
						break;
					case 37:
						message = DisplayMessage2.AUTHORISING;
						break;
					case 38:
						message = DisplayMessage2.INSERT_SWIPE_OR_TRY_ANOTHER_CARD;
						break;
					case 39:
						message = DisplayMessage2.INSERT_OR_SWIPE_CARD;
						break;
					case 40:
						message = DisplayMessage2.MULTIPLE_CARDS_DETECTED;
						break;
					case 43:
						message = DisplayMessage2.TIMEOUT;
						break;
					case 44:
						message = DisplayMessage2.APPLICATION_EXPIRED;
						break;
					case 45:
						message = DisplayMessage2.FINAL_CONFIRM;
						break;
					case 46:
						message = DisplayMessage2.SHOW_THANK_YOU;
						break;
					case 47:
						message = DisplayMessage2.REMOVE_CARD;
						break;
					case 48:
						message = DisplayMessage2.PIN_TRY_LIMIT_EXCEEDED;
						break;
					case 49:
						message = DisplayMessage2.NOT_ICC_CARD;
						break;
					case 50:
						message = DisplayMessage2.CARD_INSERTED;
						break;
					case 51:
						message = DisplayMessage2.CARD_REMOVED;
						break;
					case 52:
						message = DisplayMessage2.NO_EMV_APPS;
						break;
					default:
						SendFrame(CommandCode.DisplayRequestReply, Flags.Nak);
						return;
				}
				// The Ack goes out before the Presenter call, so the acknowledgement does not
				// depend on the event handler.
				SendFrame(CommandCode.DisplayRequestReply, Flags.Ack);
				if (!silent)
				{
					Presenter.RaiseSend(message);
				}
			}
			catch (Exception)
			{
				SendFrame(CommandCode.DisplayRequestReply, Flags.Nak);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.SelectionRequest))
		{
			try
			{
				// The selection index is parsed from hex and passed on without a range check; an
				// absent tag parses as 0 and is accepted.
				int selection = Convert.ToInt32(TlvParser2.Find(tags, FieldTags.SelectionIndex)._label, 16);
				SendFrame(CommandCode.SelectionRequestReply, Flags.Ack);
				if (!silent)
				{
					Presenter.RaiseReceive(selection);
				}
			}
			catch (Exception)
			{
				SendFrame(CommandCode.SelectionRequestReply, Flags.Nak);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.CardModeStatus))
		{
			// Card mode status sends no reply frame. The error tag takes precedence, then the
			// result tag, then the mode tag, and a message with none of the three is reported as
			// InvalidResponse.
			string resultText = TlvParser2.Find(tags, FieldTags.Result)._label;
			string modeText = TlvParser2.Find(tags, FieldTags.CheckCardMode)._label;
			string errorStatus = TlvParser2.Find(tags, FieldTags.ErrorStatus)._label;
			if (errorStatus != null)
			{
				Presenter.ReportResult(ResultCode.DeviceError, ByteConverter.DescribeStatus(errorStatus));
			}
			else if (resultText != null)
			{
				try
				{
					bool present;
					// Result 0 means a card is present and 1 means none; any other value reports
					// InvalidResponse and no show event.
					switch (Convert.ToInt32(resultText, 16))
					{
						case 0:
							present = true;
							break;
						case 1:
							present = false;
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
					}
					Presenter.RaiseShow(present);
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
			else if (modeText != null)
			{
				try
				{
					valsavel_universal.CheckCardMode mode;
					// Mode codes 1–7 map to the swipe, insert and tap combinations and 9 to manual
					// PAN entry; 8 and every other value are rejected as InvalidResponse.
					switch (Convert.ToInt32(modeText, 16))
					{
						case 1:
							mode = valsavel_universal.CheckCardMode.SWIPE;
							break;
						case 2:
							mode = valsavel_universal.CheckCardMode.INSERT;
							break;
						case 3:
							mode = valsavel_universal.CheckCardMode.SWIPE_OR_INSERT;
							break;
						case 4:
							mode = valsavel_universal.CheckCardMode.TAP;
							break;
						case 5:
							mode = valsavel_universal.CheckCardMode.SWIPE_OR_TAP;
							break;
						case 6:
							mode = valsavel_universal.CheckCardMode.INSERT_OR_TAP;
							break;
						case 7:
							mode = valsavel_universal.CheckCardMode.SWIPE_OR_INSERT_OR_TAP;
							break;
						case 9:
							mode = valsavel_universal.CheckCardMode.MANUAL_PAN_ENTRY;
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
					}
					Presenter.RaiseSend(mode);
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
			else
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.CheckCardResult))
		{
			// Check-card result: an optional account-type block first, then either a plain
			// present/absent result or a card status that builds a card-data dictionary, with one
			// reply frame per outcome.
			string resultText = TlvParser2.Find(tags, FieldTags.Result)._label;
			string cardStatusText = TlvParser2.Find(tags, FieldTags.CardStatus)._label;
			string verification = TlvParser2.Find(tags, FieldTags.TerminalVerification)._label;
			string maskedPan = TlvParser2.Find(tags, FieldTags.MaskedPan)._label;
			string track2 = TlvParser2.Find(tags, FieldTags.TrackData2)._label;
			string cardholderName = TlvParser2.Find(tags, FieldTags.CardholderName)._label;
			string expiryDate = TlvParser2.Find(tags, FieldTags.ExpiryDate)._label;
			string serviceCode = TlvParser2.Find(tags, FieldTags.ServiceCode)._label;
			string encryptedTrack1 = TlvParser2.Find(tags, FieldTags.EncryptedTrack1)._label;
			string encryptedTrack2 = TlvParser2.Find(tags, FieldTags.EncryptedTrack2)._label;
			string encryptedTrack3 = TlvParser2.Find(tags, FieldTags.EncryptedTrack3)._label;
			string partialTrack1 = TlvParser2.Find(tags, FieldTags.PartialTrack1)._label;
			string partialTrack2 = TlvParser2.Find(tags, FieldTags.PartialTrack2)._label;
			string randomNumber = TlvParser2.Find(tags, FieldTags.RandomNumber)._label;
			string encryptedCardData = TlvParser2.Find(tags, FieldTags.EncryptedCardData)._label;
			string emvKeySerial = TlvParser2.Find(tags, FieldTags.EmvKeySerial)._label;
			string errorStatus = TlvParser2.Find(tags, FieldTags.ErrorStatus)._label;
			string tapData = TlvParser2.Find(tags, FieldTags.TapData)._label;
			string cardDataText = TlvParser2.Find(tags, FieldTags.CardData)._label;
			string transactionResultText = TlvParser2.Find(tags, FieldTags.TransactionResult)._label;
			string dukptKeySerial = TlvParser2.Find(tags, FieldTags.KeySerialDukpt)._label;
			string track1 = TlvParser2.Find(tags, FieldTags.TrackData1)._label;
			string track1Length = TlvParser2.Find(tags, FieldTags.Track1Length)._label;
			string track2Length = TlvParser2.Find(tags, FieldTags.Track2Length)._label;
			string track3Length = TlvParser2.Find(tags, FieldTags.Track3Length)._label;
			string encryptionMode = TlvParser2.Find(tags, FieldTags.EncryptionMode)._label;
			string formatId = TlvParser2.Find(tags, FieldTags.FormatId)._label;
			string firmwareVersion = TlvParser2.Find(tags, FieldTags.FirmwareVersion)._label;
			string tagValues = TlvParser2.Find(tags, FieldTags.TagValues)._label;
			string cardSource = TlvParser2.Find(tags, FieldTags.CardSource)._label;
			string panEntryMode = TlvParser2.Find(tags, FieldTags.PanEntryMode)._label;

			// This block sits outside the try below, so non-hex text here throws out of
			// HandleCommand. Processing continues afterwards into the result and card-status
			// checks, so one message can raise an account-type event and a card event; cases 7 and
			// unknown values return before those checks.
			if (transactionResultText != null)
			{
				AccountType accountType;
				switch (Convert.ToInt32(transactionResultText, 16))
				{
					case 0:
						accountType = AccountType.Default;
						break;
					case 1:
						accountType = AccountType.Cheque;
						break;
					case 2:
						accountType = AccountType.Credit;
						break;
					case 3:
						accountType = AccountType.Universal;
						break;
					case 4:
						accountType = AccountType.Savings;
						break;
					case 5:
						accountType = AccountType.Investment;
						break;
					case 6:
						accountType = AccountType.Other;
						break;
					case 7:
						// Case 7 is acknowledged but reported as DeviceError with no message text.
						SendFrame(CommandCode.CheckCardResultReply, Flags.Ack);
						Presenter.ReportResult(ResultCode.DeviceError, string.Empty);
						return;
					default:
						SendFrame(CommandCode.CheckCardResultReply, Flags.Nak);
						Presenter.ReportResult(ResultCode.InvalidResponse, StringTable.Get(-693135308));
						return;
				}
				if (!silent)
				{
					// The account type is raised with an empty dictionary; no card fields travel
					// with it.
					Presenter.RaiseSend(accountType, new Dictionary<string, string>());
				}
			}

			if (resultText != null)
			{
				try
				{
					bool present;
					switch (Convert.ToInt32(resultText, 16))
					{
						case 0:
							present = true;
							break;
						case 1:
							present = false;
							break;
						default:
							SendFrame(CommandCode.CheckCardResultReply, Flags.Nak);
							return;
					}
					// Unlike the other acknowledgements in this branch, this Ack carries a fixed
					// extra payload decoded from a table hex string.
					SendFrameWithTail(CommandCode.CheckCardResultReply, Flags.Ack, ByteConverter.FromHex(StringTable.Get(-693135335)));
					if (!silent)
					{
						Presenter.RaiseShow(present);
					}
				}
				catch (Exception)
				{
					SendFrame(CommandCode.CheckCardResultReply, Flags.Nak);
				}
			}
			else if (cardStatusText != null)
			{
				try
				{
					// Stays null for card states that carry no data; the not-started path below
					// replaces a null with an empty dictionary before reporting.
					Dictionary<string, string> cardData = null;
					CardCheckMode checkResult;
					switch (Convert.ToInt32(cardStatusText, 16))
					{
						case 0:
							checkResult = CardCheckMode.NoCard;
							break;
						case 1:
							checkResult = CardCheckMode.IccInserted;
							break;
						// Magnetic stripe: the card-data dictionary is built in three stages:
						// decode the encrypted blob when present, fill each field from its own tag
						// or give it an empty default, then blank placeholder values for certain
						// formats.
						case 2:
							{
								checkResult = CardCheckMode.MagStripe;
								if (encryptedCardData != null)
								{
									// The blob arrives as hex and is decoded into key/value pairs
									// by TagDataParser; a parser error stops the branch.
									TagDataParser parser = new TagDataParser(ByteConverter.FromHex(encryptedCardData));
									if (parser.HasError)
									{
										// A blob that fails to parse is still acknowledged (not
										// NAKed) and reported as InvalidCard.
										SendFrame(CommandCode.CheckCardResultReply, Flags.Ack);
										Presenter.ReportResult(ResultCode.InvalidCard, string.Empty);
										return;
									}
									cardData = parser.ToDictionary();
									// When the blob's format entry equals one table string, track
									// 2 and expiry become mandatory: without both the message is
									// acknowledged and dropped with no event. With both, they are
									// added with Dictionary.Add, which throws if the blob already
									// held those keys, and the catch below then sends a NAK.
									if (DictionaryHelper.Get(cardData, StringTable.Get(-693137245)).Equals(StringTable.Get(-693134870)))
									{
										if (track2 == null || expiryDate == null)
										{
											SendFrame(CommandCode.CheckCardResultReply, Flags.Ack);
											return;
										}
										cardData.Add(StringTable.Get(-693137230), ByteConverter.ToAscii(ByteConverter.FromHex(track2)));
										cardData.Add(StringTable.Get(-693137294), DictionaryHelper.Slice(expiryDate, 0, 3));
									}
								}
								if (cardData == null)
								{
									cardData = new Dictionary<string, string>();
								}
								// format defaults to empty when the blob gave none, and is written
								// back so the key always exists for the checks below.
								string format = string.Empty;
								if (cardData.ContainsKey(StringTable.Get(-693137245)))
								{
									format = DictionaryHelper.Get(cardData, StringTable.Get(-693137245));
								}
								DictionaryHelper.Put(cardData, StringTable.Get(-693137245), format);
								// Every field from here on follows one rule: a tag in this message
								// overwrites the entry, otherwise an entry with an empty value is
								// created only if the blob did not supply one. Blob values
								// therefore survive when the message lacks the tag, and every key
								// exists for the format checks further down.
								if (dukptKeySerial != null)
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693137106), dukptKeySerial);
								}
								else if (!cardData.ContainsKey(StringTable.Get(-693137106)))
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693137106), string.Empty);
								}
								// formatId is written under the same key as dukptKeySerial just
								// above, so when both tags are present the formatId value is the
								// one that remains.
								if (formatId != null)
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693137106), formatId);
								}
								else if (!cardData.ContainsKey(StringTable.Get(-693137106)))
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693137106), string.Empty);
								}
								if (maskedPan != null)
								{
									// The masked PAN arrives as hex text and is stored decoded.
									DictionaryHelper.Put(cardData, StringTable.Get(-693137230), ByteConverter.HexToAscii(maskedPan));
								}
								else if (!cardData.ContainsKey(StringTable.Get(-693137230)))
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693137230), string.Empty);
								}
								// Track 1 is stored decoded; track 2 below can later overwrite
								// this same entry.
								if (track1 != null)
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693137278), ByteConverter.HexToAscii(track1));
								}
								else if (!cardData.ContainsKey(StringTable.Get(-693137278)))
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693137278), string.Empty);
								}
								// Where track 2 lands depends on the format: for the same table
								// format checked earlier it overwrites the PAN entry, for any
								// other format it overwrites the track 1 entry. Without a track 2
								// tag, the track 1 entry is only defaulted to empty if missing.
								if (track2 != null)
								{
									if (format.Equals(StringTable.Get(-693134870)))
									{
										DictionaryHelper.Put(cardData, StringTable.Get(-693137230), ByteConverter.HexToAscii(track2));
									}
									else
									{
										DictionaryHelper.Put(cardData, StringTable.Get(-693137278), ByteConverter.HexToAscii(track2));
									}
								}
								else if (!cardData.ContainsKey(StringTable.Get(-693137278)))
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693137278), string.Empty);
								}
								if (cardholderName != null)
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693137303), ByteConverter.HexToAscii(cardholderName));
								}
								else if (!cardData.ContainsKey(StringTable.Get(-693137303)))
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693137303), string.Empty);
								}
								if (expiryDate != null)
								{
									// An expiry of four or more characters is cut with Slice(0,
									// 3); shorter values are stored as received.
									if (expiryDate.Length >= 4)
									{
										expiryDate = DictionaryHelper.Slice(expiryDate, 0, 3);
									}
									DictionaryHelper.Put(cardData, StringTable.Get(-693137294), expiryDate);
								}
								else if (!cardData.ContainsKey(StringTable.Get(-693137294)))
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693137294), string.Empty);
								}
								if (serviceCode != null)
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693137256), serviceCode);
								}
								else if (!cardData.ContainsKey(StringTable.Get(-693137256)))
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693137256), string.Empty);
								}
								if (emvKeySerial != null)
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693140949), emvKeySerial);
								}
								else if (!cardData.ContainsKey(StringTable.Get(-693140949)))
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693140949), string.Empty);
								}
								if (encryptedTrack1 != null)
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693137383), encryptedTrack1);
								}
								else if (!cardData.ContainsKey(StringTable.Get(-693137383)))
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693137383), string.Empty);
								}
								if (encryptedTrack2 != null)
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693136919), encryptedTrack2);
								}
								else if (!cardData.ContainsKey(StringTable.Get(-693136919)))
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693136919), string.Empty);
								}
								if (encryptedTrack3 != null)
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693136903), encryptedTrack3);
								}
								else if (!cardData.ContainsKey(StringTable.Get(-693136903)))
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693136903), string.Empty);
								}
								if (track1Length != null)
								{
									// Track lengths arrive in hex and are stored as decimal text,
									// so "1A" becomes "26"; non-hex text throws and ends in the
									// NAK catch.
									DictionaryHelper.Put(cardData, StringTable.Get(-693137344), Convert.ToInt32(track1Length, 16).ToString());
								}
								else if (!cardData.ContainsKey(StringTable.Get(-693137344)))
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693137344), string.Empty);
								}
								if (track2Length != null)
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693137361), Convert.ToInt32(track2Length, 16).ToString());
								}
								else if (!cardData.ContainsKey(StringTable.Get(-693137361)))
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693137361), string.Empty);
								}
								if (track3Length != null)
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693137350), Convert.ToInt32(track3Length, 16).ToString());
								}
								else if (!cardData.ContainsKey(StringTable.Get(-693137350)))
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693137350), string.Empty);
								}
								if (encryptionMode != null)
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693137399), encryptionMode);
								}
								else if (!cardData.ContainsKey(StringTable.Get(-693137399)))
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693137399), string.Empty);
								}
								if (partialTrack1 != null)
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693134877), ByteConverter.HexToAscii(partialTrack1));
								}
								else if (!cardData.ContainsKey(StringTable.Get(-693134877)))
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693134877), string.Empty);
								}
								if (partialTrack2 != null)
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693134882), ByteConverter.HexToAscii(partialTrack2));
								}
								else if (!cardData.ContainsKey(StringTable.Get(-693134882)))
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693134882), string.Empty);
								}
								if (randomNumber != null)
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693122184), randomNumber);
								}
								else if (!cardData.ContainsKey(StringTable.Get(-693122184)))
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693122184), string.Empty);
								}
								if (firmwareVersion != null)
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693134918), firmwareVersion);
								}
								else if (!cardData.ContainsKey(StringTable.Get(-693134918)))
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693134918), string.Empty);
								}
								if (verification != null)
								{
									// Takes bit 3 of the second verification byte: 0x08 or 0x48
									// gives 1 and selects the first table value, 0x80 gives 0 and
									// selects the second. A value shorter than two bytes throws
									// IndexOutOfRangeException, which the catch turns into a NAK.
									if ((ByteConverter.FromHex(verification)[1] >> 3 & 1) == 1)
									{
										DictionaryHelper.Put(cardData, StringTable.Get(-693137045), StringTable.Get(-693137196));
									}
									else
									{
										DictionaryHelper.Put(cardData, StringTable.Get(-693137045), StringTable.Get(-693137216));
									}
								}
								else if (!cardData.ContainsKey(StringTable.Get(-693137045)))
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693137045), string.Empty);
								}
								// These keys come from no tag in this message; they are only
								// guaranteed to exist, keeping any value the blob supplied.
								if (!cardData.ContainsKey(StringTable.Get(-693137010)))
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693137010), string.Empty);
								}
								if (!cardData.ContainsKey(StringTable.Get(-693136951)))
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693136951), string.Empty);
								}
								if (!cardData.ContainsKey(StringTable.Get(-693136940)))
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693136940), string.Empty);
								}
								if (!cardData.ContainsKey(StringTable.Get(-693136989)))
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693136989), string.Empty);
								}
								if (!cardData.ContainsKey(StringTable.Get(-693136995)))
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693136995), string.Empty);
								}
								if (!cardData.ContainsKey(StringTable.Get(-693137033)))
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693137033), string.Empty);
								}
								if (!cardData.ContainsKey(StringTable.Get(-693137086)))
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693137086), string.Empty);
								}
								// For any of five table formats, placeholder values are blanked:
								// each encrypted track is cleared when its decimal length entry
								// equals one table string, and service code and expiry are cleared
								// when they equal their own table strings.
								if (format.Equals(StringTable.Get(-693134956)) || format.Equals(StringTable.Get(-693134995)) || format.Equals(StringTable.Get(-693135006)) || format.Equals(StringTable.Get(-693134981)) || format.Equals(StringTable.Get(-693134992)))
								{
									if (DictionaryHelper.Get(cardData, StringTable.Get(-693137344)).Equals(StringTable.Get(-693123128)))
									{
										DictionaryHelper.Put(cardData, StringTable.Get(-693137383), string.Empty);
									}
									if (DictionaryHelper.Get(cardData, StringTable.Get(-693137361)).Equals(StringTable.Get(-693123128)))
									{
										DictionaryHelper.Put(cardData, StringTable.Get(-693136919), string.Empty);
									}
									if (DictionaryHelper.Get(cardData, StringTable.Get(-693137350)).Equals(StringTable.Get(-693123128)))
									{
										DictionaryHelper.Put(cardData, StringTable.Get(-693136903), string.Empty);
									}
									if (DictionaryHelper.Get(cardData, StringTable.Get(-693137256)).Equals(StringTable.Get(-693135031)))
									{
										DictionaryHelper.Put(cardData, StringTable.Get(-693137256), string.Empty);
									}
									if (DictionaryHelper.Get(cardData, StringTable.Get(-693137294)).Equals(StringTable.Get(-693135012)))
									{
										DictionaryHelper.Put(cardData, StringTable.Get(-693137294), string.Empty);
									}
									// When the blob supplied an entry under this key and it parses
									// as decimal 0, the track and PAN entries are blanked as well;
									// Convert.ToInt32 without a base throws on non-numeric text,
									// which ends in the NAK catch.
									if (cardData.ContainsKey(StringTable.Get(-693135022)) && Convert.ToInt32(DictionaryHelper.Get(cardData, StringTable.Get(-693135022))) == 0)
									{
										DictionaryHelper.Put(cardData, StringTable.Get(-693137278), string.Empty);
										DictionaryHelper.Put(cardData, StringTable.Get(-693137230), string.Empty);
									}
								}
								if (cardSource != null)
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693135070), cardSource);
								}
								else if (!cardData.ContainsKey(StringTable.Get(-693135070)))
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693135070), string.Empty);
								}
								break;
							}
						case 3:
							checkResult = CardCheckMode.TapCardDetected;
							// A tap is reported with card data only when tapData is present and
							// non-empty; otherwise cardData stays null.
							if (tapData != null && !tapData.Equals(string.Empty, StringComparison.OrdinalIgnoreCase))
							{
								cardData = new Dictionary<string, string>();
								DictionaryHelper.Put(cardData, StringTable.Get(-693135055), tapData);
							}
							break;
						// Manual PAN entry: the dictionary is built only from this message's tags,
						// since no blob is decoded in this case.
						case 4:
							{
								if (cardData == null)
								{
									cardData = new Dictionary<string, string>();
								}
								if (maskedPan != null)
								{
									// Every f or F in the PAN becomes X, so "1234FFFF5678" becomes
									// "1234XXXX5678"; the loop then strips copies of one table
									// string from the end until none remains.
									string pan = maskedPan.Replace('f', 'X').Replace('F', 'X');
									while (pan.EndsWith(StringTable.Get(-693135591)))
									{
										pan = DictionaryHelper.Slice(pan, 0, pan.Length - 1);
									}
									DictionaryHelper.Put(cardData, StringTable.Get(-693137230), pan);
								}
								else if (!cardData.ContainsKey(StringTable.Get(-693137230)))
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693137230), string.Empty);
								}
								if (panEntryMode != null)
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693135074), panEntryMode);
								}
								else if (!cardData.ContainsKey(StringTable.Get(-693135074)))
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693135074), string.Empty);
								}
								if (serviceCode != null)
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693137256), serviceCode);
								}
								else if (!cardData.ContainsKey(StringTable.Get(-693137256)))
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693137256), string.Empty);
								}
								if (emvKeySerial != null)
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693140949), emvKeySerial);
								}
								else if (!cardData.ContainsKey(StringTable.Get(-693140949)))
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693140949), string.Empty);
								}
								if (cardSource != null)
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693135070), cardSource);
								}
								else if (!cardData.ContainsKey(StringTable.Get(-693135070)))
								{
									DictionaryHelper.Put(cardData, StringTable.Get(-693135070), string.Empty);
								}
								checkResult = CardCheckMode.ManualPanEntry;
								break;
							}
						// Codes 255, 254, 252 and 249 map to a result with no card data; 250
						// reports the error tag; every other code is NAKed.
						case 255:
							checkResult = CardCheckMode.NotIcc;
							break;
						case 254:
							checkResult = CardCheckMode.BadSwipe;
							break;
						case 252:
							checkResult = CardCheckMode.MagStripeFallback;
							break;
						case 250:
							{
								// The device error is described first, then acknowledged, then
								// reported, and the branch returns before the common Ack below.
								string message = ByteConverter.DescribeStatus(errorStatus);
								SendFrame(CommandCode.CheckCardResultReply, Flags.Ack);
								Presenter.ReportResult(ResultCode.DeviceError, message);
								return;
							}
						case 249:
							checkResult = CardCheckMode.UseIccCard;
							break;
						default:
							SendFrame(CommandCode.CheckCardResultReply, Flags.Nak);
							return;
					}
					// Every mapped card state reaches this common Ack before any Presenter call.
					SendFrame(CommandCode.CheckCardResultReply, Flags.Ack);
					// When a read was started, the flag is cleared and only a card number is
					// reported: for MagStripe the track entry (the key track 1 and track 2 fill)
					// if non-empty, else the PAN entry; other results pass an empty string.
					if (IsStarted)
					{
						IsStarted = false;
						string cardNumber = string.Empty;
						if (checkResult == CardCheckMode.MagStripe)
						{
							track2 = DictionaryHelper.Get(cardData, StringTable.Get(-693137278));
							maskedPan = DictionaryHelper.Get(cardData, StringTable.Get(-693137230));
							if (track2 != null && !track2.Equals(string.Empty))
							{
								cardNumber = track2;
							}
							else if (maskedPan != null && !maskedPan.Equals(string.Empty))
							{
								cardNumber = maskedPan;
							}
						}
						if (!silent)
						{
							Presenter.RaiseSend(checkResult, cardNumber);
						}
					}
					else
					{
						// Extra card data and parsed tag values are merged only when not silent,
						// but the event at the end of this path is raised even when silent, with
						// an empty dictionary if nothing was collected.
						if (!silent)
						{
							if (cardDataText != null)
							{
								if (cardData == null)
								{
									cardData = new Dictionary<string, string>();
								}
								DictionaryHelper.Put(cardData, StringTable.Get(-693120878), cardDataText);
							}
							if (tagValues != null)
							{
								// A null from ParseKeyValues is ignored; otherwise keys are copied
								// in sorted order with Put, so a parsed value replaces an existing
								// entry of the same name.
								Dictionary<string, string> values = ReaderController.ParseKeyValues(tagValues);
								if (values != null)
								{
									if (cardData == null)
									{
										cardData = new Dictionary<string, string>();
									}
									List<string> keys = values.Keys.ToList();
									keys.Sort();
									for (int i = 0; i < keys.Count; i++)
									{
										DictionaryHelper.Put(cardData, keys[i], DictionaryHelper.Get(values, keys[i]));
									}
								}
							}
						}
						if (cardData == null)
						{
							cardData = new Dictionary<string, string>();
						}
						Presenter.RaiseSend(checkResult, cardData);
					}
				}
				catch (Exception)
				{
					SendFrame(CommandCode.CheckCardResultReply, Flags.Nak);
				}
			}
			else
			{
				SendFrame(CommandCode.CheckCardResultReply, Flags.Nak);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.CardModeNotice))
		{
			// Card mode notice uses the same code table as the card mode status branch, but
			// answers the device with an Ack or NAK frame on CardModeNoticeReply.
			string modeText = TlvParser2.Find(tags, FieldTags.CheckCardMode)._label;
			if (modeText != null)
			{
				try
				{
					valsavel_universal.CheckCardMode mode;
					switch (Convert.ToInt32(modeText, 16))
					{
						case 1:
							mode = valsavel_universal.CheckCardMode.SWIPE;
							break;
						case 2:
							mode = valsavel_universal.CheckCardMode.INSERT;
							break;
						case 3:
							mode = valsavel_universal.CheckCardMode.SWIPE_OR_INSERT;
							break;
						case 4:
							mode = valsavel_universal.CheckCardMode.TAP;
							break;
						case 5:
							mode = valsavel_universal.CheckCardMode.SWIPE_OR_TAP;
							break;
						case 6:
							mode = valsavel_universal.CheckCardMode.INSERT_OR_TAP;
							break;
						case 7:
							mode = valsavel_universal.CheckCardMode.SWIPE_OR_INSERT_OR_TAP;
							break;
						case 9:
							mode = valsavel_universal.CheckCardMode.MANUAL_PAN_ENTRY;
							break;
						default:
							SendFrame(CommandCode.CardModeNoticeReply, Flags.Nak);
							return;
					}
					// The Ack is sent after the mode is known and before the event, so an unknown
					// mode gets a NAK and no event.
					SendFrame(CommandCode.CardModeNoticeReply, Flags.Ack);
					if (!silent)
					{
						Presenter.RaiseSend(mode);
					}
				}
				catch (Exception)
				{
					SendFrame(CommandCode.CardModeNoticeReply, Flags.Nak);
				}
			}
			else
			{
				SendFrame(CommandCode.CardModeNoticeReply, Flags.Nak);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.PinEntryStatus))
		{
			// PIN entry status sends no reply frame; the result tag is checked before the status
			// tag, and the error tag is read only on a status failure.
			string resultText = TlvParser2.Find(tags, FieldTags.Result)._label;
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			string pinMethod = TlvParser2.Find(tags, FieldTags.PinMethod)._label;
			string errorStatus = TlvParser2.Find(tags, FieldTags.ErrorStatus)._label;
			if (resultText != null)
			{
				try
				{
					bool ok;
					switch (Convert.ToInt32(resultText, 16))
					{
						case 0:
							ok = true;
							break;
						case 1:
							ok = false;
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
					}
					// Result 0 raises an account-type event with Cheque and an empty dictionary;
					// result 1 reports nothing.
					if (ok)
					{
						Dictionary<string, string> empty = new Dictionary<string, string>();
						Presenter.RaiseSend(AccountType.Cheque, empty);
					}
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
			else if (statusText != null)
			{
				try
				{
					bool ok;
					switch (Convert.ToInt32(statusText, 16))
					{
						case 0:
							ok = true;
							break;
						case 1:
							ok = false;
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
					}
					if (!ok)
					{
						// A failed status is reported as Failed, with the described error tag when
						// one is present and an empty message otherwise.
						if (errorStatus != null)
						{
							Presenter.ReportResult(ResultCode.Failed, ByteConverter.DescribeStatus(errorStatus));
						}
						else
						{
							Presenter.ReportResult(ResultCode.Failed, string.Empty);
						}
					}
					else if (!silent)
					{
						// An absent method tag defaults to OnApplication here, the opposite of the
						// PinRequest branch, which defaults to OnDevice; a present tag gives
						// OnDevice only for 0.
						PinEntryMethod method = PinEntryMethod.OnApplication;
						if (pinMethod != null)
						{
							if (Convert.ToInt32(pinMethod, 16) == 0)
							{
								method = PinEntryMethod.OnDevice;
							}
							else
							{
								method = PinEntryMethod.OnApplication;
							}
						}
						Presenter.RaiseSend(method);
					}
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
			else
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.TransactionResult) || CommandComparer.Matches(code, CommandCode.BatchResult))
		{
			// Transaction and batch results share one handler; only the reply code differs, and it
			// is chosen once here for every reply below.
			byte[] reply = CommandComparer.Matches(code, CommandCode.TransactionResult) ? CommandCode.TransactionResultReply : CommandCode.BatchResultReply;
			string resultText = TlvParser2.Find(tags, FieldTags.TransactionResult)._label;
			string iccData = TlvParser2.Find(tags, FieldTags.IccData)._label;
			string pinKeySerial = TlvParser2.Find(tags, FieldTags.PinKeySerial)._label;
			string randomNumber = TlvParser2.Find(tags, FieldTags.RandomNumber)._label;
			string extraData = TlvParser2.Find(tags, FieldTags.ExtraData)._label;
			// Without a result tag the message is NAKed and nothing is reported.
			if (resultText == null)
			{
				SendFrame(reply, Flags.Nak);
			}
			else
			{
				try
				{
					AccountType accountType;
					switch (Convert.ToInt32(resultText, 16))
					{
						case 0:
							accountType = AccountType.Default;
							break;
						case 1:
							accountType = AccountType.Cheque;
							break;
						case 2:
							accountType = AccountType.Credit;
							break;
						case 3:
							accountType = AccountType.Universal;
							break;
						case 4:
							accountType = AccountType.Savings;
							break;
						case 5:
							accountType = AccountType.Investment;
							break;
						case 6:
							accountType = AccountType.Other;
							break;
						// Code 7 is acknowledged but reported as DeviceError, as in the check-card
						// branch.
						case 7:
							SendFrame(reply, Flags.Ack);
							Presenter.ReportResult(ResultCode.DeviceError, string.Empty);
							return;
						default:
							SendFrame(reply, Flags.Nak);
							return;
					}
					// The four entries are always present, empty when their tag is missing; Add is
					// safe because the dictionary is new.
					Dictionary<string, string> result = new Dictionary<string, string>();
					result.Add(StringTable.Get(-693135085), iccData == null ? string.Empty : iccData);
					result.Add(StringTable.Get(-693140949), pinKeySerial == null ? string.Empty : pinKeySerial);
					result.Add(StringTable.Get(-693122184), randomNumber == null ? string.Empty : randomNumber);
					result.Add(StringTable.Get(-693137086), extraData == null ? string.Empty : extraData);
					// Ack is sent after the dictionary is built, so an exception while building
					// leads to the NAK in the catch instead.
					SendFrame(reply, Flags.Ack);
					if (!silent)
					{
						Presenter.RaiseSend(accountType, result);
					}
				}
				catch (Exception)
				{
					SendFrame(reply, Flags.Nak);
				}
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.CancelStatus))
		{
			// Cancel status sends no reply. An absent tag parses as 0 and reports nothing, 1
			// reports Failed, other values InvalidResponse; non-hex text is swallowed by the empty
			// catch with no report.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			try
			{
				switch (Convert.ToInt32(statusText, 16))
				{
					case 0:
						break;
					case 1:
						Presenter.ReportResult(ResultCode.Failed, string.Empty);
						break;
					default:
						Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
						break;
				}
			}
			catch (Exception)
			{
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.OnlineResult))
		{
			// Online result: the status decides success, and the extra tags are passed on only on
			// success.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			string reversalData = TlvParser2.Find(tags, FieldTags.ReversalData)._label;
			string trackKeySerial = TlvParser2.Find(tags, FieldTags.TrackKeySerial)._label;
			string dukptKeySerial = TlvParser2.Find(tags, FieldTags.KeySerialDukpt)._label;
			string randomNumber = TlvParser2.Find(tags, FieldTags.RandomNumber)._label;
			string errorStatus = TlvParser2.Find(tags, FieldTags.ErrorStatus)._label;
			try
			{
				bool ok;
				// Convert.ToInt32 returns 0 for a null string, so an absent status tag takes the
				// success path here.
				switch (Convert.ToInt32(statusText, 16))
				{
					case 0:
						ok = true;
						break;
					case 1:
						ok = false;
						break;
					default:
						SendFrame(CommandCode.OnlineResultReply, Flags.Nak);
						return;
				}
				Dictionary<string, string> result = new Dictionary<string, string>();
				if (ok)
				{
					// Only tags present in the message become entries; the track key serial goes
					// under the same key the card-data branches use for the EMV key serial.
					if (reversalData != null)
					{
						result.Add(StringTable.Get(-693134615), reversalData);
					}
					if (trackKeySerial != null)
					{
						result.Add(StringTable.Get(-693140949), trackKeySerial);
					}
					if (dukptKeySerial != null)
					{
						result.Add(StringTable.Get(-693137106), dukptKeySerial);
					}
					if (randomNumber != null)
					{
						result.Add(StringTable.Get(-693122184), randomNumber);
					}
				}
				// The described error is added whether or not the status was a success.
				if (errorStatus != null)
				{
					result.Add(StringTable.Get(-693134597), ByteConverter.DescribeStatus(errorStatus));
				}
				// Ack precedes RaiseStop, and RaiseStop is skipped when silent.
				SendFrame(CommandCode.OnlineResultReply, Flags.Ack);
				if (!silent)
				{
					Presenter.RaiseStop(ok, result);
				}
			}
			catch (Exception)
			{
				SendFrame(CommandCode.OnlineResultReply, Flags.Nak);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.VerifyRequest))
		{
			// The verify request is always acknowledged; the follow-up task runs only when not
			// silent.
			SendFrame(CommandCode.VerifyRequestReply, Flags.Ack);
			if (!silent)
			{
				Presenter.RunVerifyTaskAsync();
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.KeepAlive))
		{
			// Nothing to report.
		}
		else if (CommandComparer.Matches(code, CommandCode.ErrorStatus))
		{
			// Error status sends no reply; with no status tag the message is ignored entirely.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			string errorStatus = TlvParser2.Find(tags, FieldTags.ErrorStatus)._label;
			if (statusText != null)
			{
				try
				{
					bool ok;
					switch (Convert.ToInt32(statusText, 16))
					{
						case 0:
							ok = true;
							break;
						case 1:
							ok = false;
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
					}
					if (!ok)
					{
						string message = ByteConverter.DescribeStatus(errorStatus);
						// ToResultCode derives the reported result code from the error tag itself,
						// unlike the other branches, which pass a fixed ResultCode.
						Presenter.ReportResult(ByteConverter.ToResultCode(errorStatus), message);
					}
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.SignRequest))
		{
			// The sign request is acknowledged first in both cases below.
			SendFrame(CommandCode.SignRequestReply, Flags.Ack);
			if (!DeferredPayload.Equals(string.Empty))
			{
				// A deferred payload is sent as a SignData command and cleared, so it goes out
				// once. It stays in PendingCommand, which the Retry branch can resend, and
				// ChunkOffset restarts at 0 for it.
				ChunkOffset = 0;
				PendingCommand = new ApduCommand(CommandCode.SignData, ChannelId, Flags.Ack, ByteConverter.FromHex(DeferredPayload));
				DeferredPayload = string.Empty;
				channel.SendCommand(PendingCommand);
			}
			else
			{
				// ForceSend is set even when silent; only the sign task is skipped.
				ForceSend = true;
				if (!silent)
				{
					Presenter.RunSignTaskAsync();
				}
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.SignDataStatus))
		{
			// Sign data status sends no reply; failure becomes DeviceError, success and an absent
			// tag report nothing.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			if (statusText != null)
			{
				try
				{
					bool ok;
					switch (Convert.ToInt32(statusText, 16))
					{
						case 0:
							ok = true;
							break;
						case 1:
							ok = false;
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
					}
					if (!ok)
					{
						Presenter.ReportResult(ResultCode.DeviceError, string.Empty);
					}
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.SelectApplication))
		{
			// Both the names and the fallback flag are required; either one missing gets a NAK.
			string applicationNames = TlvParser2.Find(tags, FieldTags.ApplicationNames)._label;
			string fallbackFlag = TlvParser2.Find(tags, FieldTags.FallbackFlag)._label;
			if (applicationNames == null || fallbackFlag == null)
			{
				SendFrame(CommandCode.SelectApplicationReply, Flags.Nak);
			}
			else
			{
				byte[] raw = ByteConverter.FromHex(applicationNames);
				List<string> names = new List<string>();
				MemoryStream buffer = new MemoryStream();
				// Names are runs of non-zero bytes ended by a zero byte. Example: bytes 11 22 00
				// 00 33 00 give two names from [11 22] and [33]; repeated zeros add no empty
				// names, and bytes after the last zero are not added.
				for (int i = 0; i < raw.Length; i++)
				{
					if (raw[i] != 0)
					{
						buffer.WriteByte(raw[i]);
					}
					else if (buffer.Length > 0L)
					{
						names.Add(ByteConverter.ToAscii(buffer.ToArray()));
						buffer.SetLength(0L);
					}
				}
				// A list with no complete name is NAKed before the fallback flag is parsed.
				if (names.Count == 0)
				{
					SendFrame(CommandCode.SelectApplicationReply, Flags.Nak);
				}
				else
				{
					bool fallback;
					try
					{
						// Fallback must be exactly 0 or 1; any other value or non-hex text is
						// NAKed and nothing is raised.
						switch (Convert.ToInt32(fallbackFlag, 16))
						{
							case 0:
								fallback = false;
								break;
							case 1:
								fallback = true;
								break;
							default:
								SendFrame(CommandCode.SelectApplicationReply, Flags.Nak);
								return;
						}
					}
					catch (Exception)
					{
						SendFrame(CommandCode.SelectApplicationReply, Flags.Nak);
						return;
					}
					SendFrame(CommandCode.SelectApplicationReply, Flags.Ack);
					if (!silent)
					{
						Presenter.RaiseSend(names, fallback);
					}
				}
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.SelectApplicationAck))
		{
			// Nothing to report.
		}
		else if (CommandComparer.Matches(code, CommandCode.PinRequest))
		{
			// The PIN request is acknowledged before the method tag is parsed, and the parse has
			// no catch, so non-hex text throws after the Ack has been sent.
			string pinMethod = TlvParser2.Find(tags, FieldTags.PinMethod)._label;
			SendFrame(CommandCode.PinRequestReply, Flags.Ack);
			if (!silent)
			{
				// An absent method tag defaults to OnDevice; a present tag gives OnDevice only for
				// 0.
				PinEntryMethod method = PinEntryMethod.OnDevice;
				if (pinMethod != null)
				{
					if (Convert.ToInt32(pinMethod, 16) == 0)
					{
						method = PinEntryMethod.OnDevice;
					}
					else
					{
						method = PinEntryMethod.OnApplication;
					}
				}
				Presenter.RaiseSend(method);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.PinAck))
		{
			// Nothing to report.
		}
		else if (CommandComparer.Matches(code, CommandCode.DeviceText))
		{
			// Only one of the three text tags is used, tested in this order; a message with none
			// of them is NAKed.
			string primaryText = TlvParser2.Find(tags, FieldTags.TextPrimary)._label;
			string secondaryText = TlvParser2.Find(tags, FieldTags.TextSecondary)._label;
			string tertiaryText = TlvParser2.Find(tags, FieldTags.TextTertiary)._label;
			if (primaryText != null)
			{
				SendFrame(CommandCode.DeviceTextReply, Flags.Ack);
				if (!silent)
				{
					Presenter.RaiseShow(primaryText);
				}
				else if (CommandComparer.Matches(PendingCommand.GetCode(), CommandCode.PendingText))
				{
					SendByte(Flags.Ack);
				}
			}
			else if (secondaryText != null)
			{
				SendFrame(CommandCode.DeviceTextReply, Flags.Ack);
				if (!silent)
				{
					Presenter.RaiseClear(secondaryText);
				}
			}
			else if (tertiaryText != null)
			{
				SendFrame(CommandCode.DeviceTextReply, Flags.Ack);
				if (!silent)
				{
					// The third text tag is passed to SetBluetoothName instead of a raise call.
					Presenter.SetBluetoothName(tertiaryText);
				}
			}
			else
			{
				SendFrame(CommandCode.DeviceTextReply, Flags.Nak);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.DeviceTextAck))
		{
			// Nothing to report.
		}
		else if (CommandComparer.Matches(code, CommandCode.DeviceError))
		{
			// Device error codes 0–14, 20, 23 and 24 are mapped; anything else, a missing tag or
			// non-hex text is NAKed.
			string errorType = TlvParser2.Find(tags, FieldTags.ErrorType)._label;
			if (errorType != null)
			{
				try
				{
					ErrorCode2 error;
					switch (Convert.ToInt32(errorType, 16))
					{
						case 0:
							error = ErrorCode2.Unknown;
							break;
						case 1:
							error = ErrorCode2.CommandNotAvailable;
							break;
						case 2:
							error = ErrorCode2.Timeout;
							break;
						case 3:
							error = ErrorCode2.DeviceBusy;
							break;
						case 4:
							error = ErrorCode2.InputOutOfRange;
							break;
						case 5:
							error = ErrorCode2.InvalidFormat;
							break;
						case 6:
							error = ErrorCode2.ZeroValues;
							break;
						case 7:
							error = ErrorCode2.InvalidInput;
							break;
						case 8:
							error = ErrorCode2.CashbackNotSupported;
							break;
						case 9:
							error = ErrorCode2.CrcError;
							break;
						case 10:
							error = ErrorCode2.CommunicationError;
							break;
						case 11:
							error = ErrorCode2.VolumeWarning;
							break;
						case 12:
							error = ErrorCode2.PinEntryFailed;
							break;
						case 13:
							error = ErrorCode2.Tampered;
							break;
						case 14:
							error = ErrorCode2.UnsupportedFunction;
							break;
						case 20:
							error = ErrorCode2.DeviceReset;
							break;
						case 23:
							error = ErrorCode2.KeyMissing;
							break;
						case 24:
							error = ErrorCode2.KeyInvalid;
							break;
						default:
							SendFrame(CommandCode.DeviceErrorReply, Flags.Nak);
							return;
					}
					// Ack precedes the event, and the event is skipped when silent.
					SendFrame(CommandCode.DeviceErrorReply, Flags.Ack);
					if (!silent)
					{
						Presenter.RaiseSend(error);
					}
				}
				catch (Exception)
				{
					SendFrame(CommandCode.DeviceErrorReply, Flags.Nak);
				}
			}
			else
			{
				SendFrame(CommandCode.DeviceErrorReply, Flags.Nak);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.KeyRequest))
		{
			// The key request is always acknowledged; the key task runs only when not silent.
			SendFrame(CommandCode.KeyRequestReply, Flags.Ack);
			if (!silent)
			{
				Presenter.RunKeyTaskAsync();
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.KeyAck))
		{
			// Nothing to report.
		}
		else if (CommandComparer.Matches(code, CommandCode.ReadRequest))
		{
			// The read request is always acknowledged; the read task runs only when not silent.
			SendFrame(CommandCode.ReadRequestReply, Flags.Ack);
			if (!silent)
			{
				Presenter.RunReadTaskAsync();
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.FinishStatus))
		{
			// An absent status tag parses as 0 and is treated as success.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			try
			{
				bool ok;
				switch (Convert.ToInt32(statusText, 16))
				{
					case 0:
						ok = true;
						break;
					case 1:
						ok = false;
						break;
					default:
						SendFrame(CommandCode.FinishStatusReply, Flags.Nak);
						return;
				}
				SendFrame(CommandCode.FinishStatusReply, Flags.Ack);
				if (!silent)
				{
					Presenter.RaiseStart(ok);
				}
			}
			catch (Exception)
			{
				SendFrame(CommandCode.FinishStatusReply, Flags.Nak);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.TrackStatus))
		{
			// Track status sends no reply. Result 0 reports a failure to RaiseStart when a read
			// was started and to RaiseReceive otherwise; 1 reports nothing; a missing tag is
			// ignored.
			string resultText = TlvParser2.Find(tags, FieldTags.Result)._label;
			if (resultText != null)
			{
				try
				{
					switch (Convert.ToInt32(resultText, 16))
					{
						case 0:
							if (IsStarted)
							{
								Presenter.RaiseStart(false, string.Empty);
								break;
							}
							Presenter.RaiseReceive(false, string.Empty);
							break;
						case 1:
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							break;
					}
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.TrackData))
		{
			string trackPayload = TlvParser2.Find(tags, FieldTags.TrackPayload)._label;
			// The track data is acknowledged before its payload is examined, so even an empty or
			// unparsable payload gets an Ack.
			SendFrame(CommandCode.TrackDataReply, Flags.Ack);
			if (trackPayload != null && trackPayload.Length > 0)
			{
				// During a started read only a masked PAN is reported; IsStarted is read but not
				// cleared in this branch.
				if (IsStarted)
				{
					try
					{
						Dictionary<string, string> values = ReaderController.ParseKeyValues(trackPayload);
						// The PAN is taken from one key, then a second key, then an empty string;
						// every f or F becomes X and copies of one table string are stripped from
						// the end, the same masking as in manual PAN entry.
						string pan = DictionaryHelper.Get(values, StringTable.Get(-693134650));
						pan = pan == null ? DictionaryHelper.Get(values, StringTable.Get(-693134625)) : pan;
						pan = pan == null ? string.Empty : pan;
						pan = pan.Replace('f', 'X').Replace('F', 'X');
						while (pan.EndsWith(StringTable.Get(-693135591)))
						{
							pan = DictionaryHelper.Slice(pan, 0, pan.Length - 1);
						}
						if (!silent)
						{
							Presenter.RaiseStart(true, pan);
						}
					}
					catch (Exception)
					{
						// A parse failure is reported as an unsuccessful start with an empty PAN,
						// and only when not silent.
						if (!silent)
						{
							Presenter.RaiseStart(false, string.Empty);
						}
					}
				}
				else if (!silent)
				{
					// Outside a started read the raw payload is passed on undecoded.
					Presenter.RaiseReceive(true, trackPayload);
				}
			}
			else if (IsStarted)
			{
				if (!silent)
				{
					Presenter.RaiseStart(false, string.Empty);
				}
			}
			else if (!silent)
			{
				// The cast picks the string overload of RaiseReceive for the null argument.
				Presenter.RaiseReceive(false, (string)null);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.RawData))
		{
			SendFrame(CommandCode.RawDataReply, Flags.Ack);
			if (!silent)
			{
				// The whole payload is passed as hex, without TLV parsing.
				Presenter.RaiseSend(ByteConverter.ToHex(command.GetData()));
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.RawAck))
		{
			// Nothing to report.
		}
		else if (CommandComparer.Matches(code, CommandCode.ReaderVersions))
		{
			// Reader versions: the PIN, track and EMV key serials and the key profile are
			// required; the data key serial is optional and defaults to empty.
			string pinKeySerial = TlvParser2.Find(tags, FieldTags.PinKeySerial)._label;
			string trackKeySerial = TlvParser2.Find(tags, FieldTags.TrackKeySerial)._label;
			string emvKeySerial = TlvParser2.Find(tags, FieldTags.EmvKeySerial)._label;
			string keyProfile = TlvParser2.Find(tags, FieldTags.KeyProfile)._label;
			string dataKeySerial = TlvParser2.Find(tags, FieldTags.DataKeySerial)._label;
			if (pinKeySerial == null || trackKeySerial == null || emvKeySerial == null || keyProfile == null)
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
			else
			{
				dataKeySerial = dataKeySerial == null ? string.Empty : dataKeySerial;
				Dictionary<string, string> versions = new Dictionary<string, string>();
				// These use the same table keys as the DeviceInfo entries for the same five
				// fields.
				versions.Add(StringTable.Get(-693133356), pinKeySerial);
				versions.Add(StringTable.Get(-693133384), trackKeySerial);
				versions.Add(StringTable.Get(-693133399), emvKeySerial);
				versions.Add(StringTable.Get(-693133437), keyProfile);
				versions.Add(StringTable.Get(-693133427), dataKeySerial);
				Presenter.RaiseNotice(versions);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.KeyStatus))
		{
			// Key status: an absent status tag parses as 0 and counts as success.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			string keyCheckValue = TlvParser2.Find(tags, FieldTags.KeyCheckValue)._label;
			string keyCount = TlvParser2.Find(tags, FieldTags.KeyCount)._label;
			string trackKeySerial = TlvParser2.Find(tags, FieldTags.TrackKeySerial)._label;
			try
			{
				bool ok;
				switch (Convert.ToInt32(statusText, 16))
				{
					case 0:
						ok = true;
						break;
					case 1:
						ok = false;
						break;
					default:
						Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
						return;
				}
				keyCheckValue = keyCheckValue == null ? string.Empty : keyCheckValue;
				// A missing count falls back to a table string, and the count is stored as decimal
				// text, so "0A" becomes "10".
				keyCount = keyCount == null ? StringTable.Get(-693123128) : keyCount;
				trackKeySerial = trackKeySerial == null ? string.Empty : trackKeySerial;
				Dictionary<string, string> keyInfo = new Dictionary<string, string>();
				keyInfo.Add(StringTable.Get(-693140923), keyCheckValue);
				keyInfo.Add(StringTable.Get(-693140901), Convert.ToInt32(keyCount, 16).ToString());
				keyInfo.Add(StringTable.Get(-693140949), trackKeySerial);
				Presenter.RaiseEnable(ok, keyInfo);
			}
			catch (Exception)
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.PowerStatus))
		{
			// Power status sends no reply; an absent tag parses as 0 and is passed to RaiseReset
			// as success.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			try
			{
				bool ok;
				switch (Convert.ToInt32(statusText, 16))
				{
					case 0:
						ok = true;
						break;
					case 1:
						ok = false;
						break;
					default:
						Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
						return;
				}
				Presenter.RaiseReset(ok);
			}
			catch (Exception)
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.EncryptionStatus))
		{
			// Encryption status: a success needs the encrypted block, and the index is optional.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			string encryptionIndex = TlvParser2.Find(tags, FieldTags.EncryptionIndex)._label;
			string encryptedBlock = TlvParser2.Find(tags, FieldTags.EncryptedBlock)._label;
			try
			{
				bool ok;
				switch (Convert.ToInt32(statusText, 16))
				{
					case 0:
						ok = true;
						break;
					case 1:
						ok = false;
						break;
					default:
						Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
						return;
				}
				Dictionary<string, string> encryption = null;
				if (ok)
				{
					if (encryptedBlock == null)
					{
						// A success without an encrypted block is treated as a malformed response
						// rather than as success.
						Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
						return;
					}
					encryption = new Dictionary<string, string>();
					encryption.Add(StringTable.Get(-693119368), encryptedBlock);
					if (encryptionIndex != null)
					{
						// The index is stored as decimal text, e.g. "0C" becomes "12".
						int index = Convert.ToInt32(encryptionIndex, 16);
						DictionaryHelper.Put(encryption, StringTable.Get(-693119409), index.ToString());
					}
				}
				// On failure the dictionary stays null.
				Presenter.RaiseSend(ok, encryption);
			}
			catch (Exception)
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.ReadTags))
		{
			// Read tags accepts four response shapes, tested in order: a single read status; a
			// status with read values; a status with a tag group (only while a Grouped session is
			// pending); and a status with named values and named statuses.
			string readStatus = TlvParser2.Find(tags, FieldTags.ReadStatus)._label;
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			string readValues = TlvParser2.Find(tags, FieldTags.ReadValues)._label;
			string groupText = TlvParser2.Find(tags, FieldTags.TagValues)._label;
			string namedValuesText = TlvParser2.Find(tags, FieldTags.NamedValues)._label;
			string namedStatusesText = TlvParser2.Find(tags, FieldTags.NamedStatuses)._label;
			if (readStatus != null)
			{
				try
				{
					TagStatus tagStatus;
					// Read status codes are 0, 1, 2, 3, 5 and 6, and 3 means
					// BOOTLOADER_NOT_SUPPORTED here, whereas the write branch maps 3 to
					// INVALID_TLV_FORMAT and 4 to BOOTLOADER_NOT_SUPPORTED.
					switch (Convert.ToInt32(readStatus, 16))
					{
						case 0:
							tagStatus = TagStatus.SUCCESS;
							break;
						case 1:
							tagStatus = TagStatus.TAG_NOT_FOUND;
							break;
						case 2:
							tagStatus = TagStatus.INVALID_LENGTH;
							break;
						case 3:
							tagStatus = TagStatus.BOOTLOADER_NOT_SUPPORTED;
							break;
						case 5:
							tagStatus = TagStatus.TAG_NOT_ALLOWED_TO_ACCESS;
							break;
						case 6:
							tagStatus = TagStatus.USER_DEFINED_DATA_NOT_ENALBLED;
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
					}
					string value = string.Empty;
					if (tagStatus == TagStatus.SUCCESS)
					{
						// The value is the first tag other than the read status; a later tag
						// replaces it only when its _enabled is false, so with several candidates
						// the last disabled one wins.
						for (int i = 0; i < tags.Count; i++)
						{
							DeviceKey tag = tags[i];
							if (!tag._serialNumber.Equals(FieldTags.ReadStatus, StringComparison.OrdinalIgnoreCase))
							{
								if (value.Equals(string.Empty, StringComparison.OrdinalIgnoreCase))
								{
									value = tag._label;
								}
								else if (!tag._enabled)
								{
									value = tag._label;
								}
							}
						}
						// A success with no value tag is reported as InvalidResponse.
						if (value.Equals(string.Empty, StringComparison.OrdinalIgnoreCase))
						{
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
						}
					}
					Presenter.RaiseSend(tagStatus, value);
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
			else if (statusText != null)
			{
				if (readValues != null)
				{
					Dictionary<string, string> values = ReaderController.ParseKeyValues(readValues);
					if (values != null)
					{
						try
						{
							switch (Convert.ToInt32(statusText, 16))
							{
								case 0:
									{
										List<string> keys = values.Keys.ToList();
										keys.Sort();
										// Every path through this loop body ends in break, so only
										// the first key in sorted order is reported.
										foreach (string key in keys)
										{
											// Display texts are four length-prefixed hex strings.
											// Example: "03xxAAAA02BBBB01CC01DD": the first length
											// 03 gives (3 − 1) × 2 = 4 characters after skipping
											// four characters, so "AAAA"; each later length byte
											// gives length × 2 characters, so "BBBB", "CC" and
											// "DD". A value too short for its lengths throws and
											// is reported as InvalidResponse.
											if (Presenter.pendingOperation == SessionMode.Basic && key.Equals(FieldTags.DisplayTexts, StringComparison.OrdinalIgnoreCase))
											{
												Dictionary<string, object> texts = new Dictionary<string, object>();
												string raw = DictionaryHelper.Get(values, key);
												int offset = 0;
												int length = (Convert.ToInt32(DictionaryHelper.Slice(raw, offset, offset + 2), 16) - 1) * 2;
												offset += 4;
												string firstText = DictionaryHelper.Slice(raw, offset, offset + length);
												offset += length;
												length = Convert.ToInt32(DictionaryHelper.Slice(raw, offset, offset + 2), 16) * 2;
												offset += 2;
												string secondText = DictionaryHelper.Slice(raw, offset, offset + length);
												offset += length;
												length = Convert.ToInt32(DictionaryHelper.Slice(raw, offset, offset + 2), 16) * 2;
												offset += 2;
												string thirdText = DictionaryHelper.Slice(raw, offset, offset + length);
												offset += length;
												length = Convert.ToInt32(DictionaryHelper.Slice(raw, offset, offset + 2), 16) * 2;
												offset += 2;
												string fourthText = DictionaryHelper.Slice(raw, offset, offset + length);
												DictionaryHelper.Put(texts, StringTable.Get(-693134636), (object)ByteConverter.HexToAscii(firstText));
												DictionaryHelper.Put(texts, StringTable.Get(-693134681), (object)ByteConverter.HexToAscii(secondText));
												DictionaryHelper.Put(texts, StringTable.Get(-693134659), (object)ByteConverter.HexToAscii(thirdText));
												DictionaryHelper.Put(texts, StringTable.Get(-693134708), (object)ByteConverter.HexToAscii(fourthText));
												Presenter.RaiseSend(true, texts);
												break;
											}
											// In a Grouped session each of the four terminal tags
											// is decoded into its own entry and passed to
											// RaiseReceive; any other key falls through to a plain
											// RaiseSend of its raw value.
											if (Presenter.pendingOperation == SessionMode.Grouped && (key.Equals(FieldTags.TerminalName, StringComparison.OrdinalIgnoreCase) || key.Equals(FieldTags.TerminalVersion, StringComparison.OrdinalIgnoreCase) || key.Equals(FieldTags.TerminalModel, StringComparison.OrdinalIgnoreCase) || key.Equals(FieldTags.TerminalCounter, StringComparison.OrdinalIgnoreCase)))
											{
												Dictionary<string, object> terminalInfo = new Dictionary<string, object>();
												if (key.Equals(FieldTags.TerminalName, StringComparison.OrdinalIgnoreCase))
												{
													string terminalName = DictionaryHelper.Get(values, FieldTags.TerminalName);
													terminalName = terminalName == null ? string.Empty : ByteConverter.HexToAscii(terminalName);
													DictionaryHelper.Put(terminalInfo, StringTable.Get(-693134689), (object)terminalName);
												}
												else if (key.Equals(FieldTags.TerminalModel, StringComparison.OrdinalIgnoreCase))
												{
													string terminalModel = DictionaryHelper.Get(values, FieldTags.TerminalModel);
													terminalModel = terminalModel == null ? string.Empty : ByteConverter.HexToAscii(terminalModel);
													DictionaryHelper.Put(terminalInfo, StringTable.Get(-693134702), (object)terminalModel);
												}
												else if (key.Equals(FieldTags.TerminalCounter, StringComparison.OrdinalIgnoreCase))
												{
													string counter = DictionaryHelper.Get(values, FieldTags.TerminalCounter);
													// The counter is eight hex characters in reversed
													// byte order, so "10270000" is read as "00002710",
													// which is 10000.
													counter = counter == null ? string.Empty : Convert.ToString(Convert.ToInt32(DictionaryHelper.Slice(counter, 6, 8) + DictionaryHelper.Slice(counter, 4, 6) + DictionaryHelper.Slice(counter, 2, 4) + DictionaryHelper.Slice(counter, 0, 2), 16));
													DictionaryHelper.Put(terminalInfo, StringTable.Get(-693134744), (object)counter);
												}
												else if (key.Equals(FieldTags.TerminalVersion, StringComparison.OrdinalIgnoreCase))
												{
													string terminalVersion = DictionaryHelper.Get(values, FieldTags.TerminalVersion);
													terminalVersion = terminalVersion == null ? string.Empty : ByteConverter.HexToAscii(terminalVersion);
													DictionaryHelper.Put(terminalInfo, StringTable.Get(-693134708), (object)terminalVersion);
												}
												Presenter.RaiseReceive(true, terminalInfo);
												break;
											}
											Presenter.RaiseSend(TagStatus.SUCCESS, DictionaryHelper.Get(values, key));
											break;
										}
										break;
									}
								// Status 1: each value is itself a per-tag status code; as in case
								// 0, only the first sorted key is reported.
								case 1:
									{
										List<string> keys = values.Keys.ToList();
										keys.Sort();
										foreach (string key in keys)
										{
											try
											{
												TagStatus tagStatus;
												// The same read status table as above; an unknown
												// code reports InvalidResponse and returns from
												// HandleCommand.
												switch (Convert.ToInt32(DictionaryHelper.Get(values, key), 16))
												{
													case 0:
														tagStatus = TagStatus.SUCCESS;
														break;
													case 1:
														tagStatus = TagStatus.TAG_NOT_FOUND;
														break;
													case 2:
														tagStatus = TagStatus.INVALID_LENGTH;
														break;
													case 3:
														tagStatus = TagStatus.BOOTLOADER_NOT_SUPPORTED;
														break;
													case 5:
														tagStatus = TagStatus.TAG_NOT_ALLOWED_TO_ACCESS;
														break;
													case 6:
														tagStatus = TagStatus.USER_DEFINED_DATA_NOT_ENALBLED;
														break;
													default:
														Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
														return;
												}
												if (Presenter.pendingOperation == SessionMode.Basic && key.Equals(FieldTags.DisplayTexts, StringComparison.OrdinalIgnoreCase))
												{
													Dictionary<string, object> texts = new Dictionary<string, object>();
													DictionaryHelper.Put(texts, StringTable.Get(-693134727), (object)tagStatus);
													Presenter.RaiseSend(false, texts);
												}
												else if (Presenter.pendingOperation == SessionMode.Grouped && (key.Equals(FieldTags.TerminalName, StringComparison.OrdinalIgnoreCase) || key.Equals(FieldTags.TerminalVersion, StringComparison.OrdinalIgnoreCase) || key.Equals(FieldTags.TerminalModel, StringComparison.OrdinalIgnoreCase) || key.Equals(FieldTags.TerminalCounter, StringComparison.OrdinalIgnoreCase)))
												{
													Dictionary<string, object> terminalInfo = new Dictionary<string, object>();
													if (key.Equals(FieldTags.TerminalName, StringComparison.OrdinalIgnoreCase))
													{
														DictionaryHelper.Put(terminalInfo, StringTable.Get(-693134689), (object)tagStatus);
													}
													else if (key.Equals(FieldTags.TerminalVersion, StringComparison.OrdinalIgnoreCase))
													{
														DictionaryHelper.Put(terminalInfo, StringTable.Get(-693134708), (object)tagStatus);
													}
													else if (key.Equals(FieldTags.TerminalModel, StringComparison.OrdinalIgnoreCase))
													{
														DictionaryHelper.Put(terminalInfo, StringTable.Get(-693134702), (object)tagStatus);
													}
													else if (key.Equals(FieldTags.TerminalCounter, StringComparison.OrdinalIgnoreCase))
													{
														DictionaryHelper.Put(terminalInfo, StringTable.Get(-693134744), (object)tagStatus);
													}
													Presenter.RaiseReceive(false, terminalInfo);
												}
												else
												{
													Presenter.RaiseSend(tagStatus, string.Empty);
												}
												break;
											}
											catch (Exception)
											{
												Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
												return;
											}
										}
										break;
									}
								default:
									Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
									break;
							}
						}
						catch (Exception)
						{
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
						}
					}
					else
					{
						Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
					}
				}
				else if (groupText != null && Presenter.pendingOperation == SessionMode.Grouped)
				{
					Dictionary<string, string> groupValues = ReaderController.ParseKeyValues(groupText);
					if (groupValues != null)
					{
						try
						{
							int groupResult = Convert.ToInt32(statusText, 16);
							Dictionary<string, object> terminalInfo = new Dictionary<string, object>();
							Dictionary<string, object> otherValues = new Dictionary<string, object>();
							switch (groupResult)
							{
								case 0:
									{
										List<string> keys = groupValues.Keys.ToList();
										keys.Sort();
										// Unlike the read-values shape, every key is visited here:
										// terminal tags are decoded into terminalInfo and the rest
										// collected as raw values.
										foreach (string key in keys)
										{
											if (Presenter.pendingOperation == SessionMode.Grouped && (key.Equals(FieldTags.TerminalName, StringComparison.OrdinalIgnoreCase) || key.Equals(FieldTags.TerminalVersion, StringComparison.OrdinalIgnoreCase) || key.Equals(FieldTags.TerminalModel, StringComparison.OrdinalIgnoreCase) || key.Equals(FieldTags.TerminalCounter, StringComparison.OrdinalIgnoreCase)))
											{
												if (key.Equals(FieldTags.TerminalName, StringComparison.OrdinalIgnoreCase))
												{
													string terminalName = DictionaryHelper.Get(groupValues, FieldTags.TerminalName);
													terminalName = terminalName == null ? string.Empty : ByteConverter.HexToAscii(terminalName);
													DictionaryHelper.Put(terminalInfo, StringTable.Get(-693134689), (object)terminalName);
												}
												if (key.Equals(FieldTags.TerminalModel, StringComparison.OrdinalIgnoreCase))
												{
													string terminalModel = DictionaryHelper.Get(groupValues, FieldTags.TerminalModel);
													terminalModel = terminalModel == null ? string.Empty : ByteConverter.HexToAscii(terminalModel);
													DictionaryHelper.Put(terminalInfo, StringTable.Get(-693134702), (object)terminalModel);
												}
												if (key.Equals(FieldTags.TerminalCounter, StringComparison.OrdinalIgnoreCase))
												{
													string counter = DictionaryHelper.Get(groupValues, FieldTags.TerminalCounter);
													counter = counter == null ? string.Empty : Convert.ToString(Convert.ToInt32(DictionaryHelper.Slice(counter, 6, 8) + DictionaryHelper.Slice(counter, 4, 6) + DictionaryHelper.Slice(counter, 2, 4) + DictionaryHelper.Slice(counter, 0, 2), 16));
													DictionaryHelper.Put(terminalInfo, StringTable.Get(-693134744), (object)counter);
												}
												if (key.Equals(FieldTags.TerminalVersion, StringComparison.OrdinalIgnoreCase))
												{
													string terminalVersion = DictionaryHelper.Get(groupValues, FieldTags.TerminalVersion);
													terminalVersion = terminalVersion == null ? string.Empty : ByteConverter.HexToAscii(terminalVersion);
													DictionaryHelper.Put(terminalInfo, StringTable.Get(-693134708), (object)terminalVersion);
												}
												continue;
											}
											DictionaryHelper.Put(otherValues, key, (object)DictionaryHelper.Get(groupValues, key));
										}
										// Within this shape the pending mode is Grouped, so the
										// terminal info goes to RaiseReceive.
										if (Presenter.pendingOperation == SessionMode.Grouped)
										{
											Presenter.RaiseReceive(true, terminalInfo);
										}
										else
										{
											Presenter.RaiseSend(true, otherValues);
										}
										break;
									}
								case 1:
									{
										List<string> keys = groupValues.Keys.ToList();
										keys.Sort();
										// Per-key statuses use the read status table; an unknown
										// code or non-hex text reports InvalidResponse and
										// returns, so no partial result is raised.
										foreach (string key in keys)
										{
											try
											{
												TagStatus tagStatus;
												switch (Convert.ToInt32(DictionaryHelper.Get(groupValues, key), 16))
												{
													case 0:
														tagStatus = TagStatus.SUCCESS;
														break;
													case 1:
														tagStatus = TagStatus.TAG_NOT_FOUND;
														break;
													case 2:
														tagStatus = TagStatus.INVALID_LENGTH;
														break;
													case 3:
														tagStatus = TagStatus.BOOTLOADER_NOT_SUPPORTED;
														break;
													case 5:
														tagStatus = TagStatus.TAG_NOT_ALLOWED_TO_ACCESS;
														break;
													case 6:
														tagStatus = TagStatus.USER_DEFINED_DATA_NOT_ENALBLED;
														break;
													default:
														Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
														return;
												}
												if (Presenter.pendingOperation == SessionMode.Grouped && (key.Equals(FieldTags.TerminalName, StringComparison.OrdinalIgnoreCase) || key.Equals(FieldTags.TerminalVersion, StringComparison.OrdinalIgnoreCase) || key.Equals(FieldTags.TerminalModel, StringComparison.OrdinalIgnoreCase) || key.Equals(FieldTags.TerminalCounter, StringComparison.OrdinalIgnoreCase)))
												{
													if (key.Equals(FieldTags.TerminalName, StringComparison.OrdinalIgnoreCase))
													{
														DictionaryHelper.Put(terminalInfo, StringTable.Get(-693134689), (object)tagStatus);
													}
													else if (key.Equals(FieldTags.TerminalModel, StringComparison.OrdinalIgnoreCase))
													{
														DictionaryHelper.Put(terminalInfo, StringTable.Get(-693134702), (object)tagStatus);
													}
													else if (key.Equals(FieldTags.TerminalCounter, StringComparison.OrdinalIgnoreCase))
													{
														DictionaryHelper.Put(terminalInfo, StringTable.Get(-693134744), (object)tagStatus);
													}
													else if (key.Equals(FieldTags.TerminalVersion, StringComparison.OrdinalIgnoreCase))
													{
														DictionaryHelper.Put(terminalInfo, StringTable.Get(-693134708), (object)tagStatus);
													}
												}
												else
												{
													DictionaryHelper.Put(otherValues, key, (object)tagStatus);
												}
											}
											catch (Exception)
											{
												Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
												return;
											}
										}
										if (Presenter.pendingOperation == SessionMode.Grouped)
										{
											Presenter.RaiseReceive(false, terminalInfo);
										}
										else
										{
											Presenter.RaiseSend(false, otherValues);
										}
										break;
									}
								default:
									Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
									break;
							}
						}
						catch (Exception)
						{
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
						}
					}
					else
					{
						Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
					}
				}
				else if (namedValuesText != null && namedStatusesText != null)
				{
					Dictionary<string, string> namedValues = ReaderController.ParseKeyValues(namedValuesText);
					Dictionary<string, string> namedStatuses = ReaderController.ParseKeyValues(namedStatusesText);
					Dictionary<string, object> readResult = new Dictionary<string, object>();
					if (namedValues != null)
					{
						List<string> valueKeys = namedValues.Keys.ToList();
						valueKeys.Sort();
						foreach (string key in valueKeys)
						{
							try
							{
								if (Presenter.pendingOperation == SessionMode.Named)
								{
									DictionaryHelper.Put(readResult, ByteConverter.ToTagName(key), (object)DictionaryHelper.Get(namedValues, key));
								}
								else
								{
									DictionaryHelper.Put(readResult, key, (object)DictionaryHelper.Get(namedValues, key));
								}
							}
							catch (Exception)
							{
								Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
								return;
							}
						}
					}
					// Statuses are written after values with Put, so a tag listed in both maps
					// ends with its status, not its value.
					if (namedStatuses != null)
					{
						List<string> statusKeys = namedStatuses.Keys.ToList();
						statusKeys.Sort();
						foreach (string key in statusKeys)
						{
							try
							{
								TagStatus tagStatus;
								switch (Convert.ToInt32(DictionaryHelper.Get(namedStatuses, key), 16))
								{
									case 0:
										tagStatus = TagStatus.SUCCESS;
										break;
									case 1:
										tagStatus = TagStatus.TAG_NOT_FOUND;
										break;
									case 2:
										tagStatus = TagStatus.INVALID_LENGTH;
										break;
									case 3:
										tagStatus = TagStatus.BOOTLOADER_NOT_SUPPORTED;
										break;
									case 5:
										tagStatus = TagStatus.TAG_NOT_ALLOWED_TO_ACCESS;
										break;
									case 6:
										tagStatus = TagStatus.USER_DEFINED_DATA_NOT_ENALBLED;
										break;
									default:
										Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
										return;
								}
								if (Presenter.pendingOperation == SessionMode.Named)
								{
									DictionaryHelper.Put(readResult, ByteConverter.ToTagName(key), (object)tagStatus);
								}
								else
								{
									DictionaryHelper.Put(readResult, key, (object)tagStatus);
								}
							}
							catch (Exception)
							{
								Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
								return;
							}
						}
					}
					else
					{
						// A missing or unparsable statuses map is reported as InvalidResponse even
						// when the values parsed.
						Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
						return;
					}
					// The merged result is raised only in a Named session; in other modes it is
					// built and no event follows.
					if (Presenter.pendingOperation == SessionMode.Named)
					{
						Presenter.RaiseSend(readResult);
					}
				}
				else
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
			else
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.WriteTags))
		{
			// Write tags mirrors the read branch with its own status table: a single write status,
			// a status with per-tag statuses, or a status with a tag group.
			string writeStatus = TlvParser2.Find(tags, FieldTags.WriteStatus)._label;
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			string statusValues = TlvParser2.Find(tags, FieldTags.ReadValues)._label;
			string groupText = TlvParser2.Find(tags, FieldTags.TagValues)._label;
			if (writeStatus != null)
			{
				try
				{
					TagStatus tagStatus;
					// Write status codes run 0–8 without gaps; any other value reports
					// InvalidResponse.
					switch (Convert.ToInt32(writeStatus, 16))
					{
						case 0:
							tagStatus = TagStatus.SUCCESS;
							break;
						case 1:
							tagStatus = TagStatus.TAG_NOT_FOUND;
							break;
						case 2:
							tagStatus = TagStatus.INVALID_LENGTH;
							break;
						case 3:
							tagStatus = TagStatus.INVALID_TLV_FORMAT;
							break;
						case 4:
							tagStatus = TagStatus.BOOTLOADER_NOT_SUPPORTED;
							break;
						case 5:
							tagStatus = TagStatus.TAG_NOT_ALLOWED_TO_ACCESS;
							break;
						case 6:
							tagStatus = TagStatus.USER_DEFINED_DATA_NOT_ENALBLED;
							break;
						case 7:
							tagStatus = TagStatus.TAG_NOT_WRITTEN_CORRECTLY;
							break;
						case 8:
							tagStatus = TagStatus.INVALID_VALUE;
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
					}
					Presenter.RaiseSend(tagStatus);
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
			else if (statusText != null)
			{
				if (statusValues != null)
				{
					Dictionary<string, string> statuses = ReaderController.ParseKeyValues(statusValues);
					if (statuses != null)
					{
						try
						{
							bool ok = false;
							switch (Convert.ToInt32(statusText, 16))
							{
								case 0:
									ok = true;
									break;
								case 1:
									ok = false;
									break;
								default:
									Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
									return;
							}
							Dictionary<string, TagStatus> writeResults = new Dictionary<string, TagStatus>();
							List<string> keys = statuses.Keys.ToList();
							keys.Sort();
							// Every path through this loop ends in break or return, so only the
							// first key in sorted order decides what is raised.
							foreach (string key in keys)
							{
								TagStatus tagStatus;
								switch (Convert.ToInt32(DictionaryHelper.Get(statuses, key), 16))
								{
									case 0:
										tagStatus = TagStatus.SUCCESS;
										break;
									case 1:
										tagStatus = TagStatus.TAG_NOT_FOUND;
										break;
									case 2:
										tagStatus = TagStatus.INVALID_LENGTH;
										break;
									case 3:
										tagStatus = TagStatus.INVALID_TLV_FORMAT;
										break;
									case 4:
										tagStatus = TagStatus.BOOTLOADER_NOT_SUPPORTED;
										break;
									case 5:
										tagStatus = TagStatus.TAG_NOT_ALLOWED_TO_ACCESS;
										break;
									case 6:
										tagStatus = TagStatus.USER_DEFINED_DATA_NOT_ENALBLED;
										break;
									case 7:
										tagStatus = TagStatus.TAG_NOT_WRITTEN_CORRECTLY;
										break;
									case 8:
										tagStatus = TagStatus.INVALID_VALUE;
										break;
									default:
										Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
										return;
								}
								// In a Basic session the display-texts key is reported under one
								// table key with the overall ok flag.
								if (Presenter.pendingOperation == SessionMode.Basic && key.Equals(FieldTags.DisplayTexts, StringComparison.OrdinalIgnoreCase))
								{
									DictionaryHelper.Put(writeResults, StringTable.Get(-693134727), tagStatus);
									Presenter.RaiseSend(ok, writeResults);
									break;
								}
								if (Presenter.pendingOperation == SessionMode.Grouped && (key.Equals(FieldTags.TerminalName, StringComparison.OrdinalIgnoreCase) || key.Equals(FieldTags.TerminalVersion, StringComparison.OrdinalIgnoreCase) || key.Equals(FieldTags.TerminalModel, StringComparison.OrdinalIgnoreCase) || key.Equals(FieldTags.TerminalCounter, StringComparison.OrdinalIgnoreCase)))
								{
									if (key.Equals(FieldTags.TerminalName, StringComparison.OrdinalIgnoreCase))
									{
										DictionaryHelper.Put(writeResults, StringTable.Get(-693134689), tagStatus);
									}
									else if (key.Equals(FieldTags.TerminalVersion, StringComparison.OrdinalIgnoreCase))
									{
										DictionaryHelper.Put(writeResults, StringTable.Get(-693134708), tagStatus);
									}
									else if (key.Equals(FieldTags.TerminalModel, StringComparison.OrdinalIgnoreCase))
									{
										DictionaryHelper.Put(writeResults, StringTable.Get(-693134702), tagStatus);
									}
									else if (key.Equals(FieldTags.TerminalCounter, StringComparison.OrdinalIgnoreCase))
									{
										DictionaryHelper.Put(writeResults, StringTable.Get(-693134744), tagStatus);
									}
									Presenter.RaiseReceive(ok, writeResults);
									break;
								}
								Presenter.RaiseSend(tagStatus);
								break;
							}
						}
						catch (Exception)
						{
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
						}
					}
					else
					{
						Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
					}
				}
				else if (groupText != null)
				{
					Dictionary<string, string> groupStatuses = ReaderController.ParseKeyValues(groupText);
					if (groupStatuses != null)
					{
						try
						{
							bool ok = false;
							switch (Convert.ToInt32(statusText, 16))
							{
								case 0:
									ok = true;
									break;
								case 1:
									ok = false;
									break;
								default:
									Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
									return;
							}
							// Computed once before the loop, with exact-name ContainsKey lookups,
							// so the Grouped handling below applies to every key when any terminal
							// tag is present.
							bool hasTerminalTags = groupStatuses.ContainsKey(FieldTags.TerminalName) || groupStatuses.ContainsKey(FieldTags.TerminalModel) || groupStatuses.ContainsKey(FieldTags.TerminalCounter) || groupStatuses.ContainsKey(FieldTags.TerminalVersion);
							Dictionary<string, TagStatus> writeResults = new Dictionary<string, TagStatus>();
							List<string> keys = groupStatuses.Keys.ToList();
							keys.Sort();
							foreach (string key in keys)
							{
								// A key whose status is not hex is skipped by the empty catch and
								// the loop goes on, but an unknown numeric status returns from
								// HandleCommand with InvalidResponse.
								try
								{
									TagStatus tagStatus;
									switch (Convert.ToInt32(DictionaryHelper.Get(groupStatuses, key), 16))
									{
										case 0:
											tagStatus = TagStatus.SUCCESS;
											break;
										case 1:
											tagStatus = TagStatus.TAG_NOT_FOUND;
											break;
										case 2:
											tagStatus = TagStatus.INVALID_LENGTH;
											break;
										case 3:
											tagStatus = TagStatus.INVALID_TLV_FORMAT;
											break;
										case 4:
											tagStatus = TagStatus.BOOTLOADER_NOT_SUPPORTED;
											break;
										case 5:
											tagStatus = TagStatus.TAG_NOT_ALLOWED_TO_ACCESS;
											break;
										case 6:
											tagStatus = TagStatus.USER_DEFINED_DATA_NOT_ENALBLED;
											break;
										case 7:
											tagStatus = TagStatus.TAG_NOT_WRITTEN_CORRECTLY;
											break;
										case 8:
											tagStatus = TagStatus.INVALID_VALUE;
											break;
										default:
											Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
											return;
									}
									if (Presenter.pendingOperation == SessionMode.Grouped && hasTerminalTags)
									{
										if (key.Equals(FieldTags.TerminalName, StringComparison.OrdinalIgnoreCase))
										{
											DictionaryHelper.Put(writeResults, StringTable.Get(-693134689), tagStatus);
										}
										else if (key.Equals(FieldTags.TerminalVersion, StringComparison.OrdinalIgnoreCase))
										{
											DictionaryHelper.Put(writeResults, StringTable.Get(-693134708), tagStatus);
										}
										else if (key.Equals(FieldTags.TerminalModel, StringComparison.OrdinalIgnoreCase))
										{
											DictionaryHelper.Put(writeResults, StringTable.Get(-693134702), tagStatus);
										}
										else if (key.Equals(FieldTags.TerminalCounter, StringComparison.OrdinalIgnoreCase))
										{
											DictionaryHelper.Put(writeResults, StringTable.Get(-693134744), tagStatus);
										}
									}
									else if (Presenter.pendingOperation == SessionMode.Named)
									{
										// In a Named session keys are converted with ToTagName;
										// otherwise the raw tag names are kept.
										DictionaryHelper.Put(writeResults, ByteConverter.ToTagName(key), tagStatus);
									}
									else
									{
										DictionaryHelper.Put(writeResults, key, tagStatus);
									}
								}
								catch (Exception)
								{
								}
							}
							// The event depends on the session: RaiseReceive for Grouped with
							// terminal tags, RaiseSend without the ok flag for Named, RaiseSend
							// with it otherwise.
							if (Presenter.pendingOperation == SessionMode.Grouped && hasTerminalTags)
							{
								Presenter.RaiseReceive(ok, writeResults);
							}
							else if (Presenter.pendingOperation == SessionMode.Named)
							{
								Presenter.RaiseSend(writeResults);
							}
							else
							{
								Presenter.RaiseSend(ok, writeResults);
							}
						}
						catch (Exception)
						{
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
						}
					}
					else
					{
						Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
					}
				}
				else
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
			else
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.TransactionSummary))
		{
			// Transaction summary sends no reply frame; the result goes to RaiseReceive with an ok
			// flag and a dictionary.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			string iccData = TlvParser2.Find(tags, FieldTags.IccData)._label;
			string pinKeySerial = TlvParser2.Find(tags, FieldTags.PinKeySerial)._label;
			string randomNumber = TlvParser2.Find(tags, FieldTags.RandomNumber)._label;
			string extraData = TlvParser2.Find(tags, FieldTags.ExtraData)._label;
			string errorStatus = TlvParser2.Find(tags, FieldTags.ErrorStatus)._label;
			// ok starts false, so a message without a status tag still reports the full summary,
			// but as unsuccessful.
			bool ok = false;
			if (statusText != null)
			{
				try
				{
					switch (Convert.ToInt32(statusText, 16))
					{
						case 0:
							ok = true;
							break;
						case 1:
							ok = false;
							Dictionary<string, string> failure = new Dictionary<string, string>();
							if (errorStatus != null)
							{
								DictionaryHelper.Put(failure, StringTable.Get(-693134597), ByteConverter.DescribeStatus(errorStatus));
							}
							// Status 1 reports only the described error and returns before the
							// summary fields are read.
							Presenter.RaiseReceive(ok, failure);
							return;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
					}
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
					return;
				}
			}
			// The four summary entries are always present, empty when their tag is absent.
			iccData = iccData == null ? string.Empty : iccData;
			pinKeySerial = pinKeySerial == null ? string.Empty : pinKeySerial;
			randomNumber = randomNumber == null ? string.Empty : randomNumber;
			extraData = extraData == null ? string.Empty : extraData;
			Dictionary<string, string> summary = new Dictionary<string, string>();
			DictionaryHelper.Put(summary, StringTable.Get(-693135085), iccData);
			DictionaryHelper.Put(summary, StringTable.Get(-693140949), pinKeySerial);
			DictionaryHelper.Put(summary, StringTable.Get(-693122184), randomNumber);
			DictionaryHelper.Put(summary, StringTable.Get(-693137086), extraData);
			if (errorStatus != null)
			{
				// An error tag forces the summary to unsuccessful even when status was 0.
				ok = false;
				DictionaryHelper.Put(summary, StringTable.Get(-693134597), ByteConverter.DescribeStatus(errorStatus));
			}
			Presenter.RaiseReceive(ok, summary);
		}
		else if (CommandComparer.Matches(code, CommandCode.SecurityCheck))
		{
			// Security check: the result goes to SecurityState instead of the presenter.
			string pattern = TlvParser2.Find(tags, FieldTags.SecurityPattern)._label;
			if (pattern == null)
			{
				SecurityState.SetResult(false);
			}
			else
			{
				// Each byte must equal its own index modulo 256, so "000102" passes and "000201"
				// fails at index 1; an empty pattern passes because the loop never runs.
				byte[] patternBytes = ByteConverter.FromHex(pattern);
				for (int i = 0; i < patternBytes.Length; i++)
				{
					if ((patternBytes[i] & 255) != (i & 255))
					{
						SecurityState.SetResult(false);
						return;
					}
				}
				SecurityState.SetResult(true);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.ConfirmStatus))
		{
			// An absent status tag parses as 0 and counts as success; the Ack precedes the event,
			// which is skipped when silent.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			try
			{
				bool ok;
				switch (Convert.ToInt32(statusText, 16))
				{
					case 0:
						ok = true;
						break;
					case 1:
						ok = false;
						break;
					default:
						SendFrame(CommandCode.ConfirmStatusReply, Flags.Nak);
						return;
				}
				SendFrame(CommandCode.ConfirmStatusReply, Flags.Ack);
				if (!silent)
				{
					Presenter.RaiseSend(ok);
				}
			}
			catch (Exception)
			{
				SendFrame(CommandCode.ConfirmStatusReply, Flags.Nak);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.LockStatus))
		{
			// Lock status sends no reply; a missing tag reports InvalidResponse.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			try
			{
				if (statusText != null)
				{
					bool ok;
					switch (Convert.ToInt32(statusText, 16))
					{
						case 0:
							ok = true;
							break;
						case 1:
							ok = false;
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
					}
					Presenter.RaiseDetach(ok);
				}
				else
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
			catch (Exception)
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.CardEvent))
		{
			// Card event: type 0 needs a count, types 1–3 do not, and every failure is both NAKed
			// and reported as InvalidResponse.
			string eventType = TlvParser2.Find(tags, FieldTags.CardEventType)._label;
			string eventCount = TlvParser2.Find(tags, FieldTags.CardEventCount)._label;
			if (eventType == null)
			{
				SendFrame(CommandCode.CardEventReply, Flags.Nak);
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
			else
			{
				try
				{
					switch (Convert.ToInt32(eventType, 16))
					{
						case 0:
							if (eventCount == null)
							{
								SendFrame(CommandCode.CardEventReply, Flags.Nak);
								Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
								return;
							}
							SendFrame(CommandCode.CardEventReply, Flags.Ack);
							if (!silent)
							{
								// The count arrives in hex, so "03" gives 3; the other event types
								// pass 0.
								Presenter.RaiseCardAction(CardAction.Presented, Convert.ToInt32(eventCount, 16));
							}
							break;
						case 1:
							SendFrame(CommandCode.CardEventReply, Flags.Ack);
							if (!silent)
							{
								Presenter.RaiseCardAction(CardAction.Removed, 0);
							}
							break;
						case 2:
							SendFrame(CommandCode.CardEventReply, Flags.Ack);
							if (!silent)
							{
								Presenter.RaiseCardAction(CardAction.Inserted, 0);
							}
							break;
						case 3:
							SendFrame(CommandCode.CardEventReply, Flags.Ack);
							if (!silent)
							{
								Presenter.RaiseCardAction(CardAction.Timeout, 0);
							}
							break;
						default:
							SendFrame(CommandCode.CardEventReply, Flags.Nak);
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							break;
					}
				}
				catch (Exception)
				{
					SendFrame(CommandCode.CardEventReply, Flags.Nak);
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.ResetStatus))
		{
			// The result tag takes precedence and goes to RaiseReceive; only without it is the
			// status tag used, which goes to RaiseDisconnect instead.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			string resultText = TlvParser2.Find(tags, FieldTags.Result)._label;
			try
			{
				if (resultText != null)
				{
					bool ok;
					switch (Convert.ToInt32(resultText, 16))
					{
						case 0:
							ok = true;
							break;
						case 1:
							ok = false;
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
					}
					Presenter.RaiseReceive(ok);
				}
				else if (statusText != null)
				{
					bool ok;
					switch (Convert.ToInt32(statusText, 16))
					{
						case 0:
							ok = true;
							break;
						case 1:
							ok = false;
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
					}
					Presenter.RaiseDisconnect(ok);
				}
				else
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
			catch (Exception)
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.AmountEntry))
		{
			// Amount entry: the amount status decides the outcome and is required; a missing
			// status gets a NAK.
			string amount = TlvParser2.Find(tags, FieldTags.Amount)._label;
			string currencyCode = TlvParser2.Find(tags, FieldTags.CurrencyCode)._label;
			string decimalPlaces = TlvParser2.Find(tags, FieldTags.DecimalPlaces)._label;
			string amountStatus = TlvParser2.Find(tags, FieldTags.AmountStatus)._label;
			if (amountStatus == null)
			{
				SendFrame(CommandCode.AmountEntryReply, Flags.Nak);
			}
			else
			{
				try
				{
					switch (Convert.ToInt32(amountStatus, 16))
					{
						case 0:
							// A completed entry needs amount, currency and decimals; any of them
							// missing gets a NAK.
							if (amount == null || currencyCode == null || decimalPlaces == null)
							{
								SendFrame(CommandCode.AmountEntryReply, Flags.Nak);
								return;
							}
							// The decimal count is hex; with six characters and two decimals the
							// result is the first four characters, the separator table string,
							// then the last two.
							int decimals = Convert.ToInt32(decimalPlaces, 16);
							if (decimals > 0)
							{
								amount = DictionaryHelper.Slice(amount, 0, amount.Length - decimals) + StringTable.Get(-693123770) + amount.Substring(amount.Length - decimals);
							}
							// Leading characters matching one table string are removed one at a
							// time, stopping as soon as the amount starts with a second table
							// string.
							while (amount.StartsWith(StringTable.Get(-693123128)) && !amount.StartsWith(StringTable.Get(-693134772)))
							{
								amount = amount.Substring(1);
							}
							Dictionary<string, string> enteredAmount = new Dictionary<string, string>();
							enteredAmount.Add(StringTable.Get(-693122445), amount);
							enteredAmount.Add(StringTable.Get(-693122479), currencyCode);
							SendFrame(CommandCode.AmountEntryReply, Flags.Ack);
							if (!silent)
							{
								Presenter.RaiseSend(enteredAmount);
							}
							break;
						// Status 1 is acknowledged and passed to RaiseReceive(true); status 2 is
						// only acknowledged.
						case 1:
							SendFrame(CommandCode.AmountEntryReply, Flags.Ack);
							if (!silent)
							{
								Presenter.RaiseReceive(true);
							}
							break;
						case 2:
							SendFrame(CommandCode.AmountEntryReply, Flags.Ack);
							break;
						default:
							SendFrame(CommandCode.AmountEntryReply, Flags.Nak);
							break;
					}
				}
				catch (Exception)
				{
					SendFrame(CommandCode.AmountEntryReply, Flags.Nak);
				}
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.ConfirmAmountStatus))
		{
			// Confirm amount status sends no reply; the result tag takes precedence over the
			// status tag.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			string resultText = TlvParser2.Find(tags, FieldTags.Result)._label;
			try
			{
				if (resultText != null)
				{
					switch (Convert.ToInt32(resultText, 16))
					{
						case 0:
							Presenter.RaiseSend(ReturnCode.Completed, string.Empty);
							break;
						case 1:
							Presenter.ReportResult(ResultCode.Failed, string.Empty);
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
					}
				}
				else if (statusText != null)
				{
					// Status 0 reports nothing, 1 reports Failed and other values InvalidResponse.
					int statusValue = Convert.ToInt32(statusText, 16);
					if (statusValue != 0)
					{
						if (statusValue == 1)
						{
							Presenter.ReportResult(ResultCode.Failed, string.Empty);
						}
						else
						{
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
						}
					}
				}
				else
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
			catch (Exception)
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.ConfirmAmount))
		{
			// Confirm amount: the result tag takes precedence; otherwise the confirm result
			// decides the return code.
			string resultText = TlvParser2.Find(tags, FieldTags.Result)._label;
			string confirmResult = TlvParser2.Find(tags, FieldTags.ConfirmResult)._label;
			string confirmData = TlvParser2.Find(tags, FieldTags.ConfirmData)._label;
			try
			{
				if (resultText != null)
				{
					switch (Convert.ToInt32(resultText, 16))
					{
						case 0:
							SendFrame(CommandCode.ConfirmAmountReply, Flags.Ack);
							if (!silent)
							{
								Presenter.RaiseSend(ReturnCode.Completed, string.Empty);
							}
							break;
						case 1:
							SendFrame(CommandCode.ConfirmAmountReply, Flags.Ack);
							Presenter.ReportResult(ResultCode.Failed, string.Empty);
							break;
						default:
							SendFrame(CommandCode.ConfirmAmountReply, Flags.Nak);
							return;
					}
				}
				else if (confirmResult != null)
				{
					ReturnCode returnCode;
					switch (Convert.ToInt32(confirmResult, 16))
					{
						case 0:
							if (confirmData == null)
							{
								SendFrame(CommandCode.ConfirmAmountReply, Flags.Nak);
								return;
							}
							// Each byte is appended as a decimal number with no padding or
							// separator, so bytes 01 02 0A become "1210".
							byte[] digits = ByteConverter.FromHex(confirmData);
							confirmData = string.Empty;
							for (int i = 0; i < digits.Length; i++)
							{
								confirmData = confirmData + digits[i];
							}
							returnCode = ReturnCode.Success;
							break;
						case 1:
							returnCode = ReturnCode.Failed;
							break;
						case 2:
							returnCode = ReturnCode.Canceled;
							break;
						case 3:
							returnCode = ReturnCode.Completed;
							break;
						case 4:
							returnCode = ReturnCode.Timeout;
							break;
						default:
							SendFrame(CommandCode.ConfirmAmountReply, Flags.Nak);
							return;
					}
					// For codes 1–4 the confirm data tag, if present, passes through as its raw
					// hex string; only code 0 converts it.
					confirmData = confirmData == null ? string.Empty : confirmData;
					SendFrame(CommandCode.ConfirmAmountReply, Flags.Ack);
					if (!silent)
					{
						Presenter.RaiseSend(returnCode, confirmData);
					}
				}
				else
				{
					SendFrame(CommandCode.ConfirmAmountReply, Flags.Nak);
				}
			}
			catch (Exception)
			{
				SendFrame(CommandCode.ConfirmAmountReply, Flags.Nak);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.GeneralStatus))
		{
			// General status reports the outcome of an earlier request named by its two-byte code.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			string requestedCommand = TlvParser2.Find(tags, FieldTags.RequestedCommand)._label;
			// requestedCommand must be exactly four hex characters, i.e. one two-byte command
			// code.
			if (statusText == null || requestedCommand == null || requestedCommand.Length != 4)
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
			else
			{
				try
				{
					byte[] requested = ByteConverter.FromHex(requestedCommand);
					switch (Convert.ToInt32(statusText, 16))
					{
						// Success is reported through the event that matches the requested
						// command; a select-application or sign-data success reports nothing, and
						// an unknown requested code is InvalidResponse.
						case 0:
							if (CommandComparer.Matches(requested, CommandCode.CardStatusRequest))
							{
								Presenter.RaiseShow(true);
							}
							else if (CommandComparer.Matches(requested, CommandCode.ConfirmAmountRequest))
							{
								Presenter.RaiseSend(ReturnCode.Completed, string.Empty);
							}
							else if (CommandComparer.Matches(requested, CommandCode.BatchRequest))
							{
								// The cast picks the dictionary overload of RaiseSend for the null
								// argument.
								Presenter.RaiseSend(AccountType.Cheque, (Dictionary<string, string>)null);
							}
							else if (CommandComparer.Matches(requested, CommandCode.SelectApplicationRequest) || CommandComparer.Matches(requested, CommandCode.SignData))
							{
								// Nothing to report.
							}
							else if (CommandComparer.Matches(requested, CommandCode.ResetRequest))
							{
								Presenter.RaiseReceive(true);
							}
							else if (CommandComparer.Matches(requested, CommandCode.TransactionRequest))
							{
								Presenter.RaiseSend(AccountType.Cheque, (Dictionary<string, string>)null);
							}
							else if (CommandComparer.Matches(requested, CommandCode.TrackRequest))
							{
								Presenter.RaiseShow(true);
							}
							else if (CommandComparer.Matches(requested, CommandCode.GeneralRequest))
							{
								Presenter.RaiseToggle(true);
							}
							else
							{
								Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
								return;
							}
							break;
						case 1:
							// Failure mirrors the success table: show, receive and toggle events
							// get false, the other known requests report Failed.
							if (CommandComparer.Matches(requested, CommandCode.CardStatusRequest))
							{
								Presenter.RaiseShow(false);
							}
							else if (CommandComparer.Matches(requested, CommandCode.ConfirmAmountRequest))
							{
								Presenter.ReportResult(ResultCode.Failed, string.Empty);
							}
							else if (CommandComparer.Matches(requested, CommandCode.BatchRequest))
							{
								Presenter.ReportResult(ResultCode.Failed, string.Empty);
							}
							else if (CommandComparer.Matches(requested, CommandCode.SelectApplicationRequest))
							{
								Presenter.ReportResult(ResultCode.Failed, string.Empty);
							}
							else if (CommandComparer.Matches(requested, CommandCode.SignData))
							{
								Presenter.ReportResult(ResultCode.Failed, string.Empty);
							}
							else if (CommandComparer.Matches(requested, CommandCode.ResetRequest))
							{
								Presenter.RaiseReceive(false);
							}
							else if (CommandComparer.Matches(requested, CommandCode.TransactionRequest))
							{
								Presenter.ReportResult(ResultCode.Failed, string.Empty);
							}
							else if (CommandComparer.Matches(requested, CommandCode.TrackRequest))
							{
								Presenter.RaiseShow(false);
							}
							else if (CommandComparer.Matches(requested, CommandCode.GeneralRequest))
							{
								Presenter.RaiseToggle(false);
							}
							else
							{
								Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
								return;
							}
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							break;
					}
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.ReadValue))
		{
			// Read value: before IsPrepared the value is handed to SetSessionKeyText; afterwards
			// it fills the next slot of Cache in SlotNumbers order.
			string value = TlvParser2.Find(tags, FieldTags.ReadValue)._label;
			if (value == null)
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
			else if (!IsPrepared)
			{
				Presenter.SetSessionKeyText(value);
			}
			else
			{
				// Each value fills the slot at ReadIndex and advances it, asking for the next
				// entry while slots remain. Example with three slots: values one and two fill
				// slots 0 and 1 and each triggers SendEntryUpdate; value three fills slot 2,
				// ReadIndex becomes 3, and the block below runs.
				if (ReadIndex < Values.Length)
				{
					DictionaryHelper.Put(Cache, SlotNumbers[ReadIndex], value);
					ReadIndex++;
					if (ReadIndex < Values.Length)
					{
						SendEntryUpdate();
					}
				}
				if (ReadIndex >= Values.Length)
				{
					// Once every slot is filled, the latest value is written to the last slot
					// again, so any value arriving after the last slot overwrites that slot.
					DictionaryHelper.Put(Cache, SlotNumbers[ReadIndex - 1], value);
					// A value ending with one table string calls SendNextPage; any other value
					// ends the read and raises the cache.
					if (!value.EndsWith(StringTable.Get(-693134779)))
					{
						Presenter.RaiseSend(Cache);
					}
					else
					{
						SendNextPage();
					}
				}
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.RawNotice))
		{
			// The whole payload is passed on as hex, without TLV parsing.
			string hex = ByteConverter.ToHex(command.GetData());
			Presenter.RaiseListenerNotify(false, hex);
		}
		else if (CommandComparer.Matches(code, CommandCode.BatteryNotice))
		{
			// Battery notice sends no reply; an unknown state is dropped silently, and Idle is
			// never raised. The parse is outside any try, so non-hex text throws out of
			// HandleCommand.
			string batteryState = TlvParser2.Find(tags, FieldTags.BatteryState)._label;
			if (batteryState != null)
			{
				ReaderState state;
				switch (Convert.ToInt32(batteryState, 16))
				{
					case 0:
						state = ReaderState.Idle;
						break;
					case 1:
						state = ReaderState.Low;
						break;
					case 2:
						state = ReaderState.Critical;
						break;
					case 3:
						state = ReaderState.Charging;
						break;
					case 4:
						state = ReaderState.Charged;
						break;
					default:
						return;
				}
				if (!silent && state != ReaderState.Idle)
				{
					Presenter.RaiseSend(state);
					Presenter.RunCheckTaskAsync();
				}
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.PinProgress))
		{
			string pinMode = TlvParser2.Find(tags, FieldTags.PinMode)._label;
			string pinLength = TlvParser2.Find(tags, FieldTags.PinLength)._label;
			string nextChunk = TlvParser2.Find(tags, FieldTags.NextChunk)._label;
			// NextChunk is parsed as decimal, unlike the hex fields around it; a non-zero chunk
			// number is acknowledged and sent, and the PIN fields are not examined.
			if (nextChunk != null)
			{
				int chunk = Convert.ToInt32(nextChunk);
				if (chunk != 0)
				{
					SendFrame(CommandCode.PinProgressReply, Flags.Ack);
					SendChunk(chunk);
					return;
				}
			}
			if (pinMode == null || pinLength == null)
			{
				SendFrame(CommandCode.PinProgressReply, Flags.Nak);
			}
			else
			{
				// alternateMode is true whenever the mode differs from one table string (compared
				// ignoring case).
				bool alternateMode = !pinMode.Equals(StringTable.Get(-693123237), StringComparison.OrdinalIgnoreCase);
				int digitCount = Convert.ToInt32(pinLength, 16);
				SendFrame(CommandCode.PinProgressReply, Flags.Ack);
				if (!silent)
				{
					// The reported count is one less than the hex length field, so "06" is
					// reported as 5.
					Presenter.RaiseSend(digitCount - 1, alternateMode);
				}
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.PinProgressAck))
		{
			// Nothing to report.
		}
		else if (CommandComparer.Matches(code, CommandCode.BatteryStatus))
		{
			// Battery status, unlike the notice above, answers with an Ack or NAK and raises every
			// mapped state, Idle included.
			string batteryState = TlvParser2.Find(tags, FieldTags.BatteryState)._label;
			if (batteryState != null)
			{
				ReaderState state;
				switch (Convert.ToInt32(batteryState, 16))
				{
					case 0:
						state = ReaderState.Idle;
						break;
					case 1:
						state = ReaderState.Low;
						break;
					case 2:
						state = ReaderState.Critical;
						break;
					case 3:
						state = ReaderState.Charging;
						break;
					case 4:
						state = ReaderState.Charged;
						break;
					default:
						SendFrame(CommandCode.BatteryStatusReply, Flags.Nak);
						return;
				}
				SendFrame(CommandCode.BatteryStatusReply, Flags.Ack);
				if (!silent)
				{
					Presenter.RaiseSend(state);
					Presenter.RunCheckTaskAsync();
				}
			}
			else
			{
				SendFrame(CommandCode.BatteryStatusReply, Flags.Nak);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.BalanceStatus))
		{
			string balanceFlag = TlvParser2.Find(tags, FieldTags.BalanceFlag)._label;
			if (balanceFlag != null)
			{
				bool showBalance = true;
				// Flag 0 starts the balance task and 1 the amount task; any other value is NAKed
				// and starts neither.
				switch (Convert.ToInt32(balanceFlag, 16))
				{
					case 0:
						showBalance = true;
						break;
					case 1:
						showBalance = false;
						break;
					default:
						SendFrame(CommandCode.BalanceStatusReply, Flags.Nak);
						return;
				}
				SendFrame(CommandCode.BalanceStatusReply, Flags.Ack);
				if (!silent)
				{
					if (showBalance)
					{
						Presenter.RunBalanceTaskAsync();
					}
					else
					{
						Presenter.RunAmountTaskAsync();
					}
				}
			}
			else
			{
				SendFrame(CommandCode.BalanceStatusReply, Flags.Nak);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.LogStatus))
		{
			// Log status sends no reply; result 0 raises an empty log result, 1 reports nothing
			// and a missing tag is ignored.
			string resultText = TlvParser2.Find(tags, FieldTags.Result)._label;
			if (resultText != null)
			{
				try
				{
					switch (Convert.ToInt32(resultText, 16))
					{
						case 0:
							Presenter.RaiseSend(false, string.Empty);
							break;
						case 1:
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							break;
					}
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.LogEntry))
		{
			// Log entry: statuses 0 and 1 are acknowledged and passed on with the entry, which
			// defaults to empty.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			string logEntry = TlvParser2.Find(tags, FieldTags.LogEntry)._label;
			if (statusText != null)
			{
				try
				{
					bool ok;
					switch (Convert.ToInt32(statusText, 16))
					{
						case 0:
							ok = true;
							break;
						case 1:
							ok = false;
							break;
						default:
							SendFrame(CommandCode.LogEntryReply, Flags.Nak);
							return;
					}
					SendFrame(CommandCode.LogEntryReply, Flags.Ack);
					logEntry = logEntry == null ? string.Empty : logEntry;
					if (!silent)
					{
						Presenter.RaiseSend(ok, logEntry);
					}
				}
				catch (Exception)
				{
					SendFrame(CommandCode.LogEntryReply, Flags.Nak);
				}
			}
			else
			{
				SendFrame(CommandCode.LogEntryReply, Flags.Nak);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.LogListStatus))
		{
			// Result 0 raises the log-list notice with a null array; 1 reports nothing.
			string resultText = TlvParser2.Find(tags, FieldTags.Result)._label;
			if (resultText != null)
			{
				try
				{
					switch (Convert.ToInt32(resultText, 16))
					{
						case 0:
							Presenter.RaiseNotice((string[])null);
							break;
						case 1:
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							break;
					}
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.LogList))
		{
			// Log lines arrive one per message and are collected in logLines; a message without a
			// line ends the listing.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			string logLine = TlvParser2.Find(tags, FieldTags.LogLine)._label;
			if (statusText != null)
			{
				try
				{
					int statusValue = Convert.ToInt32(statusText, 16);
					if (statusValue != 0 && statusValue != 1)
					{
						SendFrame(CommandCode.LogListReply, Flags.Nak);
						return;
					}
					SendFrame(CommandCode.LogListReply, Flags.Ack);
					logLine = logLine == null ? string.Empty : logLine;
					// An empty or missing line marks the end: the collected lines are copied into
					// an array and raised; logLines is not cleared in this branch.
					if (logLine.Equals(string.Empty))
					{
						string[] lines = new string[logLines.Count];
						for (int i = 0; i < logLines.Count; i++)
						{
							lines[i] = logLines[i];
						}
						if (!silent)
						{
							Presenter.RaiseNotice(lines);
						}
					}
					else
					{
						// Lines are appended to the same logLines list that the audit branch uses.
						logLines.Add(logLine);
					}
				}
				catch (Exception)
				{
					SendFrame(CommandCode.LogListReply, Flags.Nak);
				}
			}
			else
			{
				SendFrame(CommandCode.LogListReply, Flags.Nak);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.AuditListStatus))
		{
			// Result 0 raises the audit result with a null array; 1 reports nothing.
			string resultText = TlvParser2.Find(tags, FieldTags.Result)._label;
			if (resultText != null)
			{
				try
				{
					switch (Convert.ToInt32(resultText, 16))
					{
						case 0:
							Presenter.RaiseSend((string[])null);
							break;
						case 1:
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							break;
					}
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.AuditList))
		{
			// Audit listing repeats the log listing on AuditListReply and RaiseSend, appending to
			// and reading the same logLines list.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			string logLine = TlvParser2.Find(tags, FieldTags.LogLine)._label;
			if (statusText != null)
			{
				try
				{
					int statusValue = Convert.ToInt32(statusText, 16);
					if (statusValue != 0 && statusValue != 1)
					{
						SendFrame(CommandCode.AuditListReply, Flags.Nak);
						return;
					}
					SendFrame(CommandCode.AuditListReply, Flags.Ack);
					logLine = logLine == null ? string.Empty : logLine;
					if (logLine.Equals(string.Empty))
					{
						string[] lines = new string[logLines.Count];
						for (int i = 0; i < logLines.Count; i++)
						{
							lines[i] = logLines[i];
						}
						if (!silent)
						{
							Presenter.RaiseSend(lines);
						}
					}
					else
					{
						logLines.Add(logLine);
					}
				}
				catch (Exception)
				{
					SendFrame(CommandCode.AuditListReply, Flags.Nak);
				}
			}
			else
			{
				SendFrame(CommandCode.AuditListReply, Flags.Nak);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.ApplicationList))
		{
			// Application list: readMode turns the response into a two-step read, first page
			// stored, second page merged.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			if (statusText != null)
			{
				try
				{
					bool ok;
					switch (Convert.ToInt32(statusText, 16))
					{
						case 0:
							ok = true;
							break;
						case 1:
							ok = false;
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
					}
					if (ok)
					{
						// Step 1 stores the first page in commands, moves readMode to 2 and sends
						// the follow-up query, raising nothing yet.
						if (readMode == 1)
						{
							readMode = 2;
							commands = ByteConverter.ToApplicationEntries(tags);
							string query = StringTable.Get(-693134760);
							// The payload is the query tag, the query length in bytes (hex
							// characters divided by two) and the query itself, so a six-character
							// query gets length 3.
							string payload = FieldTags.QueryTag + ByteConverter.IntToHex(query.Length / 2) + query;
							PendingCommand = new ApduCommand(CommandCode.ApplicationListNext, ChannelId, Flags.Ack, ByteConverter.FromHex(payload));
							channel.SendCommand(PendingCommand);
						}
						else if (readMode == 2)
						{
							// Step 2 resets readMode to 0 and appends entries from the second page
							// whose Identifier (compared ignoring case) is not already in
							// commands, keeping first-page order.
							readMode = 0;
							List<ApplicationEntry> entries = ByteConverter.ToApplicationEntries(tags);
							if (commands != null)
							{
								for (int i = 0; i < entries.Count; i++)
								{
									ApplicationEntry entry = entries[i];
									bool found = false;
									for (int j = 0; j < commands.Count; j++)
									{
										if (commands[j].Identifier.Equals(entry.Identifier, StringComparison.OrdinalIgnoreCase))
										{
											found = true;
											break;
										}
									}
									if (!found)
									{
										commands.Add(entry);
									}
								}
								Presenter.RaiseSend(commands);
							}
							else
							{
								Presenter.RaiseSend(entries);
							}
						}
						else
						{
							// Outside the two-step read the list is passed on as parsed.
							Presenter.RaiseSend(ByteConverter.ToApplicationEntries(tags));
						}
					}
					else
					{
						// A failed status raises a null list.
						Presenter.RaiseSend((List<ApplicationEntry>)null);
					}
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
			else
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.SingleApplication))
		{
			// Single application: only the first parsed entry is passed on; a failure or an empty
			// list raises null.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			if (statusText != null)
			{
				try
				{
					bool ok;
					switch (Convert.ToInt32(statusText, 16))
					{
						case 0:
							ok = true;
							break;
						case 1:
							ok = false;
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
					}
					List<ApplicationEntry> entries = ByteConverter.ToApplicationEntries(tags);
					if (ok && entries.Count > 0)
					{
						Presenter.RaiseSend(entries[0]);
					}
					else
					{
						Presenter.RaiseSend((ApplicationEntry)null);
					}
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
			else
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.SessionState))
		{
			// Session state takes its value from the query tag; a failure clears it to an empty
			// string, and a success with no query tag passes null.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			string sessionState = TlvParser2.Find(tags, FieldTags.QueryTag)._label;
			if (statusText != null)
			{
				try
				{
					bool ok;
					switch (Convert.ToInt32(statusText, 16))
					{
						case 0:
							ok = true;
							break;
						case 1:
							ok = false;
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
					}
					if (ok)
					{
						Presenter.SetSessionState(sessionState);
					}
					else
					{
						Presenter.SetSessionState(string.Empty);
					}
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
			else
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.SoundStatus))
		{
			// Sound status: the error tag takes precedence and is reported as DeviceError;
			// otherwise the status goes to RaiseHide.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			string errorStatus = TlvParser2.Find(tags, FieldTags.ErrorStatus)._label;
			if (errorStatus != null)
			{
				Presenter.ReportResult(ResultCode.DeviceError, ByteConverter.DescribeStatus(errorStatus));
			}
			else if (statusText != null)
			{
				try
				{
					bool ok;
					switch (Convert.ToInt32(statusText, 16))
					{
						case 0:
							ok = true;
							break;
						case 1:
							ok = false;
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
					}
					Presenter.RaiseHide(ok);
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
			else
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.TagDictionary))
		{
			// Tag dictionary: a success converts all parsed tags with ToTagDictionary, a failure
			// passes null.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			if (statusText != null)
			{
				try
				{
					bool ok;
					switch (Convert.ToInt32(statusText, 16))
					{
						case 0:
							ok = true;
							break;
						case 1:
							ok = false;
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
					}
					if (ok)
					{
						Presenter.RaiseListenerNotify(ByteConverter.ToTagDictionary(tags));
					}
					else
					{
						Presenter.RaiseListenerNotify((Dictionary<string, string>)null);
					}
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
			else
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.SessionKeyData))
		{
			// Session key data: a success rebuilds one string from every tag except the status.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			if (statusText != null)
			{
				try
				{
					bool ok;
					switch (Convert.ToInt32(statusText, 16))
					{
						case 0:
							ok = true;
							break;
						case 1:
							ok = false;
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
					}
					if (ok)
					{
						string keyText = string.Empty;
						for (int i = 0; i < tags.Count; i++)
						{
							DeviceKey tag = tags[i];
							if (!tag._serialNumber.Equals(FieldTags.Status, StringComparison.OrdinalIgnoreCase))
							{
								// Each tag contributes its _serialNumber, _name and _label joined
								// in that order; _serialNumber holds the tag identifier, as the
								// comparison with FieldTags.Status shows.
								keyText = keyText + tag._serialNumber + tag._name + tag._label;
							}
						}
						Presenter.SetSessionKeyText(keyText);
					}
					else
					{
						Presenter.SetSessionKeyText(string.Empty);
					}
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
			else
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.ReplyStatusFrame))
		{
			// The reply frame succeeds only when its data is exactly one zero byte; the formatted
			// ReplyStatus value is then sent as the next command, with ChunkOffset reset and
			// PendingCommand updated so Retry can resend it.
			if (command.GetData().Length == 1 && command.GetData()[0] == 0)
			{
				// A null from FormatAs becomes an empty payload, so the follow-up command is sent
				// with no data rather than skipped.
				string payload = ByteConverter.FormatAs(ReplyStatus, typeof(byte[]));
				if (payload == null)
				{
					payload = string.Empty;
				}
				ChunkOffset = 0;
				PendingCommand = new ApduCommand(CommandCode.ReplyStatusData, ChannelId, Flags.Ack, ByteConverter.FromHex(payload));
				channel.SendCommand(PendingCommand);
			}
			else
			{
				Dictionary<string, string> failure = new Dictionary<string, string>();
				DictionaryHelper.Put(failure, StringTable.Get(-693134597), StringTable.Get(-693134767));
				// Any other data reports failure with a fixed message under the error key.
				Presenter.RaiseClear(false, failure);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.ReplyCodeFrame))
		{
			if (command.GetData().Length == 1 && command.GetData()[0] == 0)
			{
				// Same handshake as the status frame, sending the formatted ReplyCode value as
				// ReplyCodeData.
				string payload = ByteConverter.FormatAs(ReplyCode, typeof(byte[]));
				if (payload == null)
				{
					payload = string.Empty;
				}
				ChunkOffset = 0;
				PendingCommand = new ApduCommand(CommandCode.ReplyCodeData, ChannelId, Flags.Ack, ByteConverter.FromHex(payload));
				channel.SendCommand(PendingCommand);
			}
			else
			{
				Dictionary<string, string> failure = new Dictionary<string, string>();
				DictionaryHelper.Put(failure, StringTable.Get(-693134597), StringTable.Get(-693134791));
				Presenter.RaiseClear(false, failure);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.ReplyModeFrame))
		{
			if (command.GetData().Length == 1 && command.GetData()[0] == 0)
			{
				// Same handshake again, sending the formatted ReplyMode value as ReplyModeData.
				string payload = ByteConverter.FormatAs(ReplyMode, typeof(byte[]));
				if (payload == null)
				{
					payload = string.Empty;
				}
				ChunkOffset = 0;
				PendingCommand = new ApduCommand(CommandCode.ReplyModeData, ChannelId, Flags.Ack, ByteConverter.FromHex(payload));
				channel.SendCommand(PendingCommand);
			}
			else
			{
				Dictionary<string, string> failure = new Dictionary<string, string>();
				DictionaryHelper.Put(failure, StringTable.Get(-693134597), StringTable.Get(-693134818));
				Presenter.RaiseClear(false, failure);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.ReplyFinishFrame))
		{
			if (command.GetData().Length == 1 && command.GetData()[0] == 0)
			{
				// The finish frame sends nothing further; success is reported with a null
				// dictionary.
				Presenter.RaiseClear(true, (Dictionary<string, string>)null);
			}
			else
			{
				Dictionary<string, string> failure = new Dictionary<string, string>();
				// Failure uses the same message string as the mode-frame failure.
				DictionaryHelper.Put(failure, StringTable.Get(-693134597), StringTable.Get(-693134818));
				Presenter.RaiseClear(false, failure);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.UpdateStatus))
		{
			// Update status: a success carries the result data, a failure the error message
			// decoded from hex as ASCII.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			string resultData = TlvParser2.Find(tags, FieldTags.ResultData)._label;
			string errorMessage = TlvParser2.Find(tags, FieldTags.ErrorMessage)._label;
			if (statusText != null)
			{
				try
				{
					bool ok;
					switch (Convert.ToInt32(statusText, 16))
					{
						case 0:
							ok = true;
							break;
						case 1:
							ok = false;
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
					}
					resultData = resultData == null ? string.Empty : resultData;
					errorMessage = errorMessage == null ? string.Empty : ByteConverter.ToAscii(ByteConverter.FromHex(errorMessage));
					Dictionary<string, string> update = new Dictionary<string, string>();
					if (ok)
					{
						DictionaryHelper.Put(update, StringTable.Get(-693120878), resultData);
					}
					else
					{
						DictionaryHelper.Put(update, StringTable.Get(-693134597), errorMessage);
					}
					Presenter.RaiseClear(ok, update);
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
			else
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.InstallResult))
		{
			// Install result has the same shape as update status but reports through RaiseDisable.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			string resultData = TlvParser2.Find(tags, FieldTags.ResultData)._label;
			string errorMessage = TlvParser2.Find(tags, FieldTags.ErrorMessage)._label;
			if (statusText != null)
			{
				try
				{
					bool ok;
					switch (Convert.ToInt32(statusText, 16))
					{
						case 0:
							ok = true;
							break;
						case 1:
							ok = false;
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
					}
					resultData = resultData == null ? string.Empty : resultData;
					errorMessage = errorMessage == null ? string.Empty : ByteConverter.ToAscii(ByteConverter.FromHex(errorMessage));
					Dictionary<string, string> install = new Dictionary<string, string>();
					if (ok)
					{
						DictionaryHelper.Put(install, StringTable.Get(-693120878), resultData);
					}
					else
					{
						DictionaryHelper.Put(install, StringTable.Get(-693134597), errorMessage);
					}
					Presenter.RaiseDisable(ok, install);
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
			else
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.UpdateResult))
		{
			// Update result: on failure the described error tag takes precedence over the
			// hex-encoded error message; a success reports an empty dictionary.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			string errorMessage = TlvParser2.Find(tags, FieldTags.ErrorMessage)._label;
			string errorStatus = TlvParser2.Find(tags, FieldTags.ErrorStatus)._label;
			if (statusText != null)
			{
				try
				{
					bool ok;
					switch (Convert.ToInt32(statusText, 16))
					{
						case 0:
							ok = true;
							break;
						case 1:
							ok = false;
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
					}
					Dictionary<string, string> update = new Dictionary<string, string>();
					if (!ok)
					{
						if (errorStatus != null)
						{
							DictionaryHelper.Put(update, StringTable.Get(-693134597), ByteConverter.DescribeStatus(errorStatus));
						}
						else
						{
							errorMessage = errorMessage == null ? string.Empty : ByteConverter.ToAscii(ByteConverter.FromHex(errorMessage));
							DictionaryHelper.Put(update, StringTable.Get(-693134597), errorMessage);
						}
					}
					Presenter.RaiseClear(ok, update);
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
			else
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.InstallComplete))
		{
			// Install complete passes only the ok flag to RaiseSwitch.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			if (statusText != null)
			{
				try
				{
					bool ok;
					switch (Convert.ToInt32(statusText, 16))
					{
						case 0:
							ok = true;
							break;
						case 1:
							ok = false;
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
					}
					Presenter.RaiseSwitch(ok);
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
			else
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.VerifyResult))
		{
			// Verify result passes the ok flag with an empty dictionary to RaiseEnable.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			if (statusText != null)
			{
				try
				{
					bool ok;
					switch (Convert.ToInt32(statusText, 16))
					{
						case 0:
							ok = true;
							break;
						case 1:
							ok = false;
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
					}
					Dictionary<string, string> empty = new Dictionary<string, string>();
					Presenter.RaiseEnable(ok, empty);
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
			else
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.CertificateResult))
		{
			// Certificate result: a success carries the result data; a failure uses the described
			// error tag, or the decoded error message when there is none.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			string errorMessage = TlvParser2.Find(tags, FieldTags.ErrorMessage)._label;
			string errorStatus = TlvParser2.Find(tags, FieldTags.ErrorStatus)._label;
			string resultData = TlvParser2.Find(tags, FieldTags.ResultData)._label;
			if (statusText != null)
			{
				try
				{
					bool ok;
					switch (Convert.ToInt32(statusText, 16))
					{
						case 0:
							ok = true;
							break;
						case 1:
							ok = false;
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
					}
					Dictionary<string, string> certificate = new Dictionary<string, string>();
					if (ok)
					{
						resultData = resultData == null ? string.Empty : resultData;
						DictionaryHelper.Put(certificate, StringTable.Get(-693120878), resultData);
					}
					else if (errorStatus != null)
					{
						DictionaryHelper.Put(certificate, StringTable.Get(-693134597), ByteConverter.DescribeStatus(errorStatus));
					}
					else
					{
						errorMessage = errorMessage == null ? string.Empty : ByteConverter.ToAscii(ByteConverter.FromHex(errorMessage));
						DictionaryHelper.Put(certificate, StringTable.Get(-693134597), errorMessage);
					}
					Presenter.RaiseEnable(ok, certificate);
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
			else
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.ConfigResult))
		{
			// Config result passes only the ok flag to RaiseRefresh.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			if (statusText != null)
			{
				try
				{
					bool ok;
					switch (Convert.ToInt32(statusText, 16))
					{
						case 0:
							ok = true;
							break;
						case 1:
							ok = false;
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
					}
					Presenter.RaiseRefresh(ok);
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
			else
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.ConnectionResult))
		{
			// Connection result passes only the ok flag to RaiseSignal.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			if (statusText != null)
			{
				try
				{
					bool ok;
					switch (Convert.ToInt32(statusText, 16))
					{
						case 0:
							ok = true;
							break;
						case 1:
							ok = false;
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
					}
					Presenter.RaiseSignal(ok);
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
			else
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.Retry))
		{
			// Retry: an active security check is failed; otherwise the pending command is resent
			// when the second byte of its code is even, and the pause task runs in every other
			// case, including when there is no pending command.
			if (SecurityState.IsChecking)
			{
				SecurityState.SetResult(false);
			}
			else if (PendingCommand != null && PendingCommand.GetCode()[1] % 2 == 0)
			{
				channel.SendCommand(PendingCommand);
			}
			else
			{
				Presenter.RunPauseTaskAsync();
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.CurrencyInfo))
		{
			// Currency info needs no status: both entries are always added, empty when their tag
			// is absent.
			string randomNumber = TlvParser2.Find(tags, FieldTags.RandomNumber)._label;
			string currencyData = TlvParser2.Find(tags, FieldTags.CurrencyData)._label;
			try
			{
				Dictionary<string, string> currency = new Dictionary<string, string>();
				DictionaryHelper.Put(currency, StringTable.Get(-693122184), randomNumber == null ? string.Empty : randomNumber);
				DictionaryHelper.Put(currency, StringTable.Get(-693140949), currencyData == null ? string.Empty : currencyData);
				Presenter.RaiseEnable(currency);
			}
			catch (Exception)
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.ClearResult))
		{
			// Clear result passes only the ok flag to RaiseClear.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			if (statusText != null)
			{
				try
				{
					bool ok;
					switch (Convert.ToInt32(statusText, 16))
					{
						case 0:
							ok = true;
							break;
						case 1:
							ok = false;
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
					}
					Presenter.RaiseClear(ok);
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
			else
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.DeviceMessage))
		{
			// Device message passes the tag value as received to SetDeviceMessage.
			string message = TlvParser2.Find(tags, FieldTags.DeviceMessage)._label;
			if (message != null)
			{
				Presenter.SetDeviceMessage(message);
			}
			else
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.StatusAck) || CommandComparer.Matches(code, CommandCode.NoticeAck))
		{
			// Nothing to report.
		}
		else if (CommandComparer.Matches(code, CommandCode.ExportResult))
		{
			// Export result: an absent status tag parses as 0 and counts as success, carrying the
			// export data, which defaults to empty.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			string exportData = TlvParser2.Find(tags, FieldTags.ExportData)._label;
			string errorStatus = TlvParser2.Find(tags, FieldTags.ErrorStatus)._label;
			exportData = exportData == null ? string.Empty : exportData;
			try
			{
				bool ok;
				switch (Convert.ToInt32(statusText, 16))
				{
					case 0:
						ok = true;
						break;
					case 1:
						ok = false;
						break;
					default:
						Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
						return;
				}
				if (!ok)
				{
					// A failure carries the described error tag.
					Dictionary<string, string> failure = new Dictionary<string, string>();
					DictionaryHelper.Put(failure, StringTable.Get(-693134597), ByteConverter.DescribeStatus(errorStatus));
					Presenter.RaiseStart(ok, failure);
				}
				else
				{
					Dictionary<string, string> export = new Dictionary<string, string>();
					DictionaryHelper.Put(export, StringTable.Get(-693134363), exportData);
					Presenter.RaiseStart(ok, export);
				}
			}
			catch (Exception)
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.BufferNotice))
		{
			// The buffer notice is acknowledged before any tag is read, so a malformed notice
			// still gets an Ack and then an InvalidResponse report.
			SendFrame(CommandCode.BufferNoticeReply, Flags.Ack);
			string sourceType = TlvParser2.Find(tags, FieldTags.BufferSourceType)._label;
			string bufferData = TlvParser2.Find(tags, FieldTags.BufferData)._label;
			string tapData = TlvParser2.Find(tags, FieldTags.TapData)._label;
			string errorStatus = TlvParser2.Find(tags, FieldTags.ErrorStatus)._label;
			sourceType = sourceType == null ? string.Empty : sourceType;
			bufferData = bufferData == null ? string.Empty : bufferData;
			tapData = tapData == null ? string.Empty : tapData;
			try
			{
				BufferSource source;
				// A missing source type has become an empty string, which Convert.ToInt32 cannot
				// parse; the exception lands in the catch as InvalidResponse.
				switch (Convert.ToInt32(sourceType, 16))
				{
					case 0:
						source = BufferSource.None;
						break;
					case 1:
						source = BufferSource.Keypad;
						break;
					case 2:
						source = BufferSource.Card;
						break;
					case 3:
						source = BufferSource.Host;
						break;
					case 4:
						source = BufferSource.Serial;
						break;
					case 5:
						source = BufferSource.Usb;
						break;
					case 6:
						source = BufferSource.Bluetooth;
						break;
					default:
						Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
						return;
				}
				Dictionary<string, object> notice = new Dictionary<string, object>();
				DictionaryHelper.Put(notice, StringTable.Get(-693134350), (object)bufferData);
				DictionaryHelper.Put(notice, StringTable.Get(-693134397), (object)tapData);
				// The error entry is added only for a non-empty error tag.
				if (errorStatus != null && !errorStatus.Equals(string.Empty))
				{
					DictionaryHelper.Put(notice, StringTable.Get(-693134597), (object)ByteConverter.DescribeStatus(errorStatus));
				}
				Presenter.RaiseSend(source, notice);
			}
			catch (Exception)
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.SessionVerify))
		{
			// Session verify: the proof is checked against the current session id before a new
			// session key is stored.
			string proof = TlvParser2.Find(tags, FieldTags.SessionProof)._label;
			if (proof != null)
			{
				// The proof minus its last six characters is decrypted with a key parsed from the
				// session id; that result keys an encryption of a fixed table value for the check,
				// and combined with another table value and encrypted under the session-id key it
				// becomes the candidate session key.
				string decrypted = CryptoHelper.Decrypt(DictionaryHelper.Slice(proof, 0, proof.Length - 6), CryptoHelper.ParseKey(Presenter.GetSessionId()));
				string check = CryptoHelper.Encrypt(StringTable.Get(-693134384), CryptoHelper.ParseKey(decrypted));
				string sessionKey = CryptoHelper.Encrypt(ByteConverter.CombineHex(decrypted, StringTable.Get(-693134405)), CryptoHelper.ParseKey(Presenter.GetSessionId()));
				// The first six characters of the check must equal characters 16–22 of the proof,
				// ignoring case; only then is the session key stored and the resume task started.
				if (DictionaryHelper.Slice(check, 0, 6).Equals(DictionaryHelper.Slice(proof, 16, 22), StringComparison.OrdinalIgnoreCase))
				{
					Presenter.SetSessionKey(sessionKey);
					Presenter.RunResumeTaskAsync();
				}
				else
				{
					Presenter.RaiseSend(FailureKind.VerificationFailed, string.Empty);
				}
			}
			else
			{
				Presenter.RaiseSend(FailureKind.MissingProof, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.DeviceNotice))
		{
			string noticeCode = TlvParser2.Find(tags, FieldTags.NoticeCode)._label;
			string noticeDetail = TlvParser2.Find(tags, FieldTags.NoticeDetail)._label;
			string noticeExtra = TlvParser2.Find(tags, FieldTags.NoticeExtra)._label;
			// The three tags are joined with table separators; a missing tag adds nothing, since
			// C# string concatenation treats null as empty.
			Presenter.ReportResult(ResultCode.DeviceNotice, StringTable.Get(-693133950) + noticeCode + StringTable.Get(-693133969) + noticeDetail + StringTable.Get(-693133964) + noticeExtra);
		}
		else if (CommandComparer.Matches(code, CommandCode.OpenRequest))
		{
			// Open, close, pause and commit requests all follow one pattern: acknowledge, then run
			// the matching task unless silent.
			SendFrame(CommandCode.OpenRequestReply, Flags.Ack);
			if (!silent)
			{
				Presenter.RunOpenTaskAsync();
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.CloseRequest))
		{
			SendFrame(CommandCode.CloseRequestReply, Flags.Ack);
			if (!silent)
			{
				Presenter.RunCloseTaskAsync();
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.PauseRequest))
		{
			SendFrame(CommandCode.PauseRequestReply, Flags.Ack);
			if (!silent)
			{
				Presenter.RunPauseTaskAsync();
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.CommitRequest))
		{
			SendFrame(CommandCode.CommitRequestReply, Flags.Ack);
			if (!silent)
			{
				Presenter.RunCommitTaskAsync();
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.Heartbeat))
		{
			// Nothing to report.
		}
		else if (CommandComparer.Matches(code, CommandCode.CommandStatus))
		{
			// Command status: a failure is reported as CommandError only when an error tag
			// accompanies it; a failure without one reports nothing.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			string errorStatus = TlvParser2.Find(tags, FieldTags.ErrorStatus)._label;
			if (statusText != null)
			{
				try
				{
					bool ok;
					switch (Convert.ToInt32(statusText, 16))
					{
						case 0:
							ok = true;
							break;
						case 1:
							ok = false;
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
					}
					if (!ok && errorStatus != null)
					{
						Presenter.ReportResult(ResultCode.CommandError, ByteConverter.DescribeStatus(errorStatus));
					}
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
			else
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.AbortRequest))
		{
			// The abort task runs even when silent, unlike the other request branches.
			SendFrame(CommandCode.AbortRequestReply, Flags.Ack);
			Presenter.RunAbortTaskAsync();
		}
		else if (CommandComparer.Matches(code, CommandCode.ActionResult))
		{
			// Action result: a failure with an error tag carries its description, every other case
			// an empty message.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			string errorStatus = TlvParser2.Find(tags, FieldTags.ErrorStatus)._label;
			if (statusText != null)
			{
				try
				{
					bool ok;
					switch (Convert.ToInt32(statusText, 16))
					{
						case 0:
							ok = true;
							break;
						case 1:
							ok = false;
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
					}
					if (!ok && errorStatus != null)
					{
						Presenter.RaiseEnable(ok, ByteConverter.DescribeStatus(errorStatus));
					}
					else
					{
						Presenter.RaiseEnable(ok, string.Empty);
					}
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
			else
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.ColorNotice))
		{
			// The color notice is acknowledged before its tags are read, so an unknown index still
			// gets an Ack and then an InvalidResponse report.
			SendFrame(CommandCode.ColorNoticeReply, Flags.Ack);
			string colorIndex = TlvParser2.Find(tags, FieldTags.ColorIndex)._label;
			string red = TlvParser2.Find(tags, FieldTags.ColorRed)._label;
			string green = TlvParser2.Find(tags, FieldTags.ColorGreen)._label;
			string blue = TlvParser2.Find(tags, FieldTags.ColorBlue)._label;
			colorIndex = colorIndex == null ? string.Empty : colorIndex;
			red = red == null ? string.Empty : red;
			green = green == null ? string.Empty : green;
			blue = blue == null ? string.Empty : blue;
			try
			{
				ColorSource colorSource;
				switch (Convert.ToInt32(colorIndex, 16))
				{
					case 0:
						colorSource = ColorSource.Off;
						break;
					case 1:
						colorSource = ColorSource.Red;
						break;
					case 2:
						colorSource = ColorSource.Green;
						break;
					case 3:
						colorSource = ColorSource.Blue;
						break;
					case 4:
						colorSource = ColorSource.Yellow;
						break;
					case 5:
						colorSource = ColorSource.White;
						break;
					default:
						Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
						return;
				}
				// The color components are passed on as the raw strings received, empty when
				// absent.
				Dictionary<string, object> color = new Dictionary<string, object>();
				DictionaryHelper.Put(color, StringTable.Get(-693134462), (object)red);
				DictionaryHelper.Put(color, StringTable.Get(-693134448), (object)green);
				DictionaryHelper.Put(color, StringTable.Get(-693134494), (object)blue);
				Presenter.RaiseSend(colorSource, color);
			}
			catch (Exception)
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.CompleteRequest))
		{
			// The complete request is always acknowledged; the task runs only when not silent.
			SendFrame(CommandCode.CompleteRequestReply, Flags.Ack);
			if (!silent)
			{
				Presenter.RunCompleteTaskAsync();
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.ModeResult))
		{
			// Mode result: the flag tag takes precedence over the text tag; mode codes run 0–13.
			string modeType = TlvParser2.Find(tags, FieldTags.ModeType)._label;
			string modeText = TlvParser2.Find(tags, FieldTags.ModeText)._label;
			string modeFlag = TlvParser2.Find(tags, FieldTags.ModeFlag)._label;
			if (modeType != null)
			{
				try
				{
					Mode mode;
					switch (Convert.ToInt32(modeType, 16))
					{
						case 0:
							mode = Mode.Idle;
							break;
						case 1:
							mode = Mode.Amount;
							break;
						case 2:
							mode = Mode.Pin;
							break;
						case 3:
							mode = Mode.Confirm;
							break;
						case 4:
							mode = Mode.Menu;
							break;
						case 5:
							mode = Mode.Text;
							break;
						case 6:
							mode = Mode.Number;
							break;
						case 7:
							mode = Mode.Password;
							break;
						case 8:
							mode = Mode.Date;
							break;
						case 9:
							mode = Mode.Time;
							break;
						case 10:
							mode = Mode.Phone;
							break;
						case 11:
							mode = Mode.Email;
							break;
						case 12:
							mode = Mode.Signature;
							break;
						case 13:
							mode = Mode.Custom;
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
					}
					if (modeFlag != null)
					{
						try
						{
							// Flag 0 is raised as true and any other numeric value as false; the
							// return keeps the text path from running as well.
							if (Convert.ToInt32(modeFlag, 16) == 0)
							{
								Presenter.RaiseSend(mode, true);
							}
							else
							{
								Presenter.RaiseSend(mode, false);
							}
						}
						catch (Exception)
						{
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
						}
						return;
					}
					// Without a flag the mode is raised with its text, empty when absent.
					modeText = modeText == null ? string.Empty : modeText;
					Presenter.RaiseSend(mode, modeText);
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
			else
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.ModePrompt))
		{
			// Mode prompt needs both the mode and the position tag; when either is missing nothing
			// is sent or reported.
			string modeType = TlvParser2.Find(tags, FieldTags.ModeType)._label;
			string positionType = TlvParser2.Find(tags, FieldTags.PromptPositionType)._label;
			string modeText = TlvParser2.Find(tags, FieldTags.ModeText)._label;
			if (modeType != null && positionType != null)
			{
				try
				{
					Mode mode;
					switch (Convert.ToInt32(modeType, 16))
					{
						case 0:
							mode = Mode.Idle;
							break;
						case 1:
							mode = Mode.Amount;
							break;
						case 2:
							mode = Mode.Pin;
							break;
						case 3:
							mode = Mode.Confirm;
							break;
						case 4:
							mode = Mode.Menu;
							break;
						case 5:
							mode = Mode.Text;
							break;
						case 6:
							mode = Mode.Number;
							break;
						case 7:
							mode = Mode.Password;
							break;
						case 8:
							mode = Mode.Date;
							break;
						case 9:
							mode = Mode.Time;
							break;
						case 10:
							mode = Mode.Phone;
							break;
						case 11:
							mode = Mode.Email;
							break;
						case 12:
							mode = Mode.Signature;
							break;
						case 13:
							mode = Mode.Custom;
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
					}
					PromptPosition position;
					switch (Convert.ToInt32(positionType, 16))
					{
						case 0:
							position = PromptPosition.TopLeft;
							break;
						case 1:
							position = PromptPosition.TopCenter;
							break;
						case 2:
							position = PromptPosition.TopRight;
							break;
						case 3:
							position = PromptPosition.BottomLeft;
							break;
						case 4:
							position = PromptPosition.BottomCenter;
							break;
						case 5:
							position = PromptPosition.BottomRight;
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
					}
					// The Ack is sent only after both codes map; an unknown code reports
					// InvalidResponse and sends no reply frame.
					SendFrame(CommandCode.ModePromptReply, Flags.Ack);
					modeText = modeText == null ? string.Empty : modeText;
					if (!silent)
					{
						Presenter.RaiseSend(mode, position, modeText);
					}
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.CountResult))
		{
			// Count result: the hex count is passed on as a number, so "1F" gives 31.
			string countText = TlvParser2.Find(tags, FieldTags.Count)._label;
			if (countText != null)
			{
				try
				{
					int count = Convert.ToInt32(countText, 16);
					Presenter.RaiseSend(count);
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
			else
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else if (CommandComparer.Matches(code, CommandCode.FinalStatus))
		{
			// Final status passes only the ok flag to RaiseStop.
			string statusText = TlvParser2.Find(tags, FieldTags.Status)._label;
			if (statusText != null)
			{
				try
				{
					bool ok;
					switch (Convert.ToInt32(statusText, 16))
					{
						case 0:
							ok = true;
							break;
						case 1:
							ok = false;
							break;
						default:
							Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
							return;
					}
					Presenter.RaiseStop(ok);
				}
				catch (Exception)
				{
					Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
				}
			}
			else
			{
				Presenter.ReportResult(ResultCode.InvalidResponse, string.Empty);
			}
		}
		else
		{
			// Any code not matched above is reported as InvalidResponse with a fixed message and
			// gets no reply frame.
			Presenter.ReportResult(ResultCode.InvalidResponse, StringTable.Get(-693134477));
		}
	}
}
