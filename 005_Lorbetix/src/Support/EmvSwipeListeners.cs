// The EmvSwipeApi stack (TerminalController, CardTerminal) and its listeners, which its files
// use and no file declares. Its link is a USB HID port of the second reader family or the audio
// jack; neither is on this machine, so PortLink opens nothing. The listeners of this stack
// (UsbEventHandler's IDeviceApi, SdkCallbackListener, NativeCallbackListener,
// EventCallbackHandler) only log what reaches them: the mapping of their members onto the
// application callbacks is not in the tree.
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Device callbacks of the EmvSwipeApi stack. UsbEventHandler implements each of them explicitly,
/// so any member added here must be added there too.
/// </summary>
internal interface IDeviceApi
{
	void Alert();
	void Alert(string arg0);
	void Ask();
	void Ask(string arg0);
	void Begin();
	void Clear();
	void Display();
	void Display(AccountSelection arg0, int arg1);
	void Display(BatteryLevel arg0);
	void Display(BufferMode arg0, Dictionary<string, object> arg1);
	void Display(CapkRecord arg0);
	void Display(CardRequest arg0);
	void Display(CardRequest arg0, Dictionary<string, string> arg1);
	void Display(ColorCode arg0, Dictionary<string, object> arg1);
	void Display(CommandType arg0, string arg1);
	void Display(Dictionary<int, string> arg0);
	void Display(Dictionary<string, TlvStatus> arg0);
	void Display(Dictionary<string, object> arg0);
	void Display(Dictionary<string, string> arg0);
	void Display(DisplayMessage arg0);
	void Display(List<CapkRecord> arg0);
	void Display(List<string> arg0);
	void Display(ModeSelector arg0, string arg1);
	void Display(ResultCode2 arg0, string arg1);
	void Display(TlvStatus arg0);
	void Display(TlvStatus arg0, string arg1);
	void Display(bool arg0, string arg1);
	void Display(bool arg0, string arg1, int arg2);
	void Display(bool arg0, string arg1, string arg2, int arg3);
	void Display(string arg0);
	void Display(string[] arg0);
	void End();
	void Flash();
	void Get();
	void Get(bool arg0);
	void Get(string arg0);
	void Log();
	void Log(Dictionary<string, string> arg0);
	void Log(bool arg0, Dictionary<string, string> arg1);
	void Log(bool arg0, string arg1);
	void Log(string arg0);
	void Play();
	void Prepare();
	void Print();
	void Print(Dictionary<string, string> arg0);
	void Print(bool arg0);
	void Print(bool arg0, string arg1);
	void Print(string arg0);
	void Print(string[] arg0);
	void Read();
	void Read(bool arg0);
	void Read(bool arg0, string arg1);
	void Read(string arg0);
	void Reset();
	void Set();
	void Set(bool arg0);
	void Set(string arg0);
	void Update();
	void Update(string arg0);
	void Wait();
	void Write();
	void Write(bool arg0);
	void Write(bool arg0, string arg1);
	void Write(string arg0);
	/// <summary>
	/// These were declared last, and UsbEventHandler implements them last as well.
	/// </summary>
	void Display(EmvSwipeApi.CheckCardMode arg0);
	void Display(bool arg0);
	void Print(bool arg0, Dictionary<string, string> arg1);
	void Display(CardCheckResult arg0, Dictionary<string, string> arg1);
}

/// <summary>
/// Printer-style callbacks of TerminalController. SdkCallbackListener is the implementation here,
/// and each of its members only logs.
/// </summary>
internal interface IReceiptPrinter
{
	void Align();
	void Align(bool arg0);
	void Align(string arg0);
	void Bold(string arg0);
	void Cut(Dictionary<string, string> arg0);
	void Cut(bool arg0);
	void Cut(bool arg0, string arg1);
	void Cut(string arg0);
	void Eject();
	void Eject(bool arg0);
	void Eject(string arg0);
	void Feed();
	void Feed(Dictionary<string, string> arg0);
	void Feed(bool arg0);
	void Feed(bool arg0, string arg1);
	void Feed(bool arg0, string arg1, int arg2);
	void Feed(string arg0);
	void Invert(string arg0);
	void Italic(string arg0);
	void Notify();
	void Notify(ActionCode arg0);
	void Notify(ActionCode arg0, string arg1);
	void Notify(BoolSource arg0, string arg1);
	void Notify(BoolSource arg0, string arg1, int arg2);
	void Notify(Dictionary<int, string> arg0);
	void Notify(Dictionary<string, ActionCode> arg0);
	void Notify(Dictionary<string, object> arg0);
	void Notify(Dictionary<string, string> arg0);
	void Notify(DisplayCodeAlt arg0);
	void Notify(ErrorCode arg0, string arg1);
	void Notify(FlagSourceA arg0);
	void Notify(KeyRecord arg0);
	void Notify(List<KeyRecord> arg0);
	void Notify(List<string> arg0);
	void Notify(ResponseCode arg0);
	void Notify(bool arg0, string arg1);
	void Notify(bool arg0, string arg1, int arg2);
	void Notify(bool arg0, string arg1, string arg2, int arg3);
	void Notify(string arg0);
	void Reverse();
	void Reverse(string arg0);
	void Underline();
	void Underline(string arg0);
	void Notify(CardCheckSource arg0);
	void Notify(PinSource arg0, Dictionary<string, string> arg1);
	void Notify(PrintRequest arg0, string arg1);
	void Notify(bool arg0);
	void Notify(bool arg0, Dictionary<string, string> arg1);
	void Cut(bool arg0, Dictionary<string, string> arg1);
}

/// <summary>
/// No call reaches the owner. Each member logs its name and then its arguments, joined by ", ".
/// </summary>
internal sealed class SdkCallbackListener : IReceiptPrinter
{
	private readonly TerminalController owner;

	internal SdkCallbackListener(TerminalController owner) { this.owner = owner; }

	/// <summary>
	/// For example, Feed(true, "x", 2) logs "Feed, True, x, 2".
	/// </summary>
	void IReceiptPrinter.Align() { Logger.Log("Align"); }
	void IReceiptPrinter.Align(bool arg0) { Logger.Log("Align" + ", " + arg0); }
	void IReceiptPrinter.Align(string arg0) { Logger.Log("Align" + ", " + arg0); }
	void IReceiptPrinter.Bold(string arg0) { Logger.Log("Bold" + ", " + arg0); }
	/// <summary>
	/// Dictionary and list arguments are logged as their type name, not as their entries.
	/// </summary>
	void IReceiptPrinter.Cut(Dictionary<string, string> arg0) { Logger.Log("Cut" + ", " + arg0); }
	void IReceiptPrinter.Cut(bool arg0) { Logger.Log("Cut" + ", " + arg0); }
	void IReceiptPrinter.Cut(bool arg0, string arg1) { Logger.Log("Cut" + ", " + arg0 + ", " + arg1); }
	void IReceiptPrinter.Cut(string arg0) { Logger.Log("Cut" + ", " + arg0); }
	void IReceiptPrinter.Eject() { Logger.Log("Eject"); }
	void IReceiptPrinter.Eject(bool arg0) { Logger.Log("Eject" + ", " + arg0); }
	void IReceiptPrinter.Eject(string arg0) { Logger.Log("Eject" + ", " + arg0); }
	void IReceiptPrinter.Feed() { Logger.Log("Feed"); }
	void IReceiptPrinter.Feed(Dictionary<string, string> arg0) { Logger.Log("Feed" + ", " + arg0); }
	void IReceiptPrinter.Feed(bool arg0) { Logger.Log("Feed" + ", " + arg0); }
	void IReceiptPrinter.Feed(bool arg0, string arg1) { Logger.Log("Feed" + ", " + arg0 + ", " + arg1); }
	void IReceiptPrinter.Feed(bool arg0, string arg1, int arg2) { Logger.Log("Feed" + ", " + arg0 + ", " + arg1 + ", " + arg2); }
	void IReceiptPrinter.Feed(string arg0) { Logger.Log("Feed" + ", " + arg0); }
	void IReceiptPrinter.Invert(string arg0) { Logger.Log("Invert" + ", " + arg0); }
	void IReceiptPrinter.Italic(string arg0) { Logger.Log("Italic" + ", " + arg0); }
	void IReceiptPrinter.Notify() { Logger.Log("Notify"); }
	void IReceiptPrinter.Notify(ActionCode arg0) { Logger.Log("Notify" + ", " + arg0); }
	void IReceiptPrinter.Notify(ActionCode arg0, string arg1) { Logger.Log("Notify" + ", " + arg0 + ", " + arg1); }
	void IReceiptPrinter.Notify(BoolSource arg0, string arg1) { Logger.Log("Notify" + ", " + arg0 + ", " + arg1); }
	void IReceiptPrinter.Notify(BoolSource arg0, string arg1, int arg2) { Logger.Log("Notify" + ", " + arg0 + ", " + arg1 + ", " + arg2); }
	void IReceiptPrinter.Notify(Dictionary<int, string> arg0) { Logger.Log("Notify" + ", " + arg0); }
	void IReceiptPrinter.Notify(Dictionary<string, ActionCode> arg0) { Logger.Log("Notify" + ", " + arg0); }
	void IReceiptPrinter.Notify(Dictionary<string, object> arg0) { Logger.Log("Notify" + ", " + arg0); }
	void IReceiptPrinter.Notify(Dictionary<string, string> arg0) { Logger.Log("Notify" + ", " + arg0); }
	void IReceiptPrinter.Notify(DisplayCodeAlt arg0) { Logger.Log("Notify" + ", " + arg0); }
	void IReceiptPrinter.Notify(ErrorCode arg0, string arg1) { Logger.Log("Notify" + ", " + arg0 + ", " + arg1); }
	void IReceiptPrinter.Notify(FlagSourceA arg0) { Logger.Log("Notify" + ", " + arg0); }
	void IReceiptPrinter.Notify(KeyRecord arg0) { Logger.Log("Notify" + ", " + arg0); }
	void IReceiptPrinter.Notify(List<KeyRecord> arg0) { Logger.Log("Notify" + ", " + arg0); }
	void IReceiptPrinter.Notify(List<string> arg0) { Logger.Log("Notify" + ", " + arg0); }
	void IReceiptPrinter.Notify(ResponseCode arg0) { Logger.Log("Notify" + ", " + arg0); }
	void IReceiptPrinter.Notify(bool arg0, string arg1) { Logger.Log("Notify" + ", " + arg0 + ", " + arg1); }
	void IReceiptPrinter.Notify(bool arg0, string arg1, int arg2) { Logger.Log("Notify" + ", " + arg0 + ", " + arg1 + ", " + arg2); }
	void IReceiptPrinter.Notify(bool arg0, string arg1, string arg2, int arg3) { Logger.Log("Notify" + ", " + arg0 + ", " + arg1 + ", " + arg2 + ", " + arg3); }
	void IReceiptPrinter.Notify(string arg0) { Logger.Log("Notify" + ", " + arg0); }
	void IReceiptPrinter.Reverse() { Logger.Log("Reverse"); }
	void IReceiptPrinter.Reverse(string arg0) { Logger.Log("Reverse" + ", " + arg0); }
	void IReceiptPrinter.Underline() { Logger.Log("Underline"); }
	void IReceiptPrinter.Underline(string arg0) { Logger.Log("Underline" + ", " + arg0); }
	void IReceiptPrinter.Notify(CardCheckSource arg0) { Logger.Log("Notify" + ", " + arg0); }
	void IReceiptPrinter.Notify(PinSource arg0, Dictionary<string, string> arg1) { Logger.Log("Notify" + ", " + arg0 + ", " + arg1); }
	void IReceiptPrinter.Notify(PrintRequest arg0, string arg1) { Logger.Log("Notify" + ", " + arg0 + ", " + arg1); }
	void IReceiptPrinter.Notify(bool arg0) { Logger.Log("Notify" + ", " + arg0); }
	void IReceiptPrinter.Notify(bool arg0, Dictionary<string, string> arg1) { Logger.Log("Notify" + ", " + arg0 + ", " + arg1); }
	void IReceiptPrinter.Cut(bool arg0, Dictionary<string, string> arg1) { Logger.Log("Cut" + ", " + arg0 + ", " + arg1); }
}

/// <summary>
/// IDeviceCommands uses the same pattern: each call is logged, and nothing reaches
/// TerminalController.
/// </summary>
internal sealed class NativeCallbackListener : IDeviceCommands
{
	private readonly TerminalController owner;

	internal NativeCallbackListener(TerminalController owner) { this.owner = owner; }

	void IDeviceCommands.Send() { Logger.Log("Send"); }
	void IDeviceCommands.Receive() { Logger.Log("Receive"); }
	void IDeviceCommands.Start() { Logger.Log("Start"); }
	void IDeviceCommands.Send(System.Collections.Generic.List<string> items) { Logger.Log("Send" + ", " + items); }
	void IDeviceCommands.Stop() { Logger.Log("Stop"); }
	void IDeviceCommands.Enable() { Logger.Log("Enable"); }
	void IDeviceCommands.Disable() { Logger.Log("Disable"); }
	void IDeviceCommands.Reset() { Logger.Log("Reset"); }
	void IDeviceCommands.Receive(System.Collections.Generic.List<string> items) { Logger.Log("Receive" + ", " + items); }
	void IDeviceCommands.Clear() { Logger.Log("Clear"); }
	void IDeviceCommands.Refresh() { Logger.Log("Refresh"); }
	void IDeviceCommands.Show() { Logger.Log("Show"); }
	void IDeviceCommands.Hide() { Logger.Log("Hide"); }
	void IDeviceCommands.Attach() { Logger.Log("Attach"); }
	void IDeviceCommands.Detach() { Logger.Log("Detach"); }
	void IDeviceCommands.Send(valsavel_universal.CheckCardMode mode) { Logger.Log("Send" + ", " + mode); }
	void IDeviceCommands.Connect() { Logger.Log("Connect"); }
	void IDeviceCommands.Disconnect() { Logger.Log("Disconnect"); }
	void IDeviceCommands.Prompt() { Logger.Log("Prompt"); }
	void IDeviceCommands.Cancel() { Logger.Log("Cancel"); }
	void IDeviceCommands.Confirm() { Logger.Log("Confirm"); }
	void IDeviceCommands.Send(int value) { Logger.Log("Send" + ", " + value); }
	void IDeviceCommands.Send(DisplayMessage2 message) { Logger.Log("Send" + ", " + message); }
	void IDeviceCommands.Abort() { Logger.Log("Abort"); }
	void IDeviceCommands.Send(string text) { Logger.Log("Send" + ", " + text); }
	void IDeviceCommands.Send(PinEntryMethod method) { Logger.Log("Send" + ", " + method); }
	void IDeviceCommands.Send(int value, bool flag) { Logger.Log("Send" + ", " + value + ", " + flag); }
	void IDeviceCommands.Send(System.Collections.Generic.List<string> items, bool flag) { Logger.Log("Send" + ", " + items + ", " + flag); }
	void IDeviceCommands.Pause() { Logger.Log("Pause"); }
	/// <summary>
	/// Logged under the member's name exactly as it is declared.
	/// </summary>
	void IDeviceCommands.__n9c1a19a6c75eabab0125dc4e() { Logger.Log("__n9c1a19a6c75eabab0125dc4e"); }
	void IDeviceCommands.Receive(string text) { Logger.Log("Receive" + ", " + text); }
	void IDeviceCommands.Send(System.Collections.Generic.Dictionary<string, string> data) { Logger.Log("Send" + ", " + data); }
	void IDeviceCommands.Send(bool success) { Logger.Log("Send" + ", " + success); }
	void IDeviceCommands.Send(bool success, System.Collections.Generic.Dictionary<string, string> data) { Logger.Log("Send" + ", " + success + ", " + data); }
	void IDeviceCommands.Start(string text) { Logger.Log("Start" + ", " + text); }
	void IDeviceCommands.Receive(bool success) { Logger.Log("Receive" + ", " + success); }
	void IDeviceCommands.Send(CardCheckMode result, System.Collections.Generic.Dictionary<string, string> data) { Logger.Log("Send" + ", " + result + ", " + data); }
	void IDeviceCommands.Receive(System.Collections.Generic.Dictionary<string, string> data) { Logger.Log("Receive" + ", " + data); }
	void IDeviceCommands.Stop(bool success) { Logger.Log("Stop" + ", " + success); }
	void IDeviceCommands.Send(bool success, string text) { Logger.Log("Send" + ", " + success + ", " + text); }
	void IDeviceCommands.Receive(bool success, string text) { Logger.Log("Receive" + ", " + success + ", " + text); }
	void IDeviceCommands.Start(bool success, string text) { Logger.Log("Start" + ", " + success + ", " + text); }
	void IDeviceCommands.Send(string[] items) { Logger.Log("Send" + ", " + items); }
	void IDeviceCommands.Receive(string[] items) { Logger.Log("Receive" + ", " + items); }
	void IDeviceCommands.Disable(bool success) { Logger.Log("Disable" + ", " + success); }
	void IDeviceCommands.Receive(bool success, System.Collections.Generic.Dictionary<string, string> data) { Logger.Log("Receive" + ", " + success + ", " + data); }
	void IDeviceCommands.Start(bool success, System.Collections.Generic.Dictionary<string, string> data) { Logger.Log("Start" + ", " + success + ", " + data); }
	void IDeviceCommands.Stop(System.Collections.Generic.Dictionary<string, string> data) { Logger.Log("Stop" + ", " + data); }
	void IDeviceCommands.Send(CardCheckMode result, string text) { Logger.Log("Send" + ", " + result + ", " + text); }
	void IDeviceCommands.Disable(string text) { Logger.Log("Disable" + ", " + text); }
	void IDeviceCommands.Send(ReturnCode result, string text) { Logger.Log("Send" + ", " + result + ", " + text); }
	void IDeviceCommands.Send(AccountType result, System.Collections.Generic.Dictionary<string, string> data) { Logger.Log("Send" + ", " + result + ", " + data); }
	void IDeviceCommands.Clear(bool success) { Logger.Log("Clear" + ", " + success); }
	void IDeviceCommands.Enable(bool success, System.Collections.Generic.Dictionary<string, string> data) { Logger.Log("Enable" + ", " + success + ", " + data); }
	void IDeviceCommands.Send(ReaderState state) { Logger.Log("Send" + ", " + state); }
	void IDeviceCommands.Send(TagStatus status, string text) { Logger.Log("Send" + ", " + status + ", " + text); }
	void IDeviceCommands.Reset(string text) { Logger.Log("Reset" + ", " + text); }
	void IDeviceCommands.Send(ErrorCode2 code) { Logger.Log("Send" + ", " + code); }
	void IDeviceCommands.Send(TagStatus status) { Logger.Log("Send" + ", " + status); }
	void IDeviceCommands.Send(System.Collections.Generic.Dictionary<int, string> data) { Logger.Log("Send" + ", " + data); }
	void IDeviceCommands.Clear(string text) { Logger.Log("Clear" + ", " + text); }
	void IDeviceCommands.Stop(bool success, string text) { Logger.Log("Stop" + ", " + success + ", " + text); }
	void IDeviceCommands.Send(EmvResult value) { Logger.Log("Send" + ", " + value); }
	/// <summary>
	/// A double is formatted in the current culture, so the decimal separator in the log can differ
	/// between machines.
	/// </summary>
	void IDeviceCommands.Send(double value) { Logger.Log("Send" + ", " + value); }
	void IDeviceCommands.Send(FlagSourceB status) { Logger.Log("Send" + ", " + status); }
	void IDeviceCommands.Load() { Logger.Log("Load"); }
	void IDeviceCommands.Show(bool success) { Logger.Log("Show" + ", " + success); }
	void IDeviceCommands.Save() { Logger.Log("Save"); }
	void IDeviceCommands.__na5b9a2d3b179cd93879ebbe7() { Logger.Log("__na5b9a2d3b179cd93879ebbe7"); }
	void IDeviceCommands.Send(ResultCode code, string text) { Logger.Log("Send" + ", " + code + ", " + text); }
	void IDeviceCommands.Refresh(string text) { Logger.Log("Refresh" + ", " + text); }
	void IDeviceCommands.Send(Mode mode, string text) { Logger.Log("Send" + ", " + mode + ", " + text); }
	void IDeviceCommands.Send(Mode mode, PromptPosition position, string text) { Logger.Log("Send" + ", " + mode + ", " + position + ", " + text); }
	void IDeviceCommands.Send(Mode mode, bool flag) { Logger.Log("Send" + ", " + mode + ", " + flag); }
	void IDeviceCommands.Flush() { Logger.Log("Flush"); }
	void IDeviceCommands.Reset(bool success) { Logger.Log("Reset" + ", " + success); }
	void IDeviceCommands.Select() { Logger.Log("Select"); }
	void IDeviceCommands.__n9e4de3a8d38d6eceb7e57b3c() { Logger.Log("__n9e4de3a8d38d6eceb7e57b3c"); }
	void IDeviceCommands.Send(ApplicationEntry entry) { Logger.Log("Send" + ", " + entry); }
	void IDeviceCommands.Send(System.Collections.Generic.List<ApplicationEntry> entries) { Logger.Log("Send" + ", " + entries); }
	void IDeviceCommands.Stop(string text) { Logger.Log("Stop" + ", " + text); }
	void IDeviceCommands.Refresh(bool success) { Logger.Log("Refresh" + ", " + success); }
	void IDeviceCommands.Enable(string text) { Logger.Log("Enable" + ", " + text); }
	void IDeviceCommands.Start(System.Collections.Generic.Dictionary<string, string> data) { Logger.Log("Start" + ", " + data); }
	void IDeviceCommands.Stop(bool success, System.Collections.Generic.Dictionary<string, string> data) { Logger.Log("Stop" + ", " + success + ", " + data); }
	void IDeviceCommands.Send(bool success, System.Collections.Generic.Dictionary<string, object> data) { Logger.Log("Send" + ", " + success + ", " + data); }
	void IDeviceCommands.Receive(bool success, System.Collections.Generic.Dictionary<string, object> data) { Logger.Log("Receive" + ", " + success + ", " + data); }
	void IDeviceCommands.Send(bool success, System.Collections.Generic.Dictionary<string, TagStatus> data) { Logger.Log("Send" + ", " + success + ", " + data); }
	void IDeviceCommands.Receive(bool success, System.Collections.Generic.Dictionary<string, TagStatus> data) { Logger.Log("Receive" + ", " + success + ", " + data); }
	void IDeviceCommands.__n7e3de77ecff1759c88552b9b() { Logger.Log("__n7e3de77ecff1759c88552b9b"); }
	void IDeviceCommands.Send(FailureKind error, string text) { Logger.Log("Send" + ", " + error + ", " + text); }
	void IDeviceCommands.Receive(int value) { Logger.Log("Receive" + ", " + value); }
	void IDeviceCommands.Hide(bool success) { Logger.Log("Hide" + ", " + success); }
	void IDeviceCommands.Disable(bool success, System.Collections.Generic.Dictionary<string, string> data) { Logger.Log("Disable" + ", " + success + ", " + data); }
	void IDeviceCommands.Reset(bool success, System.Collections.Generic.Dictionary<string, string> data) { Logger.Log("Reset" + ", " + success + ", " + data); }
	void IDeviceCommands.Attach(bool success) { Logger.Log("Attach" + ", " + success); }
	void IDeviceCommands.Detach(bool success) { Logger.Log("Detach" + ", " + success); }
	void IDeviceCommands.Connect(bool success) { Logger.Log("Connect" + ", " + success); }
	void IDeviceCommands.Enable(System.Collections.Generic.Dictionary<string, string> data) { Logger.Log("Enable" + ", " + data); }
	void IDeviceCommands.Disconnect(bool success) { Logger.Log("Disconnect" + ", " + success); }
	void IDeviceCommands.Show(string text) { Logger.Log("Show" + ", " + text); }
	void IDeviceCommands.Clear(bool success, System.Collections.Generic.Dictionary<string, string> data) { Logger.Log("Clear" + ", " + success + ", " + data); }
	void IDeviceCommands.Send(BufferSource result, System.Collections.Generic.Dictionary<string, object> data) { Logger.Log("Send" + ", " + result + ", " + data); }
	void IDeviceCommands.Send(System.Collections.Generic.Dictionary<string, object> data) { Logger.Log("Send" + ", " + data); }
	void IDeviceCommands.Send(System.Collections.Generic.Dictionary<string, TagStatus> data) { Logger.Log("Send" + ", " + data); }
	void IDeviceCommands.Begin() { Logger.Log("Begin"); }
	void IDeviceCommands.Complete() { Logger.Log("Complete"); }
	void IDeviceCommands.Lock() { Logger.Log("Lock"); }
	void IDeviceCommands.Unlock() { Logger.Log("Unlock"); }
	void IDeviceCommands.Send(CardAction result, int value) { Logger.Log("Send" + ", " + result + ", " + value); }
	void IDeviceCommands.Start(bool success) { Logger.Log("Start" + ", " + success); }
	void IDeviceCommands.Enable(bool success) { Logger.Log("Enable" + ", " + success); }
	void IDeviceCommands.Sync() { Logger.Log("Sync"); }
	void IDeviceCommands.Enable(bool success, string text) { Logger.Log("Enable" + ", " + success + ", " + text); }
	void IDeviceCommands.Send(ColorSource result, System.Collections.Generic.Dictionary<string, object> data) { Logger.Log("Send" + ", " + result + ", " + data); }
	void IDeviceCommands.Notify() { Logger.Log("Notify"); }
}

/// <summary>
/// Unlike BtConnectionHandler, this listener sends the notices it receives to the log only.
/// </summary>
internal sealed class EventCallbackHandler : INotifier
{
	private readonly TerminalController owner;

	internal EventCallbackHandler(TerminalController owner) { this.owner = owner; }

	/// <summary>
	/// For example, (false, "busy") logs "Notify, False, busy".
	/// </summary>
	void INotifier.Notify(bool result, string text) { Logger.Log("Notify, " + result + ", " + text); }
	/// <summary>
	/// The only member here that passes its dictionary through DictionaryHelper3.ToText instead of
	/// plain concatenation.
	/// </summary>
	void INotifier.Notify(Dictionary<string, string> data) { Logger.Log("Notify, " + DictionaryHelper3.ToText(data)); }
}

