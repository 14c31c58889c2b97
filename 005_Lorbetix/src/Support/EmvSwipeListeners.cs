// The EmvSwipeApi stack (TerminalController, CardTerminal) and its listeners, which its files
// use and no file declares. Its link is a USB HID port of the second reader family or the audio
// jack; neither is on this machine, so PortLink opens nothing. The listeners of this stack
// (UsbEventHandler's IDeviceApi, SdkCallbackListener, NativeCallbackListener,
// EventCallbackHandler) only log what reaches them: the mapping of their members onto the
// application callbacks is not in the tree.
using System;
using System.Collections.Generic;
using System.Linq;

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
	void Display(EmvSwipeApi.CheckCardMode arg0);
	void Display(bool arg0);
	void Print(bool arg0, Dictionary<string, string> arg1);
	void Display(CardCheckResult arg0, Dictionary<string, string> arg1);
}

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

internal sealed class SdkCallbackListener : IReceiptPrinter
{
	private readonly TerminalController owner;

	internal SdkCallbackListener(TerminalController owner) { this.owner = owner; }

	void IReceiptPrinter.Align() { Logger.wl("Align"); }
	void IReceiptPrinter.Align(bool arg0) { Logger.wl("Align" + ", " + arg0); }
	void IReceiptPrinter.Align(string arg0) { Logger.wl("Align" + ", " + arg0); }
	void IReceiptPrinter.Bold(string arg0) { Logger.wl("Bold" + ", " + arg0); }
	void IReceiptPrinter.Cut(Dictionary<string, string> arg0) { Logger.wl("Cut" + ", " + arg0); }
	void IReceiptPrinter.Cut(bool arg0) { Logger.wl("Cut" + ", " + arg0); }
	void IReceiptPrinter.Cut(bool arg0, string arg1) { Logger.wl("Cut" + ", " + arg0 + ", " + arg1); }
	void IReceiptPrinter.Cut(string arg0) { Logger.wl("Cut" + ", " + arg0); }
	void IReceiptPrinter.Eject() { Logger.wl("Eject"); }
	void IReceiptPrinter.Eject(bool arg0) { Logger.wl("Eject" + ", " + arg0); }
	void IReceiptPrinter.Eject(string arg0) { Logger.wl("Eject" + ", " + arg0); }
	void IReceiptPrinter.Feed() { Logger.wl("Feed"); }
	void IReceiptPrinter.Feed(Dictionary<string, string> arg0) { Logger.wl("Feed" + ", " + arg0); }
	void IReceiptPrinter.Feed(bool arg0) { Logger.wl("Feed" + ", " + arg0); }
	void IReceiptPrinter.Feed(bool arg0, string arg1) { Logger.wl("Feed" + ", " + arg0 + ", " + arg1); }
	void IReceiptPrinter.Feed(bool arg0, string arg1, int arg2) { Logger.wl("Feed" + ", " + arg0 + ", " + arg1 + ", " + arg2); }
	void IReceiptPrinter.Feed(string arg0) { Logger.wl("Feed" + ", " + arg0); }
	void IReceiptPrinter.Invert(string arg0) { Logger.wl("Invert" + ", " + arg0); }
	void IReceiptPrinter.Italic(string arg0) { Logger.wl("Italic" + ", " + arg0); }
	void IReceiptPrinter.Notify() { Logger.wl("Notify"); }
	void IReceiptPrinter.Notify(ActionCode arg0) { Logger.wl("Notify" + ", " + arg0); }
	void IReceiptPrinter.Notify(ActionCode arg0, string arg1) { Logger.wl("Notify" + ", " + arg0 + ", " + arg1); }
	void IReceiptPrinter.Notify(BoolSource arg0, string arg1) { Logger.wl("Notify" + ", " + arg0 + ", " + arg1); }
	void IReceiptPrinter.Notify(BoolSource arg0, string arg1, int arg2) { Logger.wl("Notify" + ", " + arg0 + ", " + arg1 + ", " + arg2); }
	void IReceiptPrinter.Notify(Dictionary<int, string> arg0) { Logger.wl("Notify" + ", " + arg0); }
	void IReceiptPrinter.Notify(Dictionary<string, ActionCode> arg0) { Logger.wl("Notify" + ", " + arg0); }
	void IReceiptPrinter.Notify(Dictionary<string, object> arg0) { Logger.wl("Notify" + ", " + arg0); }
	void IReceiptPrinter.Notify(Dictionary<string, string> arg0) { Logger.wl("Notify" + ", " + arg0); }
	void IReceiptPrinter.Notify(DisplayCodeAlt arg0) { Logger.wl("Notify" + ", " + arg0); }
	void IReceiptPrinter.Notify(ErrorCode arg0, string arg1) { Logger.wl("Notify" + ", " + arg0 + ", " + arg1); }
	void IReceiptPrinter.Notify(FlagSourceA arg0) { Logger.wl("Notify" + ", " + arg0); }
	void IReceiptPrinter.Notify(KeyRecord arg0) { Logger.wl("Notify" + ", " + arg0); }
	void IReceiptPrinter.Notify(List<KeyRecord> arg0) { Logger.wl("Notify" + ", " + arg0); }
	void IReceiptPrinter.Notify(List<string> arg0) { Logger.wl("Notify" + ", " + arg0); }
	void IReceiptPrinter.Notify(ResponseCode arg0) { Logger.wl("Notify" + ", " + arg0); }
	void IReceiptPrinter.Notify(bool arg0, string arg1) { Logger.wl("Notify" + ", " + arg0 + ", " + arg1); }
	void IReceiptPrinter.Notify(bool arg0, string arg1, int arg2) { Logger.wl("Notify" + ", " + arg0 + ", " + arg1 + ", " + arg2); }
	void IReceiptPrinter.Notify(bool arg0, string arg1, string arg2, int arg3) { Logger.wl("Notify" + ", " + arg0 + ", " + arg1 + ", " + arg2 + ", " + arg3); }
	void IReceiptPrinter.Notify(string arg0) { Logger.wl("Notify" + ", " + arg0); }
	void IReceiptPrinter.Reverse() { Logger.wl("Reverse"); }
	void IReceiptPrinter.Reverse(string arg0) { Logger.wl("Reverse" + ", " + arg0); }
	void IReceiptPrinter.Underline() { Logger.wl("Underline"); }
	void IReceiptPrinter.Underline(string arg0) { Logger.wl("Underline" + ", " + arg0); }
	void IReceiptPrinter.Notify(CardCheckSource arg0) { Logger.wl("Notify" + ", " + arg0); }
	void IReceiptPrinter.Notify(PinSource arg0, Dictionary<string, string> arg1) { Logger.wl("Notify" + ", " + arg0 + ", " + arg1); }
	void IReceiptPrinter.Notify(PrintRequest arg0, string arg1) { Logger.wl("Notify" + ", " + arg0 + ", " + arg1); }
	void IReceiptPrinter.Notify(bool arg0) { Logger.wl("Notify" + ", " + arg0); }
	void IReceiptPrinter.Notify(bool arg0, Dictionary<string, string> arg1) { Logger.wl("Notify" + ", " + arg0 + ", " + arg1); }
	void IReceiptPrinter.Cut(bool arg0, Dictionary<string, string> arg1) { Logger.wl("Cut" + ", " + arg0 + ", " + arg1); }
}

internal sealed class NativeCallbackListener : IDeviceCommands
{
	private readonly TerminalController owner;

	internal NativeCallbackListener(TerminalController owner) { this.owner = owner; }

	void IDeviceCommands.Send() { Logger.wl("Send"); }
	void IDeviceCommands.Receive() { Logger.wl("Receive"); }
	void IDeviceCommands.Start() { Logger.wl("Start"); }
	void IDeviceCommands.Send(System.Collections.Generic.List<string> items) { Logger.wl("Send" + ", " + items); }
	void IDeviceCommands.Stop() { Logger.wl("Stop"); }
	void IDeviceCommands.Enable() { Logger.wl("Enable"); }
	void IDeviceCommands.Disable() { Logger.wl("Disable"); }
	void IDeviceCommands.Reset() { Logger.wl("Reset"); }
	void IDeviceCommands.Receive(System.Collections.Generic.List<string> items) { Logger.wl("Receive" + ", " + items); }
	void IDeviceCommands.Clear() { Logger.wl("Clear"); }
	void IDeviceCommands.Refresh() { Logger.wl("Refresh"); }
	void IDeviceCommands.Show() { Logger.wl("Show"); }
	void IDeviceCommands.Hide() { Logger.wl("Hide"); }
	void IDeviceCommands.__nf4f4cb1adddad187a6c9d5ac() { Logger.wl("__nf4f4cb1adddad187a6c9d5ac"); }
	void IDeviceCommands.__ne0bb7b0de2b18068c06abdd3() { Logger.wl("__ne0bb7b0de2b18068c06abdd3"); }
	void IDeviceCommands.Send(valsavel_universal.CheckCardMode mode) { Logger.wl("Send" + ", " + mode); }
	void IDeviceCommands.Connect() { Logger.wl("Connect"); }
	void IDeviceCommands.Disconnect() { Logger.wl("Disconnect"); }
	void IDeviceCommands.Prompt() { Logger.wl("Prompt"); }
	void IDeviceCommands.Cancel() { Logger.wl("Cancel"); }
	void IDeviceCommands.Confirm() { Logger.wl("Confirm"); }
	void IDeviceCommands.Send(int value) { Logger.wl("Send" + ", " + value); }
	void IDeviceCommands.Send(DisplayMessage2 message) { Logger.wl("Send" + ", " + message); }
	void IDeviceCommands.Abort() { Logger.wl("Abort"); }
	void IDeviceCommands.Send(string text) { Logger.wl("Send" + ", " + text); }
	void IDeviceCommands.Send(PinEntryMethod method) { Logger.wl("Send" + ", " + method); }
	void IDeviceCommands.Send(int value, bool flag) { Logger.wl("Send" + ", " + value + ", " + flag); }
	void IDeviceCommands.Send(System.Collections.Generic.List<string> items, bool flag) { Logger.wl("Send" + ", " + items + ", " + flag); }
	void IDeviceCommands.Pause() { Logger.wl("Pause"); }
	void IDeviceCommands.__n9c1a19a6c75eabab0125dc4e() { Logger.wl("__n9c1a19a6c75eabab0125dc4e"); }
	void IDeviceCommands.Receive(string text) { Logger.wl("Receive" + ", " + text); }
	void IDeviceCommands.Send(System.Collections.Generic.Dictionary<string, string> data) { Logger.wl("Send" + ", " + data); }
	void IDeviceCommands.Send(bool success) { Logger.wl("Send" + ", " + success); }
	void IDeviceCommands.Send(bool success, System.Collections.Generic.Dictionary<string, string> data) { Logger.wl("Send" + ", " + success + ", " + data); }
	void IDeviceCommands.Start(string text) { Logger.wl("Start" + ", " + text); }
	void IDeviceCommands.Receive(bool success) { Logger.wl("Receive" + ", " + success); }
	void IDeviceCommands.Send(CardCheckMode result, System.Collections.Generic.Dictionary<string, string> data) { Logger.wl("Send" + ", " + result + ", " + data); }
	void IDeviceCommands.Receive(System.Collections.Generic.Dictionary<string, string> data) { Logger.wl("Receive" + ", " + data); }
	void IDeviceCommands.Stop(bool success) { Logger.wl("Stop" + ", " + success); }
	void IDeviceCommands.Send(bool success, string text) { Logger.wl("Send" + ", " + success + ", " + text); }
	void IDeviceCommands.Receive(bool success, string text) { Logger.wl("Receive" + ", " + success + ", " + text); }
	void IDeviceCommands.Start(bool success, string text) { Logger.wl("Start" + ", " + success + ", " + text); }
	void IDeviceCommands.Send(string[] items) { Logger.wl("Send" + ", " + items); }
	void IDeviceCommands.Receive(string[] items) { Logger.wl("Receive" + ", " + items); }
	void IDeviceCommands.Disable(bool success) { Logger.wl("Disable" + ", " + success); }
	void IDeviceCommands.Receive(bool success, System.Collections.Generic.Dictionary<string, string> data) { Logger.wl("Receive" + ", " + success + ", " + data); }
	void IDeviceCommands.Start(bool success, System.Collections.Generic.Dictionary<string, string> data) { Logger.wl("Start" + ", " + success + ", " + data); }
	void IDeviceCommands.Stop(System.Collections.Generic.Dictionary<string, string> data) { Logger.wl("Stop" + ", " + data); }
	void IDeviceCommands.Send(CardCheckMode result, string text) { Logger.wl("Send" + ", " + result + ", " + text); }
	void IDeviceCommands.Disable(string text) { Logger.wl("Disable" + ", " + text); }
	void IDeviceCommands.Send(ReturnCode result, string text) { Logger.wl("Send" + ", " + result + ", " + text); }
	void IDeviceCommands.Send(AccountType result, System.Collections.Generic.Dictionary<string, string> data) { Logger.wl("Send" + ", " + result + ", " + data); }
	void IDeviceCommands.Clear(bool success) { Logger.wl("Clear" + ", " + success); }
	void IDeviceCommands.Enable(bool success, System.Collections.Generic.Dictionary<string, string> data) { Logger.wl("Enable" + ", " + success + ", " + data); }
	void IDeviceCommands.Send(ReaderState state) { Logger.wl("Send" + ", " + state); }
	void IDeviceCommands.Send(TagStatus status, string text) { Logger.wl("Send" + ", " + status + ", " + text); }
	void IDeviceCommands.Reset(string text) { Logger.wl("Reset" + ", " + text); }
	void IDeviceCommands.Send(ErrorCode2 code) { Logger.wl("Send" + ", " + code); }
	void IDeviceCommands.Send(TagStatus status) { Logger.wl("Send" + ", " + status); }
	void IDeviceCommands.Send(System.Collections.Generic.Dictionary<int, string> data) { Logger.wl("Send" + ", " + data); }
	void IDeviceCommands.Clear(string text) { Logger.wl("Clear" + ", " + text); }
	void IDeviceCommands.Stop(bool success, string text) { Logger.wl("Stop" + ", " + success + ", " + text); }
	void IDeviceCommands.Send(bv value) { Logger.wl("Send" + ", " + value); }
	void IDeviceCommands.Send(double value) { Logger.wl("Send" + ", " + value); }
	void IDeviceCommands.Send(FlagSourceB status) { Logger.wl("Send" + ", " + status); }
	void IDeviceCommands.Load() { Logger.wl("Load"); }
	void IDeviceCommands.Show(bool success) { Logger.wl("Show" + ", " + success); }
	void IDeviceCommands.Save() { Logger.wl("Save"); }
	void IDeviceCommands.__na5b9a2d3b179cd93879ebbe7() { Logger.wl("__na5b9a2d3b179cd93879ebbe7"); }
	void IDeviceCommands.Send(ResultCode code, string text) { Logger.wl("Send" + ", " + code + ", " + text); }
	void IDeviceCommands.Refresh(string text) { Logger.wl("Refresh" + ", " + text); }
	void IDeviceCommands.Send(Mode mode, string text) { Logger.wl("Send" + ", " + mode + ", " + text); }
	void IDeviceCommands.Send(Mode mode, PromptPosition position, string text) { Logger.wl("Send" + ", " + mode + ", " + position + ", " + text); }
	void IDeviceCommands.Send(Mode mode, bool flag) { Logger.wl("Send" + ", " + mode + ", " + flag); }
	void IDeviceCommands.Flush() { Logger.wl("Flush"); }
	void IDeviceCommands.Reset(bool success) { Logger.wl("Reset" + ", " + success); }
	void IDeviceCommands.Select() { Logger.wl("Select"); }
	void IDeviceCommands.__n9e4de3a8d38d6eceb7e57b3c() { Logger.wl("__n9e4de3a8d38d6eceb7e57b3c"); }
	void IDeviceCommands.Send(ApplicationEntry entry) { Logger.wl("Send" + ", " + entry); }
	void IDeviceCommands.Send(System.Collections.Generic.List<ApplicationEntry> entries) { Logger.wl("Send" + ", " + entries); }
	void IDeviceCommands.Stop(string text) { Logger.wl("Stop" + ", " + text); }
	void IDeviceCommands.Refresh(bool success) { Logger.wl("Refresh" + ", " + success); }
	void IDeviceCommands.Enable(string text) { Logger.wl("Enable" + ", " + text); }
	void IDeviceCommands.Start(System.Collections.Generic.Dictionary<string, string> data) { Logger.wl("Start" + ", " + data); }
	void IDeviceCommands.Stop(bool success, System.Collections.Generic.Dictionary<string, string> data) { Logger.wl("Stop" + ", " + success + ", " + data); }
	void IDeviceCommands.Send(bool success, System.Collections.Generic.Dictionary<string, object> data) { Logger.wl("Send" + ", " + success + ", " + data); }
	void IDeviceCommands.Receive(bool success, System.Collections.Generic.Dictionary<string, object> data) { Logger.wl("Receive" + ", " + success + ", " + data); }
	void IDeviceCommands.Send(bool success, System.Collections.Generic.Dictionary<string, TagStatus> data) { Logger.wl("Send" + ", " + success + ", " + data); }
	void IDeviceCommands.Receive(bool success, System.Collections.Generic.Dictionary<string, TagStatus> data) { Logger.wl("Receive" + ", " + success + ", " + data); }
	void IDeviceCommands.__n7e3de77ecff1759c88552b9b() { Logger.wl("__n7e3de77ecff1759c88552b9b"); }
	void IDeviceCommands.Send(FailureKind error, string text) { Logger.wl("Send" + ", " + error + ", " + text); }
	void IDeviceCommands.Receive(int value) { Logger.wl("Receive" + ", " + value); }
	void IDeviceCommands.Hide(bool success) { Logger.wl("Hide" + ", " + success); }
	void IDeviceCommands.Disable(bool success, System.Collections.Generic.Dictionary<string, string> data) { Logger.wl("Disable" + ", " + success + ", " + data); }
	void IDeviceCommands.Reset(bool success, System.Collections.Generic.Dictionary<string, string> data) { Logger.wl("Reset" + ", " + success + ", " + data); }
	void IDeviceCommands.__nf4f4cb1adddad187a6c9d5ac(bool success) { Logger.wl("__nf4f4cb1adddad187a6c9d5ac" + ", " + success); }
	void IDeviceCommands.__ne0bb7b0de2b18068c06abdd3(bool success) { Logger.wl("__ne0bb7b0de2b18068c06abdd3" + ", " + success); }
	void IDeviceCommands.Connect(bool success) { Logger.wl("Connect" + ", " + success); }
	void IDeviceCommands.Enable(System.Collections.Generic.Dictionary<string, string> data) { Logger.wl("Enable" + ", " + data); }
	void IDeviceCommands.Disconnect(bool success) { Logger.wl("Disconnect" + ", " + success); }
	void IDeviceCommands.Show(string text) { Logger.wl("Show" + ", " + text); }
	void IDeviceCommands.Clear(bool success, System.Collections.Generic.Dictionary<string, string> data) { Logger.wl("Clear" + ", " + success + ", " + data); }
	void IDeviceCommands.Send(BufferSource result, System.Collections.Generic.Dictionary<string, object> data) { Logger.wl("Send" + ", " + result + ", " + data); }
	void IDeviceCommands.Send(System.Collections.Generic.Dictionary<string, object> data) { Logger.wl("Send" + ", " + data); }
	void IDeviceCommands.Send(System.Collections.Generic.Dictionary<string, TagStatus> data) { Logger.wl("Send" + ", " + data); }
	void IDeviceCommands.Begin() { Logger.wl("Begin"); }
	void IDeviceCommands.Complete() { Logger.wl("Complete"); }
	void IDeviceCommands.Lock() { Logger.wl("Lock"); }
	void IDeviceCommands.Unlock() { Logger.wl("Unlock"); }
	void IDeviceCommands.Send(CardAction result, int value) { Logger.wl("Send" + ", " + result + ", " + value); }
	void IDeviceCommands.Start(bool success) { Logger.wl("Start" + ", " + success); }
	void IDeviceCommands.Enable(bool success) { Logger.wl("Enable" + ", " + success); }
	void IDeviceCommands.Sync() { Logger.wl("Sync"); }
	void IDeviceCommands.Enable(bool success, string text) { Logger.wl("Enable" + ", " + success + ", " + text); }
	void IDeviceCommands.Send(ColorSource result, System.Collections.Generic.Dictionary<string, object> data) { Logger.wl("Send" + ", " + result + ", " + data); }
	void IDeviceCommands.Notify() { Logger.wl("Notify"); }
}

internal sealed class EventCallbackHandler : INotifier
{
	private readonly TerminalController owner;

	internal EventCallbackHandler(TerminalController owner) { this.owner = owner; }

	void INotifier.Notify(bool result, string text) { Logger.wl("Notify, " + result + ", " + text); }
	void INotifier.Notify(Dictionary<string, string> data) { Logger.wl("Notify, " + DictionaryHelper3.ToText(data)); }
}

