// The adapters through which the SDK's inner controllers call back into ValsaVelController, which
// its files create and no file declares (DeviceEventRelay is the one that is present).
using System;
using System.Collections.Generic;
using Lorbetix.ValsaVel.ClassicDesktop;

/// <summary>Listener of ReaderController's link notices.</summary>
internal interface INotifier
{
	/// <summary>
	/// Carries a success flag with a text; BtConnectionHandler hands both to the controller
	/// unchanged and in the same order.
	/// </summary>
	void Notify(bool result, string text);
	/// <summary>
	/// Carries a key/value result; BtConnectionHandler passes the dictionary on as given, and
	/// EventCallbackHandler only logs it.
	/// </summary>
	void Notify(Dictionary<string, string> data);
}

/// <summary>Secondary listener of TerminalController.</summary>
internal interface IReportSink
{
}

/// <summary>Legacy session events: the opened port is handed on to the reader stack.</summary>
internal sealed class SessionHandler : IWisepadControl
{
	/// <summary>
	/// Fixed at construction, so one handler always serves the one controller it was built for.
	/// </summary>
	private readonly ValsaVelController controller;

	internal SessionHandler(ValsaVelController controller) { this.controller = controller; }

	/// <summary>
	/// An opened port is not reported as an event of its own; it lets the controller run the
	/// operation that was waiting for the link.
	/// </summary>
	public void OnPortOpened() { this.controller.ProcessPendingOperation(); }

	/// <summary>
	/// Every port close is reported as a Bluetooth disconnect, whatever kind of port it was.
	/// </summary>
	public void OnPortClosed() { this.controller.RaiseBtDisconnected(); }

	/// <summary>
	/// The failed port's name becomes the error text, so the caller can tell which port would not
	/// open.
	/// </summary>
	public void OnPortFailed(string portName) { this.controller.RaiseError(Error.FAIL_TO_START_BT, portName); }

	/// <summary>
	/// Every session error is raised as CMD_NOT_AVAILABLE, with the session's own message as the
	/// text.
	/// </summary>
	public void OnSessionError(string message) { this.controller.RaiseError(Error.CMD_NOT_AVAILABLE, message); }
}

/// <summary>
/// Log sink of the session. Each message goes straight to Logger and never reaches the controller.
/// </summary>
internal sealed class SessionEventHandler : ILogSink
{
	private readonly ValsaVelController controller;

	internal SessionEventHandler(ValsaVelController controller) { this.controller = controller; }

	public void Log(string message) { Logger.Log(message); }
}

/// <summary>ReaderController's notices go to the internal listener's functions.</summary>
internal sealed class BtConnectionHandler : INotifier
{
	private readonly ValsaVelController controller;

	internal BtConnectionHandler(ValsaVelController controller) { this.controller = controller; }

	/// <summary>
	/// The flag and text reach RaiseReturnSettingString exactly as the reader sent them.
	/// </summary>
	public void Notify(bool result, string text) { this.controller.RaiseReturnSettingString(result, text); }

	public void Notify(Dictionary<string, string> data) { this.controller.RaiseReturnSettingDictionary(data); }
}

/// <summary>TerminalController's device notices (USB family B, audio): logged only, see EmvSwipeListeners.cs.</summary>
internal sealed class UsbEventHandler : IDeviceApi
{
	/// <summary>
	/// This is the same controller type the other handlers take, written with its full namespace.
	/// </summary>
	private readonly Lorbetix.ValsaVel.ClassicDesktop.ValsaVelController controller;

	internal UsbEventHandler(Lorbetix.ValsaVel.ClassicDesktop.ValsaVelController controller) { this.controller = controller; }

	/// <summary>
	/// Every member below logs its name, then each argument after ", ", and does nothing else. For
	/// example, Display(true, "x", 3) logs "Display, True, x, 3".
	/// </summary>
	void IDeviceApi.Alert() { Logger.Log("Alert"); }
	void IDeviceApi.Alert(string arg0) { Logger.Log("Alert" + ", " + arg0); }
	void IDeviceApi.Ask() { Logger.Log("Ask"); }
	void IDeviceApi.Ask(string arg0) { Logger.Log("Ask" + ", " + arg0); }
	void IDeviceApi.Begin() { Logger.Log("Begin"); }
	void IDeviceApi.Clear() { Logger.Log("Clear"); }
	void IDeviceApi.Display() { Logger.Log("Display"); }
	void IDeviceApi.Display(AccountSelection arg0, int arg1) { Logger.Log("Display" + ", " + arg0 + ", " + arg1); }
	void IDeviceApi.Display(BatteryLevel arg0) { Logger.Log("Display" + ", " + arg0); }
	/// <summary>
	/// Dictionaries, lists and arrays are joined by string concatenation, so the log shows their
	/// type name and not their entries.
	/// </summary>
	void IDeviceApi.Display(BufferMode arg0, Dictionary<string, object> arg1) { Logger.Log("Display" + ", " + arg0 + ", " + arg1); }
	void IDeviceApi.Display(CapkRecord arg0) { Logger.Log("Display" + ", " + arg0); }
	void IDeviceApi.Display(CardRequest arg0) { Logger.Log("Display" + ", " + arg0); }
	void IDeviceApi.Display(CardRequest arg0, Dictionary<string, string> arg1) { Logger.Log("Display" + ", " + arg0 + ", " + arg1); }
	void IDeviceApi.Display(ColorCode arg0, Dictionary<string, object> arg1) { Logger.Log("Display" + ", " + arg0 + ", " + arg1); }
	void IDeviceApi.Display(CommandType arg0, string arg1) { Logger.Log("Display" + ", " + arg0 + ", " + arg1); }
	void IDeviceApi.Display(Dictionary<int, string> arg0) { Logger.Log("Display" + ", " + arg0); }
	void IDeviceApi.Display(Dictionary<string, TlvStatus> arg0) { Logger.Log("Display" + ", " + arg0); }
	void IDeviceApi.Display(Dictionary<string, object> arg0) { Logger.Log("Display" + ", " + arg0); }
	void IDeviceApi.Display(Dictionary<string, string> arg0) { Logger.Log("Display" + ", " + arg0); }
	void IDeviceApi.Display(DisplayMessage arg0) { Logger.Log("Display" + ", " + arg0); }
	void IDeviceApi.Display(List<CapkRecord> arg0) { Logger.Log("Display" + ", " + arg0); }
	void IDeviceApi.Display(List<string> arg0) { Logger.Log("Display" + ", " + arg0); }
	void IDeviceApi.Display(ModeSelector arg0, string arg1) { Logger.Log("Display" + ", " + arg0 + ", " + arg1); }
	void IDeviceApi.Display(ResultCode2 arg0, string arg1) { Logger.Log("Display" + ", " + arg0 + ", " + arg1); }
	void IDeviceApi.Display(TlvStatus arg0) { Logger.Log("Display" + ", " + arg0); }
	void IDeviceApi.Display(TlvStatus arg0, string arg1) { Logger.Log("Display" + ", " + arg0 + ", " + arg1); }
	void IDeviceApi.Display(bool arg0, string arg1) { Logger.Log("Display" + ", " + arg0 + ", " + arg1); }
	void IDeviceApi.Display(bool arg0, string arg1, int arg2) { Logger.Log("Display" + ", " + arg0 + ", " + arg1 + ", " + arg2); }
	void IDeviceApi.Display(bool arg0, string arg1, string arg2, int arg3) { Logger.Log("Display" + ", " + arg0 + ", " + arg1 + ", " + arg2 + ", " + arg3); }
	void IDeviceApi.Display(string arg0) { Logger.Log("Display" + ", " + arg0); }
	void IDeviceApi.Display(string[] arg0) { Logger.Log("Display" + ", " + arg0); }
	void IDeviceApi.End() { Logger.Log("End"); }
	void IDeviceApi.Flash() { Logger.Log("Flash"); }
	void IDeviceApi.Get() { Logger.Log("Get"); }
	void IDeviceApi.Get(bool arg0) { Logger.Log("Get" + ", " + arg0); }
	void IDeviceApi.Get(string arg0) { Logger.Log("Get" + ", " + arg0); }
	void IDeviceApi.Log() { Logger.Log("Log"); }
	void IDeviceApi.Log(Dictionary<string, string> arg0) { Logger.Log("Log" + ", " + arg0); }
	void IDeviceApi.Log(bool arg0, Dictionary<string, string> arg1) { Logger.Log("Log" + ", " + arg0 + ", " + arg1); }
	void IDeviceApi.Log(bool arg0, string arg1) { Logger.Log("Log" + ", " + arg0 + ", " + arg1); }
	void IDeviceApi.Log(string arg0) { Logger.Log("Log" + ", " + arg0); }
	void IDeviceApi.Play() { Logger.Log("Play"); }
	void IDeviceApi.Prepare() { Logger.Log("Prepare"); }
	void IDeviceApi.Print() { Logger.Log("Print"); }
	void IDeviceApi.Print(Dictionary<string, string> arg0) { Logger.Log("Print" + ", " + arg0); }
	void IDeviceApi.Print(bool arg0) { Logger.Log("Print" + ", " + arg0); }
	void IDeviceApi.Print(bool arg0, string arg1) { Logger.Log("Print" + ", " + arg0 + ", " + arg1); }
	void IDeviceApi.Print(string arg0) { Logger.Log("Print" + ", " + arg0); }
	void IDeviceApi.Print(string[] arg0) { Logger.Log("Print" + ", " + arg0); }
	void IDeviceApi.Read() { Logger.Log("Read"); }
	void IDeviceApi.Read(bool arg0) { Logger.Log("Read" + ", " + arg0); }
	void IDeviceApi.Read(bool arg0, string arg1) { Logger.Log("Read" + ", " + arg0 + ", " + arg1); }
	void IDeviceApi.Read(string arg0) { Logger.Log("Read" + ", " + arg0); }
	void IDeviceApi.Reset() { Logger.Log("Reset"); }
	void IDeviceApi.Set() { Logger.Log("Set"); }
	void IDeviceApi.Set(bool arg0) { Logger.Log("Set" + ", " + arg0); }
	void IDeviceApi.Set(string arg0) { Logger.Log("Set" + ", " + arg0); }
	void IDeviceApi.Update() { Logger.Log("Update"); }
	void IDeviceApi.Update(string arg0) { Logger.Log("Update" + ", " + arg0); }
	void IDeviceApi.Wait() { Logger.Log("Wait"); }
	void IDeviceApi.Write() { Logger.Log("Write"); }
	void IDeviceApi.Write(bool arg0) { Logger.Log("Write" + ", " + arg0); }
	void IDeviceApi.Write(bool arg0, string arg1) { Logger.Log("Write" + ", " + arg0 + ", " + arg1); }
	void IDeviceApi.Write(string arg0) { Logger.Log("Write" + ", " + arg0); }
	/// <summary>
	/// IDeviceApi also declares these four last; they log in the same way as the rest.
	/// </summary>
	void IDeviceApi.Display(EmvSwipeApi.CheckCardMode arg0) { Logger.Log("Display" + ", " + arg0); }
	void IDeviceApi.Display(bool arg0) { Logger.Log("Display" + ", " + arg0); }
	void IDeviceApi.Print(bool arg0, Dictionary<string, string> arg1) { Logger.Log("Print" + ", " + arg0 + ", " + arg1); }
	void IDeviceApi.Display(CardCheckResult arg0, Dictionary<string, string> arg1) { Logger.Log("Display" + ", " + arg0 + ", " + arg1); }
}

/// <summary>
/// Secondary listener of TerminalController. IReportSink has no members, so this class only holds
/// the controller.
/// </summary>
internal sealed class UsbDeviceHandler : IReportSink
{
	private readonly ValsaVelController controller;

	internal UsbDeviceHandler(ValsaVelController controller) { this.controller = controller; }
}
