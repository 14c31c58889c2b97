/*
 * Drives each job of the shared ValsaVelController against VirtualReader and checks the callbacks
 * it raises. The controller's listener is a DispatchProxy whose RecordingListener records each
 * callback by name. A check clears the recording, makes one controller call, blocks until the
 * named callback arrives and then reads its arguments. The controller, the recorder and
 * VirtualReader's static Keypad and DefaultCard are shared by all tests. Tests that talk to the
 * reader therefore call Connect first. Tests that change the keypad or the card's ATR set them
 * back before asserting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using Lorbetix.Reader;
using Lorbetix.ValsaVel.ClassicDesktop;
using Xunit;

namespace Lorbetix.Tests
{
	/// <summary>Records the listener callbacks ValsaVelController raises (name and arguments).</summary>
	public class RecordingListener : DispatchProxy
	{
		/// <summary>
		/// Holds the name and arguments of each listener call since the last Clear, in arrival
		/// order. The list is also the monitor WaitFor sleeps on, so every access takes its lock.
		/// </summary>
		private readonly List<KeyValuePair<string, object[]>> calls = new List<KeyValuePair<string, object[]>>();

		protected override object Invoke(MethodInfo targetMethod, object[] args)
		{
			lock (this.calls)
			{
				this.calls.Add(new KeyValuePair<string, object[]>(targetMethod.Name, args));
				// Wakes each thread blocked in WaitFor so it rescans the list for its name.
				Monitor.PulseAll(this.calls);
			}
			// Null is what each proxied listener method hands back to the controller.
			return null;
		}

		/// <summary>Arguments of the first call of this name since the last Clear, or null on time-out.</summary>
		public object[] WaitFor(string name, int timeoutMs = 5000)
		{
			DateTime end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
			lock (this.calls)
			{
				while (true)
				{
					// The scan starts from the beginning on every pass. A callback recorded before
					// WaitFor was entered still counts, and two waits on one recording can read
					// their callbacks in either order.
					foreach (KeyValuePair<string, object[]> call in this.calls)
					{
						if (call.Key == name)
						{
							return call.Value;
						}
					}
					// The remaining time is recomputed on each pass, because a pulse for another
					// name wakes the wait early. With 5000 ms and a wake at 1200 ms, the next wait
					// is about 3800 ms.
					int left = (int)(end - DateTime.UtcNow).TotalMilliseconds;
					// Monitor.Wait releases the lock while waiting and returns false once the time
					// runs out, which ends the wait with null.
					if (left <= 0 || !Monitor.Wait(this.calls, left))
					{
						return null;
					}
				}
			}
		}

		public void Clear()
		{
			lock (this.calls)
			{
				this.calls.Clear();
			}
		}
	}

	/// <summary>
	/// One test per job of ValsaVelController, over the reader stand-in (stubs/Lorbetix.Reader)
	/// reached as a Bluetooth port. The controller is a process-wide singleton, so these run one at
	/// a time.
	/// </summary>
	[Collection("ValsaVelController")]
	public class ReaderJobTests
	{
		/// <summary>
		/// DispatchProxy.Create returns an object that implements the listener interface and
		/// derives from RecordingListener. The same instance therefore serves as the controller's
		/// listener and, after the cast, as the recorder.
		/// </summary>
		private static readonly ValsaVelControllerListener listener = DispatchProxy.Create<ValsaVelControllerListener, RecordingListener>();
		private static readonly RecordingListener recorder = (RecordingListener)(object)listener;
		/// <summary>
		/// Created once for the class with the recording listener, so every test sees the callbacks
		/// of this one controller.
		/// </summary>
		private static readonly ValsaVelController controller = ValsaVelController.getInstance(listener);

		private static void Connect()
		{
			// Connecting is skipped when the controller is already in Bluetooth mode. Tests can
			// call this freely, and a test that disconnects leaves reconnecting to the next one.
			if (controller.getConnectionMode() == ConnectionMode.BLUETOOTH)
			{
				return;
			}
			recorder.Clear();
			controller.connectBT("STANDIN");
			// Connecting only counts as done once onBTConnected has been recorded.
			Assert.NotNull(recorder.WaitFor("onBTConnected"));
		}

		[Fact]
		public void ConnectBtReportsConnectedAndDisconnected()
		{
			Connect();
			recorder.Clear();
			controller.disconnectBT();
			Assert.NotNull(recorder.WaitFor("onBTDisconnected"));
			// Reconnects, so the shared controller is left connected as it was found.
			Connect();
		}

		[Fact]
		public void CallBeforeConnectingIsRefused()
		{
			// The refusal can only be seen from a disconnected state, so an open connection is
			// closed first and its disconnect awaited.
			if (controller.getConnectionMode() == ConnectionMode.BLUETOOTH)
			{
				recorder.Clear();
				controller.disconnectBT();
				Assert.NotNull(recorder.WaitFor("onBTDisconnected"));
			}
			recorder.Clear();
			controller.getDeviceInfo();
			object[] error = recorder.WaitFor("onError");
			Assert.Equal(Error.COMM_LINK_UNINITIALIZED, error[0]);
			// A short 300 ms wait is enough to show that no device info followed the error.
			Assert.Null(recorder.WaitFor("onReturnDeviceInfo", 300));
		}

		/// <summary>An option key of the SDK: its hidden string's opaque token, as the SDK looks it up.</summary>
		private static string Key(int key)
		{
			return StringTable.Get(key);
		}

		/// <summary>Runs a call and returns the arguments of the callback it leads to.</summary>
		private static object[] Call(Action call, string callback, int timeoutMs = 5000)
		{
			// Clearing first means a callback recorded before this call cannot satisfy the wait.
			recorder.Clear();
			call();
			return recorder.WaitFor(callback, timeoutMs);
		}

		[Fact]
		public void GetDeviceInfoReturnsTheReaderFields()
		{
			Connect();
			Dictionary<string, string> info = (Dictionary<string, string>)Call(controller.getDeviceInfo, "onReturnDeviceInfo")[0];
			// The reader's own values (firmware, model, battery voltage and level), not the tags
			// asked for.
			Assert.Contains("1.0.0", info.Values);
			Assert.Contains("STAND-IN", info.Values);
			Assert.Contains("3.95", info.Values);
			Assert.Contains("69", info.Values);
			// The port name passed to connectBT, STANDIN, is expected among the values as the hex
			// of its ASCII bytes, 5354414E44494E.
			Assert.Contains(Convert.ToHexString(System.Text.Encoding.ASCII.GetBytes("STANDIN")), info.Values);
			Assert.DoesNotContain(info.Values, v => v.StartsWith("DF82") || v.StartsWith("444638"));
		}

		[Fact]
		public void IsDeviceHereAnswersFromTheKeyLoadingReply()
		{
			Connect();
			// The expected true is boxed and compared with the callback's first argument through
			// object equality.
			Assert.Equal(true, Call(controller.isDeviceHere, "onDeviceHere")[0]);
		}

		[Fact]
		public void InternalFunction4ReturnsTheKeyLoadedFields()
		{
			Connect();
			InternalListener inner = DispatchProxy.Create<InternalListener, RecordingListener>();
			// A second recording proxy replaces the controller's internal listener. It starts
			// empty, so no Clear is needed before the call.
			controller.internalListener = inner;
			controller.internalFunction4();
			Dictionary<string, string> info = (Dictionary<string, string>)((RecordingListener)(object)inner).WaitFor("onInternalFunction2")[0];
			Assert.Contains("VR20260001", info.Values);
			Assert.Contains("True", info.Values);
		}

		[Fact]
		public void CheckCardWaitsThenReportsTheInsertedCard()
		{
			Connect();
			recorder.Clear();
			controller.checkCard(new Dictionary<string, object>());
			Assert.Equal(CheckCardMode.SWIPE_OR_INSERT, recorder.WaitFor("onWaitingForCard")[0]);
			// Both callbacks are read from one recording after one Clear: first the waiting mode,
			// then the result.
			Assert.Equal(CheckCardResult.INSERTED_CARD, recorder.WaitFor("onReturnCheckCardResult")[0]);
		}

		/// <summary>
		/// setAmount stores the amount under literal keys while the reader stack reads hidden ones,
		/// so it is refused; the steps after the amount run from the internal call setAmount makes
		/// on the reader path, with the keys that call reads.
		/// </summary>
		private static void StartPayment(string amount)
		{
			Connect();
			// Each step waits for the callback that asks for the next step: application selection,
			// then the amount.
			Call(() => controller.startEmv(new Dictionary<string, object>()), "onRequestSelectApplication");
			Call(() => controller.selectApplication(0), "onRequestSetAmount");
			// The test requires this refusal before it drives the rest of the flow directly.
			Assert.False(controller.setAmount(amount, "0", "840", TransactionType.GOODS, null));
			Dictionary<string, object> amountData = new Dictionary<string, object>
			{
				{ Key(-693122445), amount },
				{ Key(-693122492), "0" },
				{ Key(-693122479), "840" },
				{ Key(-693122500), ConvertHelper.ToTransactionTypeAlt(TransactionType.GOODS) }
			};
			recorder.Clear();
			// The reader controller must accept the dictionary built above. The callbacks that
			// follow are recorded through the same listener.
			Assert.True(ReaderController.GetInstance().CanRunWithPayload(amountData));
			Assert.NotNull(recorder.WaitFor("onRequestFinalConfirm"));
			string online = (string)recorder.WaitFor("onRequestOnlineProcess")[0];
			// The amount reaches the online request under tag 9F02, zero-padded to twelve digits:
			// 1000 becomes 000000001000.
			Assert.Equal(amount.PadLeft(12, '0'), ValsaVelController.decodeTlv(online)["9F02"]);
		}

		[Theory]
		[InlineData("1000", "8A023030", TransactionResult.APPROVED)]
		[InlineData("2550", "8A023035", TransactionResult.DECLINED)]
		public void EmvTransactionReachesTheTransactionResultForTheAmount(string amount, string onlineResult, TransactionResult expected)
		{
			StartPayment(amount);
			// The two rows differ in amount and in the two-byte value of tag 8A sent as the online
			// result. They expect approval and decline respectively.
			Assert.Equal(expected, Call(() => controller.sendOnlineProcessResult(onlineResult), "onReturnTransactionResult")[0]);
		}

		[Fact]
		public void EmvReportsListAndReturnTheLastTransaction()
		{
			StartPayment("4321");
			Call(() => controller.sendOnlineProcessResult("8A023030"), "onReturnTransactionResult");
			Dictionary<string, string> list = (Dictionary<string, string>)Call(controller.getEmvReportList, "onReturnEmvReportList")[0];
			// Values of exactly two characters are read as hex, other values count as 0, and the
			// largest is taken as the index of the last report. It is sent back as two upper-case
			// hex digits, so 10 becomes 0A.
			int count = list.Values.Select(v => v.Length == 2 ? Convert.ToInt32(v, 16) : 0).Max();
			string report = (string)Call(() => controller.getEmvReport(count.ToString("X2")), "onReturnEmvReport")[0];
			// The report picked this way must carry the amount of the payment just made, 4321,
			// padded to 000000004321.
			Assert.Equal("000000004321", ValsaVelController.decodeTlv(report)["9F02"]);
		}

		private static CAPK StoreCapk(string location, string index)
		{
			Connect();
			CAPK capk = new CAPK();
			capk.location = location;
			capk.rid = "A000000004";
			capk.index = index;
			capk.exponent = "03";
			capk.modulus = "B8048ABC30C90D976336543E3FD7091C8FE4800DF820ED55E7E94813ED00555B573FECA3D84AF6131A651D66CFF4284FB13B635EDD0EE40176D8BF04B7FD1C7BACF9AC7327DFAA8AA72D10DB3B8E70B2DDD811CB4196525EA386ACC33C0D9D4575916469C4E4F53E8E1C912CC618CB22DDE7C3568E90022E6BBA770202E4522A2DD623D180E215BD1D1507FE3DC90CA310D27B3EFCCD8F83DE3052CAD1E48938C68D095AAC91B5F37E28BB49EC7ED597";
			// The checksum is the SHA-1 hash of the bytes of rid, index, modulus and exponent,
			// joined as hex in that order.
			capk.checksum = Convert.ToHexString(SHA1.HashData(Convert.FromHexString(capk.rid + capk.index + capk.modulus + capk.exponent)));
			capk.size = "90";
			// Every caller depends on the update being accepted, so a refusal fails here rather
			// than in the lookup that follows.
			Assert.Equal(true, Call(() => controller.updateCAPK(capk), "onReturnUpdateCAPKResult")[0]);
			return capk;
		}

		[Fact]
		public void UpdatedCapkIsListed()
		{
			CAPK capk = StoreCapk("07", "05");
			List<CAPK> list = (List<CAPK>)Call(controller.getCAPKList, "onReturnCAPKList")[0];
			// Single also fails when no key, or more than one, is listed at location 07.
			CAPK listed = list.Single(c => c.location == "07");
			Assert.Equal(capk.rid, listed.rid);
			Assert.Equal(capk.checksum, listed.checksum);
		}

		[Fact]
		public void CapkDetailIsReadByLocation()
		{
			CAPK capk = StoreCapk("08", "06");
			Assert.Equal(capk.checksum, ((CAPK)Call(() => controller.getCAPKDetail("08"), "onReturnCAPKDetail")[0]).checksum);
			// These tests store no key at location 3F, and the detail callback then carries null.
			Assert.Null(Call(() => controller.getCAPKDetail("3F"), "onReturnCAPKDetail")[0]);
		}

		[Fact]
		public void CapkLocationIsFoundByRidAndIndex()
		{
			StoreCapk("09", "F1");
			Dictionary<string, string> find = new Dictionary<string, string> { { Key(-693131669), "A000000004" }, { Key(-693131679), "F1" } };
			Assert.Equal("09", Call(() => controller.findCAPKLocation(find), "onReturnCAPKLocation")[0]);
			find[Key(-693131679)] = "F2";
			// No key was stored with index F2, so the location comes back as an empty string.
			Assert.Equal(string.Empty, Call(() => controller.findCAPKLocation(find), "onReturnCAPKLocation")[0]);
		}

		[Theory]
		[InlineData("1234", PinEntryResult.ENTERED)]
		[InlineData("12", PinEntryResult.WRONG_PIN_LENGTH)]
		[InlineData("", PinEntryResult.BYPASS)]
		public void PinEntryOnTheReaderKeypadReturnsItsResult(string typed, PinEntryResult expected)
		{
			Connect();
			// Keypad sets what the virtual reader's keypad yields for the next entry. The theory
			// runs a four-digit entry, a two-digit one and an empty one.
			VirtualReader.Keypad = typed;
			recorder.Clear();
			controller.startPinEntry(new Dictionary<string, object>());
			Assert.Equal(PinEntrySource.KEYPAD, recorder.WaitFor("onRequestPinEntry")[0]);
			object[] result = recorder.WaitFor("onReturnPinEntryResult");
			// The keypad is set back to 1234 before any assertion, so a failed assertion does not
			// leave it changed for later tests.
			VirtualReader.Keypad = "1234";
			Assert.Equal(expected, result[0]);
			// Only an entered PIN comes back with a 16-character value among the second argument's
			// entries. The other results must have none.
			Assert.Equal(expected == PinEntryResult.ENTERED, ((Dictionary<string, string>)result[1]).Values.Any(v => v.Length == 16));
		}

		[Fact]
		public void PinEntryWithNoPinIsReportedAsBypassed()
		{
			// Only the conversion helper is exercised, so no reader connection is needed.
			Assert.Equal(PinEntryResult.BYPASS, ConvertHelper.ToPinEntryResultFromAlt(AccountType.NO_PIN));
		}

		[Fact]
		public void PhoneNumberIsReadFromTheKeypadOrCancelled()
		{
			Connect();
			VirtualReader.Keypad = "5551234";
			object[] entered = Call(controller.startGetPhoneNumber, "onReturnPhoneNumber");
			// Call returns the whole argument array: the result and the number typed.
			Assert.Equal(new object[] { PhoneEntryResult.ENTERED, "5551234" }, entered);
			VirtualReader.Keypad = null;
			// Started without Call and without any wait, with the keypad set to null. The loop
			// below expects the entry to end with CANCEL.
			controller.startGetPhoneNumber();
			object[] cancelled = null;
			// A cancel sent before the entry's start is answered is refused as busy: it is sent again.
			for (int i = 0; cancelled == null && i < 25; i++)
			{
				// Each attempt clears the recording and waits 200 ms, for at most 25 attempts,
				// about five seconds. If no attempt is answered, cancelled stays null and indexing
				// it below fails the test.
				cancelled = Call(controller.cancelGetPhoneNumber, "onReturnPhoneNumber", 200);
			}
			VirtualReader.Keypad = "1234";
			Assert.Equal(PhoneEntryResult.CANCEL, cancelled[0]);
		}

		[Fact]
		public void IccPowersOnWithItsAtrAndAnswersApdusUntilPoweredOff()
		{
			Connect();
			object[] on = Call(() => controller.powerOnIcc(new Dictionary<string, object>()), "onReturnPowerOnIccResult");
			// The power-on arguments are compared element by element: success, a fixed value, the
			// card's ATR and a count.
			Assert.Equal(new object[] { true, "FFFF9876543210E00001", VirtualReader.DefaultCard.Atr, 12 }, on);
			Dictionary<string, object> apdu = new Dictionary<string, object> { { Key(-693119368), "00A4040007A0000000031010" } };
			Assert.StartsWith("6F", (string)((Dictionary<string, object>)Call(() => controller.sendApdu(apdu), "onReturnApduResult")[1]).Values.First());
			apdu[Key(-693119368)] = "00A4040007A0000000999999";
			// The second APDU differs from the first only in its trailing bytes. It must get the
			// two-byte answer 6A82 instead of a response starting with 6F.
			Assert.Equal("6A82", ((Dictionary<string, object>)Call(() => controller.sendApdu(apdu), "onReturnApduResult")[1]).Values.First());
			Assert.Equal(true, Call(controller.powerOffIcc, "onReturnPowerOffIccResult")[0]);
			// Once the card is powered off, the same APDU is refused with false as the first
			// argument.
			Assert.Equal(false, Call(() => controller.sendApdu(apdu), "onReturnApduResult")[0]);
			string atr = VirtualReader.DefaultCard.Atr;
			VirtualReader.DefaultCard.Atr = null;
			object[] noChip = Call(() => controller.powerOnIcc(new Dictionary<string, object>()), "onReturnPowerOnIccResult");
			// The ATR is restored before the assertion. With no ATR, the card is expected not to
			// power on.
			VirtualReader.DefaultCard.Atr = atr;
			Assert.Equal(false, noChip[0]);
		}

		[Fact]
		public void ApduResultCarriesNoLengthTheReaderDidNotSend()
		{
			Connect();
			Call(() => controller.powerOnIcc(new Dictionary<string, object>()), "onReturnPowerOnIccResult");
			Dictionary<string, object> apdu = new Dictionary<string, object> { { Key(-693119368), "00A4040007A0000000031010" } };
			Dictionary<string, object> result = (Dictionary<string, object>)Call(() => controller.sendApdu(apdu), "onReturnApduResult")[1];
			// The card is powered off before the assertion, so the slot is left off for later
			// tests.
			Call(controller.powerOffIcc, "onReturnPowerOffIccResult");
			Assert.False(result.ContainsKey(Key(-693119409)));
		}

		[Fact]
		public void TerminalSettingIsWrittenThenReadBack()
		{
			Connect();
			// DF827E0411223344 reads as tag DF827E, length 04 and value 11223344, which the read
			// below must return.
			Assert.Equal(TerminalSettingStatus.SUCCESS, Call(() => controller.updateTerminalSetting("DF827E0411223344"), "onReturnUpdateTerminalSettingResult")[0]);
			Assert.Equal(new object[] { TerminalSettingStatus.SUCCESS, "11223344" }, Call(() => controller.readTerminalSetting("DF827E"), "onReturnReadTerminalSettingResult"));
			// A write to DF8501 is refused with TAG_NOT_ALLOWED_TO_ACCESS rather than failing the
			// link.
			Assert.Equal(TerminalSettingStatus.TAG_NOT_ALLOWED_TO_ACCESS, Call(() => controller.updateTerminalSetting("DF850102ABCD"), "onReturnUpdateTerminalSettingResult")[0]);
		}

		[Fact]
		public void UpdateAidReportsEachTagWritten()
		{
			Connect();
			foreach (string aid in new[] { "A0000000031010", "A0000000041010" })
			{
				Dictionary<string, string> record = new Dictionary<string, string> { { Key(-693129858), "00000001" }, { Key(-693129922), aid } };
				Dictionary<string, TerminalSettingStatus> result = (Dictionary<string, TerminalSettingStatus>)Call(() => controller.updateAID(record), "onReturnUpdateAIDResult")[0];
				// Each record holds two entries and must come back with a SUCCESS for each,
				// compared in order.
				Assert.Equal(new[] { TerminalSettingStatus.SUCCESS, TerminalSettingStatus.SUCCESS }, result.Values);
			}
		}

		[Fact]
		public void WiFiSettingsAreWrittenThenReadBack()
		{
			Connect();
			Dictionary<string, string> wifi = new Dictionary<string, string> { { Key(-693134689), "office" }, { Key(-693134744), "8443" } };
			Assert.Equal(true, Call(() => controller.updateWiFiSettings(wifi), "onReturnUpdateWiFiSettingsResult")[0]);
			// The settings come back in the callback's second argument, under the same keys they
			// were written with.
			Dictionary<string, object> read = (Dictionary<string, object>)Call(controller.readWiFiSettings, "onReturnReadWiFiSettingsResult")[1];
			Assert.Equal("office", read[Key(-693134689)]);
			Assert.Equal("8443", read[Key(-693134744)]);
		}

		[Fact]
		public void GprsSettingsAreRead()
		{
			Connect();
			Dictionary<string, object> read = (Dictionary<string, object>)Call(controller.readGprsSettings, "onReturnReadGprsSettingsResult")[1];
			Assert.Equal("apn", read[Key(-693134636)]);
		}

		[Fact]
		public void ReadAidReturnsTheRecordOfItsIndex()
		{
			Connect();
			Dictionary<string, object> first = (Dictionary<string, object>)Call(() => controller.readAID("00000002"), "onReturnReadAIDResult")[0];
			// Index 00000002 maps to the second entry of the card's Applications list,
			// Applications[1], so record indices start at 1.
			Assert.Equal(VirtualReader.DefaultCard.Applications[1].Value, first["DF8221"]);
			Dictionary<string, object> none = (Dictionary<string, object>)Call(() => controller.readAID("00000009"), "onReturnReadAIDResult")[0];
			// An index with no record yields a dictionary without DF8221 rather than a failure.
			Assert.DoesNotContain("DF8221", none.Keys);
		}

		[Fact]
		public void SessionKeyIsInjectedOnlyWithItsCheckValue()
		{
			Connect();
			Dictionary<string, string> key = new Dictionary<string, string> { { Key(-693131679), "01" }, { Key(-693131418), "00112233445566778899AABBCCDDEEFF" }, { Key(-693131398), "000000" } };
			// The first attempt carries a check value that was not computed from the key, and it
			// is refused.
			Assert.Equal(false, Call(() => controller.injectSessionKey(key), "onReturnInjectSessionKeyResult")[0]);
			using (TripleDES des = TripleDES.Create())
			{
				des.Key = Convert.FromHexString("00112233445566778899AABBCCDDEEFF0011223344556677");
				// The check value is eight zero bytes encrypted under the key with triple DES in
				// ECB mode, keeping the first three bytes as six hex digits. The 16-byte key is
				// extended to 24 bytes by repeating its first 8.
				key[Key(-693131398)] = Convert.ToHexString(des.EncryptEcb(new byte[8], PaddingMode.None), 0, 3);
			}
			Assert.Equal(true, Call(() => controller.injectSessionKey(key), "onReturnInjectSessionKeyResult")[0]);
		}

		[Fact]
		public void PinIsEncipheredAsItsDigitsAndRefusedWhenTooShort()
		{
			Connect();
			// A session key of known value, then the ISO 9564 format 0 block of a PIN of odd length.
			string[] keyAndCheck = { "00112233445566778899AABBCCDDEEFF", "FB0975" };
			// The injected key is used to encrypt the PIN below. The injection result itself is
			// not checked.
			Call(() => controller.injectSessionKey(new Dictionary<string, string> { { Key(-693131679), "01" }, { Key(-693131418), keyAndCheck[0] }, { Key(-693131398), keyAndCheck[1] } }), "onReturnInjectSessionKeyResult");
			Func<string, object[]> encrypt = pin => Call(() => controller.encryptPin(new Dictionary<string, object> { { Key(-693131639), pin }, { Key(-693119885), "4761739001010119" } }), "onReturnEncryptPinResult");
			// The format 0 block is 05, the PIN length, then 98765 padded with F to 16 digits. It
			// is XORed with 0000 followed by the twelve PAN digits before the check digit:
			// 4761739001010119 drops its final 9 and keeps 173900101011.
			byte[] block = Convert.FromHexString("0598765FFFFFFFFF").Zip(Convert.FromHexString("0000173900101011"), (a, b) => (byte)(a ^ b)).ToArray();
			using (TripleDES des = TripleDES.Create())
			{
				des.Key = Convert.FromHexString(keyAndCheck[0] + keyAndCheck[0].Substring(0, 16));
				// The reader's single value must equal the block encrypted under the injected key,
				// extended by appending its first 8 bytes again.
				Assert.Equal(Convert.ToHexString(des.EncryptEcb(block, PaddingMode.None)), ((Dictionary<string, string>)encrypt("98765")[1]).Values.Single());
			}
			// A two-digit PIN is too short, so the first argument is false.
			Assert.Equal(false, encrypt("12")[0]);
		}

		[Fact]
		public void DataIsEncipheredWithTheRandomNumberEchoed()
		{
			Connect();
			// Each call sends the data with the random number 0A0B and returns the dictionary from
			// the callback's second argument.
			Func<string, Dictionary<string, string>> encrypt = data => (Dictionary<string, string>)Call(() => controller.encryptDataWithSettings(new Dictionary<string, object> { { Key(-693120878), data }, { Key(-693122184), "0A0B" } }), "onReturnEncryptDataResult")[1];
			Dictionary<string, string> first = encrypt("00112233");
			Assert.Equal("0A0B", first[Key(-693122184)]);
			// The enciphered value is 16 hex characters, eight bytes, for four bytes of input. A
			// different input must give a different value.
			Assert.Equal(16, first[Key(-693135085)].Length);
			Assert.NotEqual(first[Key(-693135085)], encrypt("44556677")[Key(-693135085)]);
		}

		[Fact]
		public void NfcCardIsDetectedAndItsRecordExchanged()
		{
			Connect();
			object[] detected = Call(() => controller.startNfcDetection(new Dictionary<string, object>()), "onReturnNfcDetectCardResult");
			Assert.Equal(NfcDetectCardResult.CARD_DETECTED, detected[0]);
			Assert.Contains(VirtualReader.DefaultCard.NfcUid, ((Dictionary<string, object>)detected[1]).Values);
			Func<ReadNdefRecord, object[]> read = mode => Call(() => controller.nfcDataExchange(new Dictionary<string, object> { { Key(-693118331), mode } }), "onReturnNfcDataExchangeResult");
			// READ_1ST returns the first NDEF record and each READ_NEXT the next one. A READ_NEXT
			// past the second record reports false.
			Assert.Equal(VirtualReader.DefaultCard.Ndef[0], ((Dictionary<string, string>)read(ReadNdefRecord.READ_1ST)[1]).Values.Single());
			Assert.Equal(VirtualReader.DefaultCard.Ndef[1], ((Dictionary<string, string>)read(ReadNdefRecord.READ_NEXT)[1]).Values.Single());
			Assert.Equal(false, read(ReadNdefRecord.READ_NEXT)[0]);
		}

		[Fact]
		public void PowerDownAndStandbyAreReported()
		{
			Connect();
			// Call returns null when the callback does not arrive in time, so a non-null result
			// means each event was reported.
			Assert.NotNull(Call(controller.powerDown, "onPowerDown"));
			Assert.NotNull(Call(controller.enterStandbyMode, "onEnterStandbyMode"));
		}

		[Fact]
		public void EmvCardDataAndNumberComeFromTheCardInTheSlot()
		{
			Connect();
			object[] data = Call(controller.getEmvCardData, "onReturnEmvCardDataResult");
			// The card data comes as TLV in the second argument, and tag 5A must hold the card's
			// PAN.
			Assert.Equal(VirtualReader.DefaultCard.Pan, ValsaVelController.decodeTlv((string)data[1])["5A"]);
			// The card number is looked up under hidden tag names, so it comes back empty.
			Assert.Equal(new object[] { true, string.Empty }, Call(controller.getEmvCardNumber, "onReturnEmvCardNumber"));
		}

		[Fact]
		public void AccountSelectionAndAmountInputAreEnabledThenDisabledOnce()
		{
			Connect();
			Dictionary<string, object> accounts = new Dictionary<string, object> { { Key(-693131999), "01" }, { Key(-693132025), "02" } };
			Assert.Equal(true, Call(() => controller.enableAccountSelection(accounts), "onReturnEnableAccountSelectionResult")[0]);
			Assert.Equal(true, Call(controller.disableAccountSelection, "onReturnDisableAccountSelectionResult")[0]);
			// A second disable, with nothing left enabled, reports false. The same holds for
			// amount input below.
			Assert.Equal(false, Call(controller.disableAccountSelection, "onReturnDisableAccountSelectionResult")[0]);
			Dictionary<string, object> amount = new Dictionary<string, object> { { Key(-693122479), "0840" } };
			Assert.Equal(true, Call(() => controller.enableInputAmount(amount), "onReturnEnableInputAmountResult")[0]);
			Assert.Equal(true, Call(controller.disableInputAmount, "onReturnDisableInputAmountResult")[0]);
			Assert.Equal(false, Call(controller.disableInputAmount, "onReturnDisableInputAmountResult")[0]);
		}

		[Fact]
		public void InitSessionIsRefusedWithoutLinkErrors()
		{
			Connect();
			Assert.Equal(SessionError.SESSION_NOT_INITIALIZED, Call(() => controller.initSession("00112233445566778899AABBCCDDEEFF"), "onSessionError")[0]);
			// The recording from initSession is watched for 300 ms to show that no link error
			// followed. The battery check can use 1 ms, because anything earlier is already in the
			// recording.
			Assert.Null(recorder.WaitFor("onError", 300));
			Assert.Null(recorder.WaitFor("onBatteryLow", 1));
		}

		[Fact]
		public void LedsAreSetByNumber()
		{
			Connect();
			// The LED number is appended to the key string, and each LED maps to a nested
			// dictionary holding its mode.
			Func<string, LEDMode, object[]> led = (number, mode) => Call(() => controller.controlLED(new Dictionary<string, object> { { Key(-693117973) + number, new Dictionary<string, object> { { Key(-693117958), mode } } } }), "onReturnControlLEDResult");
			Assert.Equal(new object[] { true, string.Empty }, led("1", LEDMode.FLASH));
			// LED 9 is refused, and its number comes back as two digits, 09.
			Assert.Equal(new object[] { false, "09" }, led("9", LEDMode.ON));
		}

		[Fact]
		public void PrintingAsksForEachReceiptThenReportsIt()
		{
			Connect();
			// With two receipts asked for, startPrint first asks for the data of receipt 0.
			Assert.Equal(0, Call(() => controller.startPrint(2, 30), "onRequestPrintData")[0]);
			recorder.Clear();
			controller.sendPrintData(new byte[600]);
			Assert.Equal(PrintResult.SUCCESS, recorder.WaitFor("onReturnPrintResult")[0]);
			// After the first receipt prints, data for receipt 1 is asked for. After the second,
			// no further request comes within 300 ms.
			Assert.Equal(1, recorder.WaitFor("onRequestPrintData")[0]);
			Assert.Equal(PrintResult.SUCCESS, Call(() => controller.sendPrintData(new byte[10]), "onReturnPrintResult")[0]);
			Assert.Null(recorder.WaitFor("onRequestPrintData", 300));
		}

		[Fact]
		public void DecodeTlvAndEncodeTlvRoundTrip()
		{
			Dictionary<string, string> decoded = ValsaVelController.decodeTlv("9F02060000000010005A084761739001010119");
			// The input is 9F02 with length 06 and the six bytes 000000001000, followed by 5A with
			// length 08 and 4761739001010119.
			Assert.Equal("000000001000", decoded["9F02"]);
			Assert.Equal("4761739001010119", decoded["5A"]);
			// Tags are written in sorted order, upper-cased.
			Assert.Equal("5A0847617390010101199F0206000000001000", ValsaVelController.encodeTlv(decoded));
			// Entries that are not hex are left out.
			decoded["name"] = "00";
			decoded["9F03"] = "odd";
			// Both the non-hex tag name and the non-hex value odd are dropped, so the output
			// matches the earlier one.
			Assert.Equal("5A0847617390010101199F0206000000001000", ValsaVelController.encodeTlv(decoded));
		}
	}
}
