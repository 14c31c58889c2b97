// Example of the card-reader SDK (005_Lorbetix): creates ValsaVelController over the reader
// stand-in (stubs/Lorbetix.Reader, reached as a Bluetooth port) and runs its jobs, printing every
// callback the SDK raises.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Lorbetix.ValsaVel.ClassicDesktop;

namespace Lorbetix.Example
{
	/// <summary>Prints each callback and lets the program wait for one by name.</summary>
	public sealed class PrintingListener : ValsaVelControllerListener
	{
		/// <summary>
		/// Every callback line since the last Clear. It is also the monitor that Print and WaitFor
		/// synchronize on.
		/// </summary>
		private readonly List<string> calls = new List<string>();

		private void Print(string name, string args)
		{
			lock (this.calls)
			{
				this.calls.Add(name + " " + args);
				// Wakes every WaitFor so that it rescans the list.
				Monitor.PulseAll(this.calls);
			}
			// Written outside the lock, so slow console output never holds up WaitFor or other
			// callbacks.
			Console.WriteLine("  <- " + name + " " + args);
		}

		/// <summary>Waits until a callback of this name has come (since the last Clear).</summary>
		public string WaitFor(string name, int timeoutMs = 5000)
		{
			// One deadline covers all wakeups, so a pulse for some other callback does not restart
			// the timeout.
			DateTime end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
			lock (this.calls)
			{
				while (true)
				{
					// The name is matched with a trailing space, so a wait for onReturnEmvReport
					// is not met by onReturnEmvReportList. The oldest match wins, and entries stay
					// in the list until Clear.
					string found = this.calls.FirstOrDefault(c => c.StartsWith(name + " "));
					if (found != null)
					{
						return found;
					}
					int left = (int)(end - DateTime.UtcNow).TotalMilliseconds;
					// Wait gives up the lock while waiting. A false result means the time ran out
					// with no pulse; a pulse for another name loops back to rescan.
					if (left <= 0 || !Monitor.Wait(this.calls, left))
					{
						return null;
					}
				}
			}
		}

		public void Clear() { lock (this.calls) { this.calls.Clear(); } }

		private static string Show(object value)
		{
			if (value == null)
			{
				return "null";
			}
			// Dictionaries are tested before IEnumerable, which they also implement, so their
			// entries print as key=value.
			if (value is System.Collections.IDictionary)
			{
				System.Collections.IDictionary map = (System.Collections.IDictionary)value;
				return "{" + string.Join(", ", map.Keys.Cast<object>().Select(k => k + "=" + Show(map[k]))) + "}";
			}
			// Strings are excluded because, as IEnumerable of char, they would print as a list of
			// characters.
			if (value is System.Collections.IEnumerable && !(value is string))
			{
				return "[" + string.Join(", ", ((System.Collections.IEnumerable)value).Cast<object>().Select(Show)) + "]";
			}
			// Only the CAPK's location, RID and index are printed.
			if (value is CAPK)
			{
				CAPK capk = (CAPK)value;
				return "CAPK(" + capk.location + " " + capk.rid + " " + capk.index + ")";
			}
			return value.ToString();
		}

		/// <summary>
		/// Each callback prints its own method name, because WaitFor finds callbacks by that exact
		/// text.
		/// </summary>
		public void onBTConnected() { Print("onBTConnected", ""); }
		public void onBTDisconnected() { Print("onBTDisconnected", ""); }
		public void onUsbConnected() { Print("onUsbConnected", ""); }
		public void onUsbDisconnected() { Print("onUsbDisconnected", ""); }
		public void onWaitingForCard(CheckCardMode checkCardMode) { Print("onWaitingForCard", Show(checkCardMode)); }
		public void onReturnCheckCardResult(CheckCardResult checkCardResult, Dictionary<string, string> decodeData) { Print("onReturnCheckCardResult", Show(checkCardResult) + " " + Show(decodeData)); }
		public void onReturnCancelCheckCardResult(bool isSuccess) { Print("onReturnCancelCheckCardResult", Show(isSuccess)); }
		public void onReturnEncryptPinResult(bool isSuccess, Dictionary<string, string> data) { Print("onReturnEncryptPinResult", Show(isSuccess) + " " + Show(data)); }
		public void onReturnEncryptDataResult(bool isSuccess, Dictionary<string, string> data) { Print("onReturnEncryptDataResult", Show(isSuccess) + " " + Show(data)); }
		public void onReturnDeviceInfo(Dictionary<string, string> deviceInfoTable) { Print("onReturnDeviceInfo", Show(deviceInfoTable)); }
		public void onReturnTransactionResult(TransactionResult transResult) { Print("onReturnTransactionResult", Show(transResult)); }
		public void onReturnBatchData(string tlv) { Print("onReturnBatchData", Show(tlv)); }
		public void onReturnReversalData(string tlv) { Print("onReturnReversalData", Show(tlv)); }
		public void onReturnAmountConfirmResult(bool isConfirmed) { Print("onReturnAmountConfirmResult", Show(isConfirmed)); }
		public void onReturnPinEntryResult(PinEntryResult pinEntryResult, Dictionary<string, string> data) { Print("onReturnPinEntryResult", Show(pinEntryResult) + " " + Show(data)); }
		public void onReturnPrintResult(PrintResult printResult) { Print("onReturnPrintResult", Show(printResult)); }
		public void onReturnAccountSelectionResult(AccountSelectionResult accountSelectionResult, int selectedAccountType) { Print("onReturnAccountSelectionResult", Show(accountSelectionResult) + " " + Show(selectedAccountType)); }
		public void onReturnAmount(Dictionary<string, string> data) { Print("onReturnAmount", Show(data)); }
		public void onReturnUpdateAIDResult(Dictionary<string, TerminalSettingStatus> data) { Print("onReturnUpdateAIDResult", Show(data)); }
		public void onReturnUpdateGprsSettingsResult(bool isSuccess, Dictionary<string, TerminalSettingStatus> data) { Print("onReturnUpdateGprsSettingsResult", Show(isSuccess) + " " + Show(data)); }
		public void onReturnUpdateTerminalSettingResult(TerminalSettingStatus terminalSettingStatus) { Print("onReturnUpdateTerminalSettingResult", Show(terminalSettingStatus)); }
		public void onReturnUpdateWiFiSettingsResult(bool isSuccess, Dictionary<string, TerminalSettingStatus> data) { Print("onReturnUpdateWiFiSettingsResult", Show(isSuccess) + " " + Show(data)); }
		public void onReturnReadAIDResult(Dictionary<string, object> data) { Print("onReturnReadAIDResult", Show(data)); }
		public void onReturnReadGprsSettingsResult(bool isSuccess, Dictionary<string, object> data) { Print("onReturnReadGprsSettingsResult", Show(isSuccess) + " " + Show(data)); }
		public void onReturnReadTerminalSettingResult(TerminalSettingStatus terminalSettingStatus, String value) { Print("onReturnReadTerminalSettingResult", Show(terminalSettingStatus) + " " + Show(value)); }
		public void onReturnReadWiFiSettingsResult(bool isSuccess, Dictionary<string, object> data) { Print("onReturnReadWiFiSettingsResult", Show(isSuccess) + " " + Show(data)); }
		public void onReturnEnableAccountSelectionResult(bool isSuccess) { Print("onReturnEnableAccountSelectionResult", Show(isSuccess)); }
		public void onReturnEnableInputAmountResult(bool isSuccess) { Print("onReturnEnableInputAmountResult", Show(isSuccess)); }
		public void onReturnCAPKList(List<CAPK> capkList) { Print("onReturnCAPKList", Show(capkList)); }
		public void onReturnCAPKDetail(CAPK capk) { Print("onReturnCAPKDetail", Show(capk)); }
		public void onReturnCAPKLocation(string location) { Print("onReturnCAPKLocation", Show(location)); }
		public void onReturnUpdateCAPKResult(bool isSuccess) { Print("onReturnUpdateCAPKResult", Show(isSuccess)); }
		public void onReturnEmvReportList(Dictionary<string, string> data) { Print("onReturnEmvReportList", Show(data)); }
		public void onReturnEmvReport(String tlv) { Print("onReturnEmvReport", Show(tlv)); }
		public void onReturnDisableAccountSelectionResult(bool isSuccess) { Print("onReturnDisableAccountSelectionResult", Show(isSuccess)); }
		public void onReturnDisableInputAmountResult(bool isSuccess) { Print("onReturnDisableInputAmountResult", Show(isSuccess)); }
		public void onReturnPhoneNumber(PhoneEntryResult phoneEntryResult, string phoneNumber) { Print("onReturnPhoneNumber", Show(phoneEntryResult) + " " + Show(phoneNumber)); }
		public void onReturnEmvCardDataResult(bool isSuccess, string tlv) { Print("onReturnEmvCardDataResult", Show(isSuccess) + " " + Show(tlv)); }
		public void onReturnEmvCardNumber(bool isSuccess, string cardNumber) { Print("onReturnEmvCardNumber", Show(isSuccess) + " " + Show(cardNumber)); }
		public void onReturnInjectSessionKeyResult(bool isSuccess, Dictionary<string, string> data) { Print("onReturnInjectSessionKeyResult", Show(isSuccess) + " " + Show(data)); }
		public void onReturnPowerOnIccResult(bool isSuccess, string ksn, string atr, int atrLength) { Print("onReturnPowerOnIccResult", Show(isSuccess) + " " + Show(ksn) + " " + Show(atr) + " " + Show(atrLength)); }
		public void onReturnPowerOffIccResult(bool isSuccess) { Print("onReturnPowerOffIccResult", Show(isSuccess)); }
		public void onReturnApduResult(bool isSuccess, Dictionary<string, object> data) { Print("onReturnApduResult", Show(isSuccess) + " " + Show(data)); }
		public void onRequestSelectApplication(List<string> appList) { Print("onRequestSelectApplication", Show(appList)); }
		public void onRequestSetAmount() { Print("onRequestSetAmount", ""); }
		public void onRequestPinEntry(PinEntrySource pinEntrySource) { Print("onRequestPinEntry", Show(pinEntrySource)); }
		public void onRequestOnlineProcess(string tlv) { Print("onRequestOnlineProcess", Show(tlv)); }
		public void onRequestTerminalTime() { Print("onRequestTerminalTime", ""); }
		public void onRequestDisplayText(DisplayText displayText) { Print("onRequestDisplayText", Show(displayText)); }
		public void onRequestClearDisplay() { Print("onRequestClearDisplay", ""); }
		public void onRequestFinalConfirm() { Print("onRequestFinalConfirm", ""); }
		public void onRequestPrintData(int index, bool isReprint) { Print("onRequestPrintData", Show(index) + " " + Show(isReprint)); }
		public void onPrintDataCancelled() { Print("onPrintDataCancelled", ""); }
		public void onPrintDataEnd() { Print("onPrintDataEnd", ""); }
		public void onWaitingReprintOrPrintNext() { Print("onWaitingReprintOrPrintNext", ""); }
		public void onBatteryLow(BatteryStatus batteryStatus) { Print("onBatteryLow", Show(batteryStatus)); }
		public void onError(Error errorState, string errorMessage) { Print("onError", Show(errorState) + " " + Show(errorMessage)); }
		public void onSessionInitialized() { Print("onSessionInitialized", ""); }
		public void onSessionError(SessionError sessionError, string errorMessage) { Print("onSessionError", Show(sessionError) + " " + Show(errorMessage)); }
		public void onDeviceHere(bool isHere) { Print("onDeviceHere", Show(isHere)); }
		public void onReturnNfcDataExchangeResult(bool isSuccess, Dictionary<string, string> data) { Print("onReturnNfcDataExchangeResult", Show(isSuccess) + " " + Show(data)); }
		public void onReturnNfcDetectCardResult(NfcDetectCardResult nfcDetectCardResult, Dictionary<string, object> data) { Print("onReturnNfcDetectCardResult", Show(nfcDetectCardResult) + " " + Show(data)); }
		public void onReturnControlLEDResult(bool isSuccess, string errorMessage) { Print("onReturnControlLEDResult", Show(isSuccess) + " " + Show(errorMessage)); }
		public void onReturnVasResult(VASResult result, Dictionary<string, object> data) { Print("onReturnVasResult", Show(result) + " " + Show(data)); }
		public void onRequestStartEmv() { Print("onRequestStartEmv", ""); }
		public void onPowerDown() { Print("onPowerDown", ""); }
		public void onPowerButtonPressed() { Print("onPowerButtonPressed", ""); }
		public void onDeviceReset() { Print("onDeviceReset", ""); }
		public void onEnterStandbyMode() { Print("onEnterStandbyMode", ""); }
	}

	public static class Program
	{
		/// <summary>
		/// Hex in, uppercase hex out. Input of odd length or with non-hex characters makes
		/// FromHexString throw FormatException.
		/// </summary>
		private static string Sha1Hex(string hex)
		{
			return Convert.ToHexString(System.Security.Cryptography.SHA1.HashData(Convert.FromHexString(hex)));
		}

		public static int Main(string[] args)
		{
			// Passing -v turns on the SDK's debug log.
			ValsaVelController.setDebugLogEnabled(args.Contains("-v"));
			PrintingListener listener = new PrintingListener();
			ValsaVelController controller = ValsaVelController.getInstance(listener);

			Console.WriteLine("-> getDeviceInfo before connecting (a mistake the SDK checks for)");
			// The wait below returns null after 5 s if no onError comes, and the run goes on
			// either way.
			controller.getDeviceInfo();
			listener.WaitFor("onError");

			Console.WriteLine("-> connectBT(\"STANDIN\")");
			controller.connectBT("STANDIN");
			// This is the only wait whose failure ends the run, since every later job needs the
			// connection.
			if (listener.WaitFor("onBTConnected") == null)
			{
				Console.WriteLine("not connected");
				return 1;
			}

			Console.WriteLine("-> getDeviceInfo");
			controller.getDeviceInfo();
			listener.WaitFor("onReturnDeviceInfo");

			Console.WriteLine("-> checkCard");
			controller.checkCard(new Dictionary<string, object>());
			listener.WaitFor("onReturnCheckCardResult");

			Console.WriteLine("-> startEmv");
			// Cleared before starting, so the waits below see only callbacks from this EMV run.
			listener.Clear();
			controller.startEmv(new Dictionary<string, object>());
			// Each request is awaited up to 5 s; if it does not come, the matching call is
			// skipped.
			if (listener.WaitFor("onRequestSelectApplication") != null)
			{
				Console.WriteLine("-> selectApplication(0)");
				controller.selectApplication(0);
			}
			if (listener.WaitFor("onRequestSetAmount") != null)
			{
				Console.WriteLine("-> setAmount(\"1000\", \"0\", \"840\", GOODS)");
				bool inRange = controller.setAmount("1000", "0", "840", TransactionType.GOODS, null);
				Console.WriteLine("   setAmount returned " + inRange);
				listener.WaitFor("onError");
				Console.WriteLine("   The EMV run stops here: setAmount stores the amount under keys the reader stack does");
				Console.WriteLine("   not read (its keys are hidden strings), so the final confirm, online process and");
				Console.WriteLine("   transaction result are not reached from the public calls.");
			}

			Console.WriteLine("-> updateCAPK, getCAPKList");
			CAPK capk = new CAPK();
			capk.location = "01";
			capk.rid = "A000000003";
			capk.index = "92";
			capk.exponent = "03";
			capk.modulus = "996AF56F569187D09293C14810450ED8EE3357397B18A2458EFAA92DA3B6DF6514EC060195318FD43BE9B8F0CC669E3F844057CBDDF8BDA191BB64473BC8DC9A730DB8F6B4EDE3924186FFD9B8C7735789C23A36BA0B8AF65372EB57EA5D89E7D14E9C7B6B557460F10885DA16AC923F15AF3758F0F03EBD3C5C2C949CBA306DB44E6A2C076C5F67E281D7EF56785DC4D75945E491F01918800A9E2DC66F60080566CE0DAF8D17EAD46AD8E30A247C9F";
			// SHA-1 over RID, index, modulus and exponent, concatenated in that order. Changing
			// any of these four fields means recomputing the checksum.
			capk.checksum = Sha1Hex(capk.rid + capk.index + capk.modulus + capk.exponent);
			capk.size = "B0";
			// Cleared so that no earlier callback can meet the waits below.
			listener.Clear();
			controller.updateCAPK(capk);
			listener.WaitFor("onReturnUpdateCAPKResult");
			controller.getCAPKList();
			listener.WaitFor("onReturnCAPKList");

			Console.WriteLine("-> startPinEntry (the holder types 1234 on the reader's keypad)");
			listener.Clear();
			controller.startPinEntry(new Dictionary<string, object>());
			string pinResult = listener.WaitFor("onReturnPinEntryResult");
			// Entries read "name arg1 arg2", so Split(' ')[1] is the PinEntryResult.
			Console.WriteLine("   PIN result: " + (pinResult == null ? "none" : pinResult.Split(' ')[1]));

			Console.WriteLine("-> startPrint(2, 30), sendPrintData for each receipt");
			controller.startPrint(2, 30);
			// The loop runs once for each receipt requested by startPrint's first argument.
			for (int receipt = 1; receipt <= 2; receipt++)
			{
				if (listener.WaitFor("onRequestPrintData") != null)
				{
					// Cleared after the request and before sending, so the result awaited next
					// comes from this receipt.
					listener.Clear();
					controller.sendPrintData(ValsaVelController.getUnicodeCommand("Thank you " + receipt));
				}
				listener.WaitFor("onReturnPrintResult");
			}

			Console.WriteLine("-> decodeTlv / encodeTlv");
			Dictionary<string, string> decoded = ValsaVelController.decodeTlv("9F02060000000010005A084761739001010119");
			Console.WriteLine("   decodeTlv: " + string.Join(", ", decoded.Select(e => e.Key + "=" + e.Value)));
			Console.WriteLine("   encodeTlv: " + ValsaVelController.encodeTlv(decoded));

			Console.WriteLine("-> disconnectBT");
			controller.disconnectBT();
			listener.WaitFor("onBTDisconnected");
			return 0;
		}
	}
}
