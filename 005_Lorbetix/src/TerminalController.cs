/*
 * Fronts a card-reader device through one shared controller. Each request goes either to
 * ReaderController or to CardTerminal, and results and errors go out to an IDeviceApi. GetInstance
 * builds the single instance, and its constructor wires the callback listeners into both back
 * ends. SetDevice must run before most requests, because EnsureDevice throws while no device is
 * set. The static useReader flag is set by the session start methods and cleared by PowerOff,
 * Suspend and ResumeSession; it picks the back end for GetStatus and for every dual-path command.
 * Outgoing notifications, error codes from SendCodeWithText included, run on new threads through
 * small caller objects, so they return at once and finish in no fixed order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

internal sealed partial class TerminalController
{
    /// <summary>
    /// Target of every outgoing notification: the worker-thread callers and SendCodeWithText reach
    /// it through GetDevice, and EnsureDevice refuses work while it is null. Unlike the session
    /// state below, it belongs to the instance rather than being static.
    /// </summary>
    private IDeviceApi device;
    /// <summary>
    /// Kept only for the secondary-device accessors; no other method here reads it.
    /// </summary>
    private IReportSink reportSink;
    /// <summary>
    /// Back end for commands while useReader is true, taken from ReaderController.GetInstance when
    /// the controller is built.
    /// </summary>
    private ReaderController reader;
    /// <summary>
    /// Back end for commands while useReader is false, taken from CardTerminal.GetInstance.
    /// </summary>
    private CardTerminal terminal;

    /// <summary>
    /// Single instance, created on the first GetInstance call and guarded by syncRoot.
    /// </summary>
    private static TerminalController instance = null;
    /// <summary>
    /// Lock object for GetInstance only; OpenSession locks the instance instead.
    /// </summary>
    private static readonly object syncRoot = new object();
    /// <summary>
    /// Static flag that picks the active back end for GetStatus and for every method that branches
    /// on it. StartSession, StartSessionWithToken and OpenSession set it; PowerOff, Suspend and
    /// ResumeSession clear it. Only OpenSession reads and writes it under a lock.
    /// </summary>
    private static bool useReader = false;
    /// <summary>
    /// Listener objects created by the constructor with this controller as owner. They are static,
    /// and SetDevice hands these same objects to the back ends again rather than building new ones.
    /// </summary>
    private static NativeCallbackListener nativeListener = null;
    private static SdkCallbackListener sdkListener = null;
    private static EventCallbackHandler eventHandler = null;
    /// <summary>
    /// Port stored by StartSessionWithToken so that OpenSession can reconnect to it. Both session
    /// start methods clear it first, so an empty value means OpenSession uses the reader's default
    /// USB connection.
    /// </summary>
    private static string portName = string.Empty;

    /// <summary>
    /// Called only from GetInstance while no instance exists. Builds the three listeners and then
    /// wires them: the native listener becomes the reader's device, the event handler becomes its
    /// listener, and the SDK listener becomes the terminal's callback target. The reader is marked
    /// not busy before any command can reach it.
    /// </summary>
    private TerminalController()
    {
        nativeListener = new NativeCallbackListener(this);
        sdkListener = new SdkCallbackListener(this);
        eventHandler = new EventCallbackHandler(this);
        reader = ReaderController.GetInstance();
        reader.SetDevice(nativeListener);
        reader.SetListener(eventHandler);
        reader.SetBusy(false);
        terminal = CardTerminal.GetInstance();
        terminal.SetCallbacks(sdkListener);
    }

    /// <summary>
    /// Every call takes the lock, not only the first. Two threads racing the first call therefore
    /// still share one controller, at the cost of a lock on every lookup.
    /// </summary>
    internal static TerminalController GetInstance()
    {
        lock (syncRoot)
        {
            if (instance == null)
            {
                instance = new TerminalController();
            }
            return instance;
        }
    }

    /// <summary>
    /// Returns whatever SetDevice stored, which may be null. The worker-thread callers use the
    /// result without a check, so SetDevice must run before any of the asynchronous Send or
    /// RunDeviceStep methods.
    /// </summary>
    internal IDeviceApi GetDevice()
    {
        return device;
    }

    /// <summary>
    /// Stores the device and re-registers the existing listeners on both back ends, so the callback
    /// wiring is restored after a device swap. Null is accepted; after that, EnsureDevice throws.
    /// </summary>
    internal void SetDevice(IDeviceApi value)
    {
        device = value;
        reader.SetDevice(nativeListener);
        reader.SetListener(eventHandler);
        terminal.SetCallbacks(sdkListener);
    }

    internal IReportSink GetSecondaryDevice()
    {
        return reportSink;
    }

    /// <summary>
    /// Plain setter for reportSink; null is accepted and nothing else is updated.
    /// </summary>
    internal void SetSecondaryDevice(IReportSink value)
    {
        reportSink = value;
    }

    /// <summary>
    /// Reopens the connection that matches the current status, and only while useReader is false.
    /// Afterwards useReader is true, so repeat calls do nothing until a stop method clears the
    /// flag. Serial reconnects by USB and Audio starts an audio session; any other status opens
    /// nothing but still sets the flag.
    /// </summary>
    internal void OpenSession()
    {
        // Locks the instance so that two concurrent calls cannot both see useReader as false and
        // open twice. The other methods that change useReader do not take this lock.
        lock (this)
        {
            if (!useReader)
            {
                // Because useReader is still false here, GetStatus reads the terminal's state, not
                // the reader's.
                if (GetStatus() == ConnectionState.Serial)
                {
                    // A non-empty portName means StartSessionWithToken stored a port, and that
                    // port is reused. The ignore-case option has no effect when comparing with the
                    // empty string.
                    if (!portName.Equals(string.Empty, StringComparison.OrdinalIgnoreCase))
                    {
                        reader.StartUsbConnection(portName);
                    }
                    else
                    {
                        reader.StartUsbConnection();
                    }
                }
                else if (GetStatus() == ConnectionState.Audio)
                {
                    reader.StartAudioSession();
                }
                useReader = true;
            }
        }
    }

    /// <summary>
    /// Never returns false. With no device it throws NullReferenceException carrying a StringTable
    /// message, and that exception leaves the public method that called it.
    /// </summary>
    private bool EnsureDevice()
    {
        if (device == null)
        {
            throw new NullReferenceException(StringTable.Get(-693123713));
        }
        return true;
    }

    /// <summary>
    /// Starts a new thread on each call and returns at once; the mode travels on the caller object.
    /// No status, device or back-end check happens before the thread starts.
    /// </summary>
    internal void StartCardCheck(EmvSwipeApi.CheckCardMode mode)
    {
        new Thread(new CheckCardModeCaller { Owner = this, Mode = mode }.Invoke).Start();
    }

    /// <summary>
    /// Shortcut for the options variant with null options.
    /// </summary>
    internal void ExecuteTransaction(CardCheckResult result)
    {
        ExecuteTransactionWithOptions(result, null);
    }

    /// <summary>
    /// Passes the result and the options, which may be null, to a worker thread, so the call
    /// returns before the transaction work runs.
    /// </summary>
    internal void ExecuteTransactionWithOptions(CardCheckResult result, Dictionary<string, string> options)
    {
        new Thread(new TransactionOptionsCaller { Owner = this, Result = result, Options = options }.Invoke).Start();
    }

    /// <summary>
    /// Hands the flag to a worker thread through ModeCaller. As with every thread-based dispatcher
    /// here, each call gets its own thread, so several calls may complete in any order.
    /// </summary>
    internal void ConfigureMode(bool flag)
    {
        new Thread(new ModeCaller { Owner = this, Flag = flag }.Invoke).Start();
    }

    /// <summary>
    /// Same as ConfigureMode, but also carries an options map on FlaggedOptionsCaller.
    /// </summary>
    internal void ConfigureModeWithOptions(bool flag, Dictionary<string, string> options)
    {
        new Thread(new FlaggedOptionsCaller { Owner = this, Flag = flag, Options = options }.Invoke).Start();
    }

    /// <summary>
    /// Same argument shape as ConfigureModeWithOptions, but dispatched through FlaggedMapCaller.
    /// </summary>
    internal void ConfigureFeature(bool flag, Dictionary<string, string> options)
    {
        new Thread(new FlaggedMapCaller { Owner = this, Flag = flag, Options = options }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls the device's Display overload that takes the command and the text.
    /// </summary>
    internal void SendCommand(CommandType command, string text)
    {
        new Thread(new QvStringCaller { Owner = this, Command = command, Text = text }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls Display with the map. The dictionary reference goes to the thread, not a
    /// copy, so changes the caller makes after this returns may be seen by the worker.
    /// </summary>
    internal void SendStringMap(Dictionary<string, string> options)
    {
        new Thread(new StringMapCaller { Owner = this, Options = options }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls Display with the request.
    /// </summary>
    internal void SendRequest(CardRequest request)
    {
        new Thread(new RequestCaller { Owner = this, Request = request }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls Display with the text.
    /// </summary>
    internal void SendText(string text)
    {
        new Thread(new TextValueCaller { Owner = this, Text = text }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls Print with the text, not Display.
    /// </summary>
    internal void SendRaw(string text)
    {
        new Thread(new StringValueCaller { Owner = this, Text = text }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls Log with the text.
    /// </summary>
    internal void SendMessage(string text)
    {
        new Thread(new MessageCaller { Owner = this, Text = text }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls the four-argument Display overload in the order flag, text, second text,
    /// number.
    /// </summary>
    internal void SendRecord(bool flag, string text, string secondText, int number)
    {
        new Thread(new PaymentCaller { Owner = this, Flag = flag, Text = text, SecondText = secondText, Number = number }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls Print with the flag.
    /// </summary>
    internal void SetEnabled(bool flag)
    {
        new Thread(new BoolCaller { Owner = this, Flag = flag }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls Display with flag, text and number, in that order.
    /// </summary>
    internal void SendAmount(bool flag, string text, int number)
    {
        new Thread(new BoolStringIntCaller { Owner = this, Flag = flag, Text = text, Number = number }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls Display with the flag and the text.
    /// </summary>
    internal void SendFlaggedText(bool flag, string text)
    {
        new Thread(new FlagTextCaller { Owner = this, Flag = flag, Text = text }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls Write with the text.
    /// </summary>
    internal void SendPayload(string text)
    {
        new Thread(new PayloadCaller { Owner = this, Text = text }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls Display with the int-keyed map.
    /// </summary>
    internal void SendIndexedText(Dictionary<int, string> items)
    {
        new Thread(new IndexedTextCaller { Owner = this, Items = items }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls Print with the flag and the text.
    /// </summary>
    internal void SendFlaggedTextAlt(bool flag, string text)
    {
        new Thread(new FlaggedTextCaller { Owner = this, Flag = flag, Text = text }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls Log with the flag and the text.
    /// </summary>
    internal void RequestFlaggedText(bool flag, string text)
    {
        new Thread(new FlaggedTextAltCaller { Owner = this, Flag = flag, Text = text }.Invoke).Start();
    }

    internal void ReserveSlot(bool flag, string text, int number)
    {
    }

    internal void ResetFlag(bool flag)
    {
    }

    internal void HandleDeviceEvent(BoolFlag flag, string text, int number)
    {
    }

    /// <summary>
    /// The worker calls Log with the flag and the string map.
    /// </summary>
    internal void SendFlaggedOptions(bool flag, Dictionary<string, string> options)
    {
        new Thread(new BoolStringMapCaller { Owner = this, Flag = flag, Options = options }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls Display with the buffer mode and the object map.
    /// </summary>
    internal void SendObjectOptions(BufferMode mode, Dictionary<string, object> options)
    {
        new Thread(new ObjectMapCaller { Owner = this, Mode = mode, Options = options }.Invoke).Start();
    }

    internal void HandleDeviceEventText(BoolFlag flag, string text)
    {
    }

    /// <summary>
    /// The worker calls Print with the string map.
    /// </summary>
    internal void SendStringMapAlt(Dictionary<string, string> options)
    {
        new Thread(new StringMapAltCaller { Owner = this, Options = options }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls Display with the status item.
    /// </summary>
    internal void SendItem(TlvStatus item)
    {
        new Thread(new ItemCaller { Owner = this, Item = item }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls Display with the status item and the text.
    /// </summary>
    internal void SendItemText(TlvStatus item, string text)
    {
        new Thread(new ItemTextCaller { Owner = this, Item = item, Text = text }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls Display with the map of status items.
    /// </summary>
    internal void SendItemMap(Dictionary<string, TlvStatus> items)
    {
        new Thread(new ItemMapCaller { Owner = this, Items = items }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls Display with the object map.
    /// </summary>
    internal void SendObjectMap(Dictionary<string, object> options)
    {
        new Thread(new ObjectMapRequestCaller { Owner = this, Options = options }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls Display with the list.
    /// </summary>
    internal void SendList(List<string> items)
    {
        new Thread(new StringListCaller { Owner = this, Items = items }.Invoke).Start();
    }

    internal void RunDeviceStepA()
    {
        new Thread(CallDisplay).Start();
    }

    internal void RunDeviceStepB()
    {
        new Thread(CallPrint).Start();
    }

    /// <summary>
    /// The worker calls Read with the text.
    /// </summary>
    internal void SendDeviceText(string text)
    {
        new Thread(new StringCaller { Owner = this, Text = text }.Invoke).Start();
    }

    internal void RunDeviceStepC()
    {
        new Thread(CallLog).Start();
    }

    /// <summary>
    /// The worker calls Set with the text.
    /// </summary>
    internal void SendDeviceTextAlt(string text)
    {
        new Thread(new TextCaller { Owner = this, Text = text }.Invoke).Start();
    }

    internal void RunDeviceStepD()
    {
        new Thread(CallWrite).Start();
    }

    /// <summary>
    /// The worker calls Display with the message.
    /// </summary>
    internal void SendDataRequest(DisplayMessage message)
    {
        new Thread(new DataCaller { Owner = this, Message = message }.Invoke).Start();
    }

    internal void RunDeviceStepE()
    {
        new Thread(CallRead).Start();
    }

    /// <summary>
    /// The worker calls Get with the text.
    /// </summary>
    internal void SendStringRequest(string text)
    {
        new Thread(new StringPayloadCaller { Owner = this, Text = text }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls Update with the text.
    /// </summary>
    internal void SendStringPayload(string text)
    {
        new Thread(new TextRequestCaller { Owner = this, Text = text }.Invoke).Start();
    }

    internal void RunDeviceStepF()
    {
        new Thread(CallSet).Start();
    }

    internal void RunDeviceStepG()
    {
        new Thread(CallGet).Start();
    }

    internal void RunDeviceStepH()
    {
        new Thread(CallUpdate).Start();
    }

    internal void RunDeviceStepI()
    {
        new Thread(CallAsk).Start();
    }

    /// <summary>
    /// The worker calls Display with the record list.
    /// </summary>
    internal void SendRecordList(List<CapkRecord> records)
    {
        new Thread(new RecordListCaller { Owner = this, Records = records }.Invoke).Start();
    }

    /// <summary>
    /// Overload of SendRecord that takes a single key record; the worker calls Display with it.
    /// </summary>
    internal void SendRecord(CapkRecord record)
    {
        new Thread(new RecordCaller { Owner = this, Record = record }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls Ask with the text.
    /// </summary>
    internal void SendSecondaryText(string text)
    {
        new Thread(new RecordTextCaller { Owner = this, Text = text }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls Write with the flag.
    /// </summary>
    internal void SendFlag(bool flag)
    {
        new Thread(new FlagCaller { Owner = this, Flag = flag }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls Log with the string map.
    /// </summary>
    internal void SendStringMapOptions(Dictionary<string, string> options)
    {
        new Thread(new StringMapOptionsCaller { Owner = this, Options = options }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls Alert with the text.
    /// </summary>
    internal void SendTextValue(string text)
    {
        new Thread(new StringCaller2 { Owner = this, Text = text }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls Display with the request and the options.
    /// </summary>
    internal void SendRequestWithOptions(CardRequest request, Dictionary<string, string> options)
    {
        new Thread(new RequestOptionsCaller { Owner = this, Request = request, Options = options }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls Write with the flag and the text.
    /// </summary>
    internal void SendFlagWithText(bool flag, string text)
    {
        new Thread(new FlaggedTextRequestCaller { Owner = this, Flag = flag, Text = text }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls Display with the array.
    /// </summary>
    internal void SendStrings(string[] items)
    {
        new Thread(new StringArrayCaller { Owner = this, Items = items }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls Print with the array.
    /// </summary>
    internal void SendStringsAlt(string[] items)
    {
        new Thread(new StringArrayAltCaller { Owner = this, Items = items }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls Display with the level.
    /// </summary>
    internal void SendProcessRequest(BatteryLevel level)
    {
        new Thread(new ProcessCaller { Owner = this, Level = level }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls Read with the flag.
    /// </summary>
    internal void SendEnabledFlag(bool flag)
    {
        new Thread(new EnabledCaller { Owner = this, Flag = flag }.Invoke).Start();
    }

    /// <summary>
    /// Channel for every error code raised in this class. The code and text go to the device's
    /// Display on a new thread, so a report arrives after the failing method has returned and is
    /// not ordered against later reports. Every call site shown passes an empty text.
    /// </summary>
    internal void SendCodeWithText(ResultCode2 code, string text)
    {
        new Thread(new CodeTextCaller { Owner = this, Code = code, Text = text }.Invoke).Start();
    }

    internal void RunDeviceStepJ()
    {
        new Thread(CallFlash).Start();
    }

    internal void RunDeviceStepK()
    {
        new Thread(CallBegin).Start();
    }

    internal void RunDeviceStepL()
    {
        new Thread(CallPlay).Start();
    }

    internal void RunDeviceStepM()
    {
        new Thread(CallEnd).Start();
    }

    internal void RunDeviceStepN()
    {
        new Thread(CallPrepare).Start();
    }

    internal void RunDeviceStepO()
    {
        new Thread(CallWait).Start();
    }

    internal void RunDeviceStepP()
    {
        new Thread(CallClear).Start();
    }

    internal void RunDeviceStepQ()
    {
        new Thread(CallAlert).Start();
    }

    /// <summary>
    /// The worker calls Display with the selector and the text.
    /// </summary>
    internal void SendTextRequest(ModeSelector selector, string text)
    {
        new Thread(new TextRequestPairCaller { Owner = this, Selector = selector, Text = text }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls Display with the color and the options.
    /// </summary>
    internal void SendOptionRequest(ColorCode color, Dictionary<string, object> options)
    {
        new Thread(new OptionRequestCaller { Owner = this, Color = color, Options = options }.Invoke).Start();
    }

    internal void RunDeviceStepR()
    {
        new Thread(CallReset).Start();
    }

    /// <summary>
    /// The worker calls Display with the selection and the number.
    /// </summary>
    internal void SendCountRequest(AccountSelection selection, int number)
    {
        new Thread(new CountCaller { Owner = this, Selection = selection, Number = number }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls Set with the flag.
    /// </summary>
    internal void SendFlagAlt(bool flag)
    {
        new Thread(new FlagAltCaller { Owner = this, Flag = flag }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls Get with the flag.
    /// </summary>
    internal void SendFlagBool(bool flag)
    {
        new Thread(new FlagBoolCaller { Owner = this, Flag = flag }.Invoke).Start();
    }

    /// <summary>
    /// The worker calls Read with the flag and the text.
    /// </summary>
    internal void SendFlagWithTextAlt(bool flag, string text)
    {
        new Thread(new FlagTextAltCaller { Owner = this, Flag = flag, Text = text }.Invoke).Start();
    }

    internal void HandleText(string text)
    {
    }

    /// <summary>
    /// Static pass-through to ReaderController.ParseKeyValues; it needs no instance and no
    /// connection.
    /// </summary>
    internal static Dictionary<string, string> ParseSettings(string text)
    {
        return ReaderController.ParseKeyValues(text);
    }

    /// <summary>
    /// Static pass-through to ReaderController.BuildSignedPayload, used whichever back end is
    /// active.
    /// </summary>
    internal static string SerializeSettings(Dictionary<string, string> settings)
    {
        return ReaderController.BuildSignedPayload(settings);
    }

    /// <summary>
    /// Static pass-through to CardTerminal.FilterSupportedTags.
    /// </summary>
    internal static string ParseCardString(string text)
    {
        return CardTerminal.FilterSupportedTags(text);
    }

    internal static string GetVersionString()
    {
        Version version = typeof(TerminalController).Assembly.GetName().Version;
        return version.Major.ToString() + StringTable.Get(-693123770) + version.Minor.ToString() + StringTable.Get(-693123770) + version.Build.ToString();
    }

    /// <summary>
    /// Translates the active back end's own state into ConnectionState through ValueConverters, so
    /// callers test one enum whichever back end runs. Each call queries the back end afresh, so
    /// methods that compare the status several times may see it change between comparisons.
    /// </summary>
    internal ConnectionState GetStatus()
    {
        if (useReader)
        {
            return ValueConverters.ConvertReaderKindToStatus(reader.GetTransactionState());
        }
        return ValueConverters.ConvertReaderVariantToStatus(terminal.GetState());
    }

    /// <summary>
    /// On a Disconnected status it leaves reader mode and calls the terminal's Activate. Any other
    /// status only reports an error: AudioAlreadyStarted for Audio, WrongConnection for Serial and
    /// Unknown otherwise. The device check runs first, so a missing device throws before the status
    /// is read.
    /// </summary>
    internal void PowerOff()
    {
        if (!EnsureDevice())
        {
            return;
        }
        if (GetStatus() == ConnectionState.Disconnected)
        {
            if (useReader)
            {
                // Clearing the flag makes later GetStatus calls read the terminal, which Activate
                // is about to bring up.
                useReader = false;
            }
            terminal.Activate();
            return;
        }
        if (GetStatus() == ConnectionState.Audio)
        {
            // Each refusal is reported asynchronously through SendCodeWithText, and the method
            // returns without touching either back end.
            SendCodeWithText(ResultCode2.AudioAlreadyStarted, string.Empty);
            return;
        }
        if (GetStatus() == ConnectionState.Serial)
        {
            SendCodeWithText(ResultCode2.WrongConnection, string.Empty);
            return;
        }
        SendCodeWithText(ResultCode2.Unknown, string.Empty);
    }

    /// <summary>
    /// Handles only an Audio connection, by leaving reader mode and deactivating the terminal.
    /// Serial reports WrongConnection, Disconnected reports NotConnected, and any other status
    /// reports Unknown.
    /// </summary>
    internal void Suspend()
    {
        if (!EnsureDevice())
        {
            return;
        }
        if (GetStatus() == ConnectionState.Audio)
        {
            if (useReader)
            {
                useReader = false;
            }
            // The flag is cleared before Deactivate, so GetStatus reads the terminal from here on.
            terminal.Deactivate();
            return;
        }
        if (GetStatus() == ConnectionState.Serial)
        {
            SendCodeWithText(ResultCode2.WrongConnection, string.Empty);
            return;
        }
        if (GetStatus() == ConnectionState.Disconnected)
        {
            SendCodeWithText(ResultCode2.NotConnected, string.Empty);
            return;
        }
        SendCodeWithText(ResultCode2.Unknown, string.Empty);
    }

    /// <summary>
    /// Clears portName first, so even a refused call forgets a port stored by
    /// StartSessionWithToken, and a later OpenSession falls back to the default USB connection.
    /// From Disconnected it switches to reader mode and opens the default USB connection. Audio
    /// reports WrongConnection, Serial reports SerialAlreadyStarted, and anything else reports
    /// Unknown.
    /// </summary>
    internal void StartSession()
    {
        portName = string.Empty;
        if (!EnsureDevice())
        {
            return;
        }
        if (GetStatus() == ConnectionState.Disconnected)
        {
            // The flag is set before connecting, so GetStatus reads the reader's state from here
            // on, including while the connection comes up.
            useReader = true;
            reader.StartUsbConnection();
            return;
        }
        if (GetStatus() == ConnectionState.Audio)
        {
            SendCodeWithText(ResultCode2.WrongConnection, string.Empty);
            return;
        }
        if (GetStatus() == ConnectionState.Serial)
        {
            SendCodeWithText(ResultCode2.SerialAlreadyStarted, string.Empty);
            return;
        }
        SendCodeWithText(ResultCode2.Unknown, string.Empty);
    }

    /// <summary>
    /// Same decision table as StartSession. On the Disconnected path, though, the given port is
    /// both stored and passed to the reader, so OpenSession can reconnect to it later.
    /// </summary>
    internal void StartSessionWithToken(string port)
    {
        portName = string.Empty;
        if (!EnsureDevice())
        {
            return;
        }
        if (GetStatus() == ConnectionState.Disconnected)
        {
            useReader = true;
            // The port is stored only after the Disconnected check passes, so a refused call
            // leaves portName empty.
            portName = port;
            reader.StartUsbConnection(port);
            return;
        }
        if (GetStatus() == ConnectionState.Audio)
        {
            SendCodeWithText(ResultCode2.WrongConnection, string.Empty);
            return;
        }
        if (GetStatus() == ConnectionState.Serial)
        {
            SendCodeWithText(ResultCode2.SerialAlreadyStarted, string.Empty);
            return;
        }
        SendCodeWithText(ResultCode2.Unknown, string.Empty);
    }

    /// <summary>
    /// Skips the device check. On Serial with reader mode on, it leaves reader mode and starts an
    /// asynchronous USB connect. On Serial with reader mode already off, it returns without any
    /// call or report. Audio reports WrongConnection, Disconnected reports NotConnected, and
    /// anything else reports Unknown.
    /// </summary>
    internal void ResumeSession()
    {
        // Each comparison calls GetStatus again, so the state is read once per branch and may
        // change between reads.
        if (GetStatus() == ConnectionState.Serial)
        {
            if (useReader)
            {
                useReader = false;
                reader.ConnectUsbAsync();
                return;
            }
        }
        else
        {
            if (GetStatus() == ConnectionState.Audio)
            {
                SendCodeWithText(ResultCode2.WrongConnection, string.Empty);
                return;
            }
            if (GetStatus() == ConnectionState.Disconnected)
            {
                SendCodeWithText(ResultCode2.NotConnected, string.Empty);
                return;
            }
            SendCodeWithText(ResultCode2.Unknown, string.Empty);
        }
    }

    /// <summary>
    /// Shared gate for the commands below. Disconnected is reported as NotConnected and gives
    /// false; otherwise the device check decides, and it throws when no device is set. Because the
    /// status test comes first, a disconnected controller reports NotConnected instead of throwing.
    /// </summary>
    private bool CanRun()
    {
        if (GetStatus() == ConnectionState.Disconnected)
        {
            SendCodeWithText(ResultCode2.NotConnected, string.Empty);
            return false;
        }
        return EnsureDevice();
    }

    /// <summary>
    /// Like most commands below, it passes CanRun and then makes exactly one call on the back end
    /// that useReader picks. The two calls often have unrelated names: here, the reader's
    /// device-info request and the terminal's abort command.
    /// </summary>
    internal void StopOperation()
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.GetDeviceInfo();
            return;
        }
        terminal.SendAbortCommand();
    }

    /// <summary>
    /// The reader path asks for the key list; the terminal path sends its read-config command.
    /// </summary>
    internal void AbortOperation()
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.GetCapkList();
            return;
        }
        terminal.SendReadConfig();
    }

    /// <summary>
    /// The string reaches either back end unchanged; nothing is validated here.
    /// </summary>
    internal void SetOperationValue(string value)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.SendUserName(value);
            return;
        }
        terminal.SendValidatedHex(value);
    }

    /// <summary>
    /// Both back ends receive the same dictionary instance.
    /// </summary>
    internal void ApplyStringConfig(Dictionary<string, string> options)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.LoadKeyTable(options);
            return;
        }
        terminal.SendKeyParameters(options);
    }

    /// <summary>
    /// ValueConverters builds a different shape from the same record for each back end: a
    /// transaction record for the reader and a transaction block for the terminal.
    /// </summary>
    internal void SubmitRecord(CapkRecord record)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.SendCardRecord(ValueConverters.ToTransactionRecord(record));
            return;
        }
        terminal.SendKeyRecord(ValueConverters.ToTransactionBlock(record));
    }

    /// <summary>
    /// The reader path requests the report list; the terminal path resets its keys.
    /// </summary>
    internal void ResetOperation()
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.GetEmvReportList();
            return;
        }
        terminal.SendResetKeys();
    }

    /// <summary>
    /// The string passes unchanged. The reader treats it as message text and the terminal as a
    /// check value.
    /// </summary>
    internal void SetSecondaryValue(string value)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.SendMessageText(value);
            return;
        }
        terminal.SendCheckValue(value);
    }

    /// <summary>
    /// Returns the back end's answer instead of reporting through a callback. It repeats CanRun's
    /// two checks inline and in the same order, so Disconnected yields NotConnected and false, and
    /// a missing device throws. The two paths convert the transaction type differently:
    /// ToTransactionCategory for the reader and ConvertTransactionTypeToTi for the terminal.
    /// </summary>
    internal bool ProcessPayment(string firstValue, string secondValue, string thirdValue, TransactionType2 type)
    {
        if (GetStatus() == ConnectionState.Disconnected)
        {
            SendCodeWithText(ResultCode2.NotConnected, string.Empty);
            return false;
        }
        if (!EnsureDevice())
        {
            return false;
        }
        if (useReader)
        {
            // The reader takes one object map, with the three values under their own StringTable
            // keys and the converted type under a fourth. Dictionary.Add is used, so the four keys
            // must differ.
            Dictionary<string, object> payload = new Dictionary<string, object>();
            payload.Add(StringTable.Get(-693122445), firstValue);
            payload.Add(StringTable.Get(-693122492), secondValue);
            payload.Add(StringTable.Get(-693122479), thirdValue);
            payload.Add(StringTable.Get(-693122500), ValueConverters.ToTransactionCategory(type));
            return reader.CanRunWithPayload(payload);
        }
        // The terminal receives the same three values positionally, in the order given.
        return terminal.SetKeyConfig(firstValue, secondValue, thirdValue, ValueConverters.ConvertTransactionTypeToTi(type));
    }

    /// <summary>
    /// The reader path cancels a pending amount request; the terminal path resets its key
    /// configuration.
    /// </summary>
    internal void ClearState()
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.CancelSetAmount();
            return;
        }
        terminal.ResetKeyConfig();
    }

    /// <summary>
    /// Maps one of eight StringTable texts to the reader's CheckCardMode. The out parameter is set
    /// to SWIPE_OR_INSERT before matching, so it is assigned on every path. The text must not be
    /// null, since Equals is called on it.
    /// </summary>
    private static bool TryParseCardMode(string text, out valsavel_universal.CheckCardMode mode)
    {
        mode = valsavel_universal.CheckCardMode.SWIPE_OR_INSERT;
        // string.Equals(string) compares ordinally and case-sensitively, so a text that differs
        // only in case is rejected.
        if (text.Equals(StringTable.Get(-693149593)))
        {
            mode = valsavel_universal.CheckCardMode.SWIPE;
        }
        else if (text.Equals(StringTable.Get(-693149573)))
        {
            mode = valsavel_universal.CheckCardMode.INSERT;
        }
        else if (text.Equals(StringTable.Get(-693149620)))
        {
            mode = valsavel_universal.CheckCardMode.TAP;
        }
        else if (text.Equals(StringTable.Get(-693149630)))
        {
            mode = valsavel_universal.CheckCardMode.SWIPE_OR_INSERT;
        }
        else if (text.Equals(StringTable.Get(-693149615)))
        {
            mode = valsavel_universal.CheckCardMode.SWIPE_OR_TAP;
        }
        else if (text.Equals(StringTable.Get(-693149663)))
        {
            mode = valsavel_universal.CheckCardMode.INSERT_OR_TAP;
        }
        else if (text.Equals(StringTable.Get(-693149682)))
        {
            mode = valsavel_universal.CheckCardMode.SWIPE_OR_INSERT_OR_TAP;
        }
        else if (text.Equals(StringTable.Get(-693149671)))
        {
            mode = valsavel_universal.CheckCardMode.MANUAL_PAN_ENTRY;
        }
        else
        {
            // Unmatched text returns false with the default still in the out parameter; both
            // callers turn that into InvalidInput.
            return false;
        }
        return true;
    }

    /// <summary>
    /// Validates an object map that describes a card check and forwards it to the active back end.
    /// The card mode may arrive as an EmvSwipeApi enum or as text and is normalised to the reader's
    /// CheckCardMode. The numeric value must parse as an int from 0 to 65535. Every failure reports
    /// InvalidInput or OutOfRange and returns before either back end is called.
    /// </summary>
    internal void ProcessCardCheck(Dictionary<string, object> options)
    {
        if (!CanRun())
        {
            return;
        }
        string cardModeKey = StringTable.Get(-693122125);
        // SWIPE_OR_INSERT is used when the options carry no card-mode key at all.
        valsavel_universal.CheckCardMode mode = valsavel_universal.CheckCardMode.SWIPE_OR_INSERT;
        if (options.ContainsKey(cardModeKey))
        {
            object modeValue = DictionaryHelper4.Get(options, cardModeKey);
            if (modeValue == null)
            {
                SendCodeWithText(ResultCode2.InvalidInput, string.Empty);
                return;
            }
            // GetType equality accepts only that exact enum type. The reader's own CheckCardMode
            // or a boxed integer falls through to the InvalidInput branch.
            if (modeValue.GetType() == typeof(EmvSwipeApi.CheckCardMode))
            {
                // The conversion may throw for values it does not map, and that throw becomes
                // InvalidInput.
                try
                {
                    mode = ValueConverters.ToBbCheckCardMode((EmvSwipeApi.CheckCardMode)modeValue);
                }
                catch (Exception)
                {
                    SendCodeWithText(ResultCode2.InvalidInput, string.Empty);
                    return;
                }
            }
            else if (modeValue.GetType() == typeof(string))
            {
                if (!TryParseCardMode((string)modeValue, out mode))
                {
                    SendCodeWithText(ResultCode2.InvalidInput, string.Empty);
                    return;
                }
            }
            else
            {
                SendCodeWithText(ResultCode2.InvalidInput, string.Empty);
                return;
            }
        }
        // All seven optional values are collected before any back-end call, so a bad type is
        // rejected without side effects.
        string numericText, secondText, thirdText, fourthText, fifthText, sixthText, seventhText;
        try
        {
            // Each cast throws InvalidCastException when a value is present but is not a string;
            // the catch below reports that as InvalidInput.
            numericText = (string)DictionaryHelper4.Get(options, StringTable.Get(-693122145));
            secondText = (string)DictionaryHelper4.Get(options, StringTable.Get(-693122202));
            thirdText = (string)DictionaryHelper4.Get(options, StringTable.Get(-693122184));
            fourthText = (string)DictionaryHelper4.Get(options, StringTable.Get(-693122233));
            fifthText = (string)DictionaryHelper4.Get(options, StringTable.Get(-693122217));
            sixthText = (string)DictionaryHelper4.Get(options, StringTable.Get(-693122268));
            seventhText = (string)DictionaryHelper4.Get(options, StringTable.Get(-693122445));
        }
        catch (Exception)
        {
            SendCodeWithText(ResultCode2.InvalidInput, string.Empty);
            return;
        }
        // A third value is accepted only together with the numeric one. With the third value set
        // and the numeric one null, the result is InvalidInput, even though a null numeric alone
        // would later parse as 0.
        if (thirdText != null && numericText == null)
        {
            SendCodeWithText(ResultCode2.InvalidInput, string.Empty);
            return;
        }
        int number;
        try
        {
            // Convert.ToInt32 turns a null string into 0, so a missing numeric value passes the
            // range check. Text that is not an integer, or that overflows Int32, throws and is
            // reported as InvalidInput.
            number = Convert.ToInt32(numericText);
        }
        catch (Exception)
        {
            SendCodeWithText(ResultCode2.InvalidInput, string.Empty);
            return;
        }
        // For example, "65535" passes, while "65536" and "-1" are reported as OutOfRange. The
        // parsed number is used only for this check; the original text is what gets forwarded.
        if (number < 0 || number > 65535)
        {
            SendCodeWithText(ResultCode2.OutOfRange, string.Empty);
            return;
        }
        // Reader path. The card mode is always included, even when it came from the default. Each
        // of the seven values is included only when it is not null, and empty strings are kept.
        if (useReader)
        {
            Dictionary<string, object> readerOptions = new Dictionary<string, object>();
            DictionaryHelper4.Set(readerOptions, cardModeKey, mode);
            if (numericText != null)
            {
                DictionaryHelper4.Set(readerOptions, StringTable.Get(-693122145), numericText);
            }
            if (secondText != null)
            {
                DictionaryHelper4.Set(readerOptions, StringTable.Get(-693122202), secondText);
            }
            if (thirdText != null)
            {
                DictionaryHelper4.Set(readerOptions, StringTable.Get(-693122184), thirdText);
            }
            if (fourthText != null)
            {
                DictionaryHelper4.Set(readerOptions, StringTable.Get(-693122233), fourthText);
            }
            if (fifthText != null)
            {
                DictionaryHelper4.Set(readerOptions, StringTable.Get(-693122217), fifthText);
            }
            if (sixthText != null)
            {
                DictionaryHelper4.Set(readerOptions, StringTable.Get(-693122268), sixthText);
            }
            if (seventhText != null)
            {
                DictionaryHelper4.Set(readerOptions, StringTable.Get(-693122445), seventhText);
            }
            reader.LoadKeyTable(readerOptions);
            return;
        }
        // Terminal path. Only the first three values are sent, each only when it is neither null
        // nor empty; the card mode and the last four values are not passed.
        Dictionary<string, string> terminalOptions = new Dictionary<string, string>();
        try
        {
            // Empty strings are dropped here, while the reader path forwards them.
            if (!string.IsNullOrEmpty(numericText))
            {
                terminalOptions.Add(StringTable.Get(-693122145), numericText);
            }
            if (!string.IsNullOrEmpty(secondText))
            {
                terminalOptions.Add(StringTable.Get(-693122202), secondText);
            }
            if (!string.IsNullOrEmpty(thirdText))
            {
                terminalOptions.Add(StringTable.Get(-693122184), thirdText);
            }
        }
        catch (Exception)
        {
        }
        // Sent even if adding an entry threw, with whatever entries were added before the throw.
        terminal.SendPortConfig(terminalOptions);
    }

    /// <summary>
    /// The reader path cancels the card check; the terminal path sends its end-session command.
    /// </summary>
    internal void FinishInput()
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.CancelCheckCard();
            return;
        }
        terminal.SendEndSession();
    }

    /// <summary>
    /// The reader path wraps the two values in a map under the same two keys that SendObjectRecord
    /// reads, so both methods produce matching requests.
    /// </summary>
    internal void SendPair(string firstValue, string secondValue)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            Dictionary<string, object> data = new Dictionary<string, object>();
            DictionaryHelper4.Set(data, StringTable.Get(-693131639), firstValue);
            DictionaryHelper4.Set(data, StringTable.Get(-693119885), secondValue);
            reader.SendEmvTags(data);
            return;
        }
        terminal.SendAccountNumber(firstValue, secondValue);
    }

    /// <summary>
    /// The reader path forwards the whole map as EMV tags; the terminal path uses only the two keys
    /// that SendPair writes.
    /// </summary>
    internal void SendObjectRecord(Dictionary<string, object> options)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.SendEmvTags(options);
            return;
        }
        // A non-string value under either key throws InvalidCastException out of this method,
        // since nothing here catches it.
        string firstValue = (string)DictionaryHelper4.Get(options, StringTable.Get(-693131639));
        string secondValue = (string)DictionaryHelper4.Get(options, StringTable.Get(-693119885));
        terminal.SendAccountNumber(firstValue, secondValue);
    }

    /// <summary>
    /// The reader gets the value in a one-entry map, under the key that ApplyConfig treats as its
    /// first entry; the terminal loads it as a firmware image.
    /// </summary>
    internal void SetAccountValue(string value)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            Dictionary<string, object> data = new Dictionary<string, object>();
            DictionaryHelper4.Set(data, StringTable.Get(-693120878), value);
            reader.SendExtendedRecord(data);
            return;
        }
        terminal.LoadFirmwareImage(value);
    }

    /// <summary>
    /// Sends an encryption-related configuration. The reader path copies up to nine optional
    /// entries and converts the four enum-typed ones to the reader's types. The terminal path uses
    /// only the first key's string and loads it as a firmware image, as SetAccountValue does; it
    /// reports InvalidInput when that key is missing or is not a string.
    /// </summary>
    internal void ApplyConfig(Dictionary<string, object> options)
    {
        if (!CanRun())
        {
            return;
        }
        string firstKey = StringTable.Get(-693120878);
        if (useReader)
        {
            try
            {
                Dictionary<string, object> config = new Dictionary<string, object>();
                if (options.ContainsKey(firstKey))
                {
                    // Untyped entries are copied as they are.
                    config.Add(firstKey, options[firstKey]);
                }
                string secondKey = StringTable.Get(-693137086);
                if (options.ContainsKey(secondKey))
                {
                    config.Add(secondKey, options[secondKey]);
                }
                string methodKey = StringTable.Get(-693118934);
                if (options.ContainsKey(methodKey))
                {
                    // The cast unboxes, so the value must be exactly a boxed CryptoMode; any other
                    // type throws InvalidCastException into the catch below. The same rule applies
                    // to the three other converted entries.
                    config.Add(methodKey, ValueConverters.ToEncryptionMethod((CryptoMode)options[methodKey]));
                }
                string sourceKey = StringTable.Get(-693118923);
                if (options.ContainsKey(sourceKey))
                {
                    config.Add(sourceKey, ValueConverters.ToEncryptionKeySource((KeyExchangeMethod)options[sourceKey]));
                }
                string paddingKey = StringTable.Get(-693118949);
                if (options.ContainsKey(paddingKey))
                {
                    config.Add(paddingKey, ValueConverters.ToEncryptionPaddingMethod((PaddingMode)options[paddingKey]));
                }
                string thirdKey = StringTable.Get(-693131532);
                if (options.ContainsKey(thirdKey))
                {
                    config.Add(thirdKey, options[thirdKey]);
                }
                string fourthKey = StringTable.Get(-693122184);
                if (options.ContainsKey(fourthKey))
                {
                    config.Add(fourthKey, options[fourthKey]);
                }
                string keyTypeKey = StringTable.Get(-693118467);
                if (options.ContainsKey(keyTypeKey))
                {
                    config.Add(keyTypeKey, ValueConverters.ToKeyType((KeySlotType)options[keyTypeKey]));
                }
                string fifthKey = StringTable.Get(-693131602);
                if (options.ContainsKey(fifthKey))
                {
                    config.Add(fifthKey, options[fifthKey]);
                }
                // Reached only if every conversion succeeded, so the reader never gets a
                // half-built map.
                reader.SendExtendedRecord(config);
            }
            catch (Exception)
            {
                // A conversion failure discards the whole map and reports InvalidInput instead.
                SendCodeWithText(ResultCode2.InvalidInput, string.Empty);
            }
        }
        else
        {
            // The terminal path reads only the first key and ignores every other entry.
            if (options.ContainsKey(firstKey))
            {
                object value = DictionaryHelper4.Get(options, firstKey);
                if (value is string)
                {
                    terminal.LoadFirmwareImage((string)value);
                    return;
                }
                SendCodeWithText(ResultCode2.InvalidInput, string.Empty);
                return;
            }
            SendCodeWithText(ResultCode2.InvalidInput, string.Empty);
        }
    }

    /// <summary>
    /// Maps a single EmvSwipeApi option to a start request. The reader path builds a map with the
    /// converted option and a card mode. The terminal path converts the option with ToEmvOptionKind
    /// and passes it to SendBacklightMode.
    /// </summary>
    internal void SetEmvOption(EmvSwipeApi.EmvOption option)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            Dictionary<string, object> readerOptions = new Dictionary<string, object>();
            switch (option)
            {
                case EmvSwipeApi.EmvOption.START:
                    readerOptions.Add(StringTable.Get(-693119024), valsavel_universal.EmvOption.START);
                    break;
                case EmvSwipeApi.EmvOption.START_WITH_FORCE_ONLINE:
                    readerOptions.Add(StringTable.Get(-693119024), valsavel_universal.EmvOption.START_WITH_FORCE_ONLINE);
                    break;
                default:
                    SendCodeWithText(ResultCode2.InvalidInput, string.Empty);
                    break;
            }
            // The card mode is not taken from the caller; INSERT is sent every time.
            readerOptions.Add(StringTable.Get(-693122125), valsavel_universal.CheckCardMode.INSERT);
            reader.SendTransactionData(readerOptions);
            return;
        }
        terminal.SendBacklightMode(ValueConverters.ToEmvOptionKind(option));
    }

    /// <summary>
    /// Builds a transaction start request from a loosely typed map. The EMV option may be absent,
    /// an empty string, one of two StringTable texts or an EmvSwipeApi enum; absent or empty means
    /// START. The reader path also validates card mode, tag array and transaction type and copies a
    /// fixed set of other keys. The terminal path builds a string map and ignores card mode, tags
    /// and type.
    /// </summary>
    internal void ProcessEmvOptions(Dictionary<string, object> options)
    {
        if (!CanRun())
        {
            return;
        }
        // The key and both option texts are resolved before branching, because both paths use
        // them.
        string emvOptionKey = StringTable.Get(-693119024);
        string startText = StringTable.Get(-693119072);
        string forceOnlineText = StringTable.Get(-693119052);
        if (useReader)
        {
            Dictionary<string, object> readerOptions = new Dictionary<string, object>();
            if (options.ContainsKey(emvOptionKey))
            {
                object optionValue = DictionaryHelper4.Get(options, emvOptionKey);
                // GetType equality picks the exact runtime type, so only a string or the
                // EmvSwipeApi enum is accepted.
                if (optionValue.GetType() == typeof(string))
                {
                    // optionValue is known to be a string here, so Equals compares text, and an
                    // empty string counts as START.
                    if (optionValue.Equals(string.Empty) || optionValue.Equals(startText))
                    {
                        readerOptions.Add(emvOptionKey, valsavel_universal.EmvOption.START);
                    }
                    else if (optionValue.Equals(forceOnlineText))
                    {
                        readerOptions.Add(emvOptionKey, valsavel_universal.EmvOption.START_WITH_FORCE_ONLINE);
                    }
                    else
                    {
                        SendCodeWithText(ResultCode2.InvalidInput, string.Empty);
                        return;
                    }
                }
                else if (optionValue.GetType() == typeof(EmvSwipeApi.EmvOption))
                {
                    // The enum is converted to the reader's EmvOption through ValueConverters.
                    readerOptions.Add(emvOptionKey, ValueConverters.ToBbEmvOption((EmvSwipeApi.EmvOption)optionValue));
                }
                else
                {
                    SendCodeWithText(ResultCode2.InvalidInput, string.Empty);
                    return;
                }
            }
            else
            {
                // With no option key, the reader still receives START explicitly.
                readerOptions.Add(emvOptionKey, valsavel_universal.EmvOption.START);
            }
            string cardModeKey = StringTable.Get(-693122125);
            if (options.ContainsKey(cardModeKey))
            {
                object modeValue = DictionaryHelper4.Get(options, cardModeKey);
                if (modeValue == null)
                {
                    SendCodeWithText(ResultCode2.InvalidInput, string.Empty);
                    return;
                }
                // Card-mode handling matches ProcessCardCheck: the exact enum type is converted,
                // text is parsed by TryParseCardMode, and anything else is InvalidInput.
                if (modeValue.GetType() == typeof(EmvSwipeApi.CheckCardMode))
                {
                    try
                    {
                        readerOptions.Add(cardModeKey, ValueConverters.ToBbCheckCardMode((EmvSwipeApi.CheckCardMode)modeValue));
                    }
                    catch (Exception)
                    {
                        SendCodeWithText(ResultCode2.InvalidInput, string.Empty);
                        return;
                    }
                }
                else if (modeValue.GetType() == typeof(string))
                {
                    valsavel_universal.CheckCardMode mode;
                    if (!TryParseCardMode((string)modeValue, out mode))
                    {
                        SendCodeWithText(ResultCode2.InvalidInput, string.Empty);
                        return;
                    }
                    readerOptions.Add(cardModeKey, mode);
                }
                else
                {
                    SendCodeWithText(ResultCode2.InvalidInput, string.Empty);
                    return;
                }
            }
            else
            {
                // An absent card mode defaults to SWIPE_OR_INSERT here, whereas SetEmvOption
                // always sends INSERT.
                readerOptions.Add(cardModeKey, valsavel_universal.CheckCardMode.SWIPE_OR_INSERT);
            }
            // Keys in this list are copied only when present, without any type check or
            // conversion.
            int[] leadingKeys = { -693122145, -693119895, -693119136, -693119165, -693119190, -693119183, -693122202, -693122184, -693122233, -693122217, -693122268, -693122445, -693122492, -693122479 };
            foreach (int keyId in leadingKeys)
            {
                string key = StringTable.Get(keyId);
                if (options.ContainsKey(key))
                {
                    readerOptions.Add(key, DictionaryHelper4.Get(options, key));
                }
            }
            string tagsKey = StringTable.Get(-693122554);
            if (options.ContainsKey(tagsKey))
            {
                object tags = DictionaryHelper4.Get(options, tagsKey);
                // Only an exact TagData[] is accepted; ValueConverters turns it into the reader's
                // tag array.
                if (tags.GetType() == typeof(TagData[]))
                {
                    readerOptions.Add(tagsKey, ValueConverters.ToTagKindArray((TagData[])tags));
                }
                else
                {
                    SendCodeWithText(ResultCode2.InvalidInput, string.Empty);
                    return;
                }
            }
            string typeKey = StringTable.Get(-693122500);
            if (options.ContainsKey(typeKey))
            {
                TransactionType2 type;
                try
                {
                    // Unboxing fails for anything that is not exactly a boxed TransactionType2,
                    // and that is reported as InvalidInput.
                    type = (TransactionType2)DictionaryHelper4.Get(options, typeKey);
                }
                catch (Exception)
                {
                    SendCodeWithText(ResultCode2.InvalidInput, string.Empty);
                    return;
                }
                // The type reaches the reader through the same category conversion that
                // ProcessPayment uses.
                TransactionKind kind = ValueConverters.ToTransactionCategory(type);
                readerOptions.Add(typeKey, kind);
            }
            // Further keys, copied unchanged when present, like the leading list.
            int[] trailingKeys = { -693119209, -693120798, -693130022, -693130079, -693130104 };
            foreach (int keyId in trailingKeys)
            {
                string key = StringTable.Get(keyId);
                if (options.ContainsKey(key))
                {
                    readerOptions.Add(key, DictionaryHelper4.Get(options, key));
                }
            }
            reader.SendTransactionData(readerOptions);
            return;
        }
        // Terminal path. The option resolves the same way but stays an EmvSwipeApi value, and
        // nothing is reported about card mode, because it is never read.
        EmvSwipeApi.EmvOption option = EmvSwipeApi.EmvOption.START;
        if (options.ContainsKey(emvOptionKey))
        {
            object optionValue = DictionaryHelper4.Get(options, emvOptionKey);
            if (optionValue.GetType() == typeof(string))
            {
                if (optionValue.Equals(string.Empty) || optionValue.Equals(startText))
                {
                    option = EmvSwipeApi.EmvOption.START;
                }
                else if (optionValue.Equals(forceOnlineText))
                {
                    option = EmvSwipeApi.EmvOption.START_WITH_FORCE_ONLINE;
                }
                else
                {
                    SendCodeWithText(ResultCode2.InvalidInput, string.Empty);
                    return;
                }
            }
            else if (optionValue.GetType() == typeof(EmvSwipeApi.EmvOption))
            {
                option = (EmvSwipeApi.EmvOption)optionValue;
            }
            else
            {
                SendCodeWithText(ResultCode2.InvalidInput, string.Empty);
                return;
            }
        }
        Dictionary<string, string> terminalOptions = new Dictionary<string, string>();
        // Only START and START_WITH_FORCE_ONLINE put the option key into the map; any other enum
        // value leaves the key out.
        if (option == EmvSwipeApi.EmvOption.START)
        {
            terminalOptions.Add(emvOptionKey, startText);
        }
        else if (option == EmvSwipeApi.EmvOption.START_WITH_FORCE_ONLINE)
        {
            terminalOptions.Add(emvOptionKey, forceOnlineText);
        }
        // This list overlaps the reader's key lists but is smaller, and each value must be a
        // string.
        int[] terminalKeys = { -693119209, -693122145, -693119165, -693119136, -693119183, -693119190, -693122202, -693122184 };
        try
        {
            foreach (int keyId in terminalKeys)
            {
                string key = StringTable.Get(keyId);
                if (options.ContainsKey(key))
                {
                    // The cast sits inside one try around the whole loop, so the first non-string
                    // value stops the copying. For example, if the second listed key holds an int,
                    // the first key's value is kept, the remaining keys are skipped, and the map
                    // is still sent.
                    terminalOptions.Add(key, (string)options[key]);
                }
            }
        }
        catch (Exception)
        {
        }
        // Sent even when the loop stopped early, with no error code.
        terminal.SendDeviceSettings(terminalOptions);
    }

    /// <summary>
    /// The reader path cancels application selection; the terminal path clears its menu.
    /// </summary>
    internal void ClearMenu()
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.CancelSelectApplication();
            return;
        }
        terminal.SendMenuClear();
    }

    /// <summary>
    /// The index is not range-checked here. It goes to the reader as a config index or to the
    /// terminal as a menu index.
    /// </summary>
    internal void SelectMenuItem(int index)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.SendConfigIndex(index);
            return;
        }
        terminal.SendMenuIndex(index);
    }

    /// <summary>
    /// The reader path cancels PIN entry; the terminal path sends a back input.
    /// </summary>
    internal void GoBack()
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.CancelPinEntry();
            return;
        }
        terminal.SendBackInput();
    }

    /// <summary>
    /// The reader path bypasses PIN entry; the terminal path cancels input.
    /// </summary>
    internal void CancelInput()
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.BypassPinEntry();
            return;
        }
        terminal.SendCancelInput();
    }

    /// <summary>
    /// The value passes unchanged; no digit count is checked here.
    /// </summary>
    internal void SendNumericValue(string value)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.SendTwelveDigitCode(value);
            return;
        }
        terminal.SendNumericInput(value);
    }

    /// <summary>
    /// The reader receives the flag as a generic enable flag and the terminal as a sound setting.
    /// </summary>
    internal void SetSoundEnabled(bool enabled)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.SendEnableFlag(enabled);
            return;
        }
        terminal.SendSoundEnabled(enabled);
    }

    /// <summary>
    /// Terminal-only. With the reader active, NotSupported is reported after CanRun passes.
    /// </summary>
    internal void SetEchoEnabled(bool enabled)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            SendCodeWithText(ResultCode2.NotSupported, string.Empty);
            return;
        }
        terminal.SendEchoState(enabled);
    }

    /// <summary>
    /// The reader takes the value as optional data and the terminal as a text payload.
    /// </summary>
    internal void SendTextData(string value)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.SendOptionalData(value);
            return;
        }
        terminal.SendTextPayload(value);
    }

    /// <summary>
    /// The string goes unchanged, as raw hex to the reader or as a PIN block to the terminal.
    /// </summary>
    internal void SendPinData(string value)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.SendRawHex(value);
            return;
        }
        terminal.SendPinBlock(value);
    }

    /// <summary>
    /// Terminal-only. The request is converted to a toggle state before it is sent.
    /// </summary>
    internal void SendModeRequest(ModeRequest request)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            SendCodeWithText(ResultCode2.NotSupported, string.Empty);
            return;
        }
        terminal.SendEncryptionMode(ValueConverters.ToToggleState(request));
    }

    /// <summary>
    /// The reader gets a switch flag; the terminal gets its PIN pad state.
    /// </summary>
    internal void SetPinPadEnabled(bool enabled)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.SendSwitchFlag(enabled);
            return;
        }
        terminal.SendPinPadState(enabled);
    }

    /// <summary>
    /// The text reaches the reader only. The terminal path sends the same PIN pad state as
    /// SetPinPadEnabled.
    /// </summary>
    internal void SetPinPadEnabledWithText(bool enabled, string text)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.SendSwitchFlagWithData(enabled, text);
            return;
        }
        terminal.SendPinPadState(enabled);
    }

    /// <summary>
    /// The reader path starts a card reset; the terminal path sends its session-start command.
    /// </summary>
    internal void BeginSession()
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.StartCardReset();
            return;
        }
        terminal.SendSessionStart();
    }

    /// <summary>
    /// The reader path powers off the chip card; the terminal path sends its session-end command.
    /// </summary>
    internal void EndCardSession()
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.PowerOffIcc();
            return;
        }
        terminal.SendSessionEnd();
    }

    /// <summary>
    /// The reader path wraps the text and the number into a two-entry map under StringTable keys;
    /// the terminal path passes them positionally.
    /// </summary>
    internal void SendNumberedPair(string text, int number)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            Dictionary<string, object> data = new Dictionary<string, object>();
            data.Add(StringTable.Get(-693119368), text);
            data.Add(StringTable.Get(-693119409), number);
            reader.SendPaymentRequest(data);
            return;
        }
        terminal.SendSizedText(text, number);
    }

    /// <summary>
    /// Terminal-only; the reader path reports NotSupported.
    /// </summary>
    internal void RequestValue(string value)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            SendCodeWithText(ResultCode2.NotSupported, string.Empty);
            return;
        }
        terminal.SendTextBlock(value);
    }

    /// <summary>
    /// The reader gets the value as prefixed data and the terminal as a tag payload.
    /// </summary>
    internal void SetDisplayText(string value)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.SendPrefixedData(value);
            return;
        }
        terminal.SendTagPayload(value);
    }

    /// <summary>
    /// The int-keyed map of string arrays goes either to an overload of the reader's LoadKeyTable
    /// or to the terminal's tag table loader.
    /// </summary>
    internal void SendIndexedArrays(Dictionary<int, string[]> items)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.LoadKeyTable(items);
            return;
        }
        terminal.LoadTagTable(items);
    }

    /// <summary>
    /// Reader-only. With the terminal active, NotSupported is reported only after CanRun passes, so
    /// a disconnected controller gets NotConnected instead.
    /// </summary>
    internal void SendObjectAlt(Dictionary<string, object> options)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.SendTagDictionary(options);
            return;
        }
        SendCodeWithText(ResultCode2.NotSupported, string.Empty);
    }

    /// <summary>
    /// Reader-only; the map goes to the reader's batch-continue call.
    /// </summary>
    internal void SendObjectDetails(Dictionary<string, object> options)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.SendBatchContinue(options);
            return;
        }
        SendCodeWithText(ResultCode2.NotSupported, string.Empty);
    }

    /// <summary>
    /// Reader-only; the map is handed to the reader's session-response handler.
    /// </summary>
    internal void SendObjectOptionsAlt(Dictionary<string, object> options)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.HandleSessionResponse(options);
            return;
        }
        SendCodeWithText(ResultCode2.NotSupported, string.Empty);
    }

    /// <summary>
    /// The reader path requests card data; the terminal path disables automatic mode.
    /// </summary>
    internal void StartTransactionA()
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.GetEmvCardData();
            return;
        }
        terminal.DisableAutoMode();
    }

    /// <summary>
    /// The reader path requests the card number; the terminal path enables automatic mode.
    /// </summary>
    internal void StartTransactionB()
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.GetEmvCardNumber();
            return;
        }
        terminal.EnableAutoMode();
    }

    /// <summary>
    /// The reader path starts an audio close; the terminal path resets the menu.
    /// </summary>
    internal void StartTransactionC()
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.StartAudioClose();
            return;
        }
        terminal.SendMenuReset();
    }

    /// <summary>
    /// The reader gets the value as raw TLV and the terminal as card data.
    /// </summary>
    internal void SetDeviceText(string value)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.SendRawTlv(value);
            return;
        }
        terminal.SendCardData(value);
    }

    /// <summary>
    /// The reader gets a tag query; the terminal gets a card track.
    /// </summary>
    internal void SetDeviceTextAlt(string value)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.SendTagQuery(value);
            return;
        }
        terminal.SendCardTrack(value);
    }

    /// <summary>
    /// Reader-only; the value goes on as a terminal id.
    /// </summary>
    internal void SetDisplayValue(string value)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.SendTerminalId(value);
            return;
        }
        SendCodeWithText(ResultCode2.NotSupported, string.Empty);
    }

    /// <summary>
    /// Reader-only. It calls the reader's SendTagDictionary overload for string maps, while
    /// SendObjectAlt uses the object-map overload.
    /// </summary>
    internal void SendStringSettings(Dictionary<string, string> options)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.SendTagDictionary(options);
            return;
        }
        SendCodeWithText(ResultCode2.NotSupported, string.Empty);
    }

    /// <summary>
    /// The reader path runs a device presence check; the terminal path sends its setup command.
    /// </summary>
    internal void FinishOperation()
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.CheckDeviceHere();
            return;
        }
        terminal.SendSetupCommand();
    }

    /// <summary>
    /// Reader-only. When the mode key is present, its value must be a boxed TransactionFlow. It is
    /// converted to the reader's terminal mode and written back into the caller's map with
    /// DictionaryHelper4.Set, and then the whole map goes to the reader.
    /// </summary>
    internal void ApplyTerminalMode(Dictionary<string, object> options)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            string modeKey = StringTable.Get(-693118717);
            if (options.ContainsKey(modeKey))
            {
                TransactionFlow flow;
                try
                {
                    // A wrong type fails the unbox and is reported as InvalidInput before the map
                    // is modified or sent.
                    flow = (TransactionFlow)DictionaryHelper4.Get(options, modeKey);
                }
                catch (Exception)
                {
                    SendCodeWithText(ResultCode2.InvalidInput, string.Empty);
                    return;
                }
                valsavel_universal.VASTerminalMode terminalMode = ValueConverters.ToVasTerminalMode(flow);
                DictionaryHelper4.Set(options, modeKey, terminalMode);
            }
            reader.SendAuthorizationData(options);
            return;
        }
        SendCodeWithText(ResultCode2.NotSupported, string.Empty);
    }

    /// <summary>
    /// Reader-only; the map is passed without conversion.
    /// </summary>
    internal void ApplyMode(Dictionary<string, object> options)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.SendSingleParameter(options);
            return;
        }
        SendCodeWithText(ResultCode2.NotSupported, string.Empty);
    }

    /// <summary>
    /// Reader-only. A read-mode entry, when present, is unboxed as ReadMode and replaced in the
    /// caller's map by its converted form. Unlike in ApplyTerminalMode, a wrong type here is not
    /// caught, and the exception leaves the method.
    /// </summary>
    internal void ApplyEmvConfig(Dictionary<string, object> options)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            string readModeKey = StringTable.Get(-693118331);
            if (options.ContainsKey(readModeKey))
            {
                DictionaryHelper4.Set(options, readModeKey, ValueConverters.ToReadNdefRecord((ReadMode)DictionaryHelper4.Get(options, readModeKey)));
            }
            reader.SendCardHolderData(options);
            return;
        }
        SendCodeWithText(ResultCode2.NotSupported, string.Empty);
    }

    /// <summary>
    /// Reader-only; powers the reader down.
    /// </summary>
    internal void ResetTerminal()
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.PowerDown();
            return;
        }
        SendCodeWithText(ResultCode2.NotSupported, string.Empty);
    }

    /// <summary>
    /// Reader-only; puts the reader into standby.
    /// </summary>
    internal void RestartTerminal()
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.EnterStandbyMode();
            return;
        }
        SendCodeWithText(ResultCode2.NotSupported, string.Empty);
    }

    /// <summary>
    /// Reader-only; the map is passed unchanged.
    /// </summary>
    internal void ApplyOptions(Dictionary<string, object> options)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.SendIdentity(options);
            return;
        }
        SendCodeWithText(ResultCode2.NotSupported, string.Empty);
    }

    /// <summary>
    /// Reader-only; disables account selection.
    /// </summary>
    internal void CompleteTransaction()
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.DisableAccountSelection();
            return;
        }
        SendCodeWithText(ResultCode2.NotSupported, string.Empty);
    }

    /// <summary>
    /// Reader-only. Every entry whose key starts with a StringTable prefix must hold a nested
    /// object map; if that map has an LED-mode entry, the value is unboxed as LedMode, converted
    /// and written back. The outer map, with its converted entries, then goes to the reader as a
    /// profile.
    /// </summary>
    internal void ApplyLedModes(Dictionary<string, object> options)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            // Iterates a sorted copy of the keys, so entries are processed in the default string
            // order; of two prefixed keys, the one that sorts first is converted first.
            List<string> keys = options.Keys.ToList();
            keys.Sort();
            string prefix = StringTable.Get(-693117973);
            string ledModeKey = StringTable.Get(-693117958);
            foreach (string key in keys)
            {
                if (key.StartsWith(prefix))
                {
                    // The cast requires a nested Dictionary<string, object>. Any other value under
                    // a prefixed key throws InvalidCastException out of this method.
                    Dictionary<string, object> entry = (Dictionary<string, object>)DictionaryHelper4.Get(options, key);
                    if (entry.ContainsKey(ledModeKey))
                    {
                        LedMode ledMode;
                        try
                        {
                            ledMode = (LedMode)DictionaryHelper4.Get(entry, ledModeKey);
                        }
                        catch (Exception)
                        {
                            // A bad LED mode stops processing. Entries converted earlier stay
                            // converted in the caller's map, but nothing is sent.
                            SendCodeWithText(ResultCode2.InvalidInput, string.Empty);
                            return;
                        }
                        valsavel_universal.LEDMode converted = ValueConverters.ToLedMode(ledMode);
                        DictionaryHelper4.Set(entry, ledModeKey, converted);
                        // Writing the entry back under the same key keeps the outer map pointing
                        // at the updated nested map.
                        DictionaryHelper4.Set(options, key, entry);
                    }
                }
            }
            reader.SendProfile(options);
            return;
        }
        SendCodeWithText(ResultCode2.NotSupported, string.Empty);
    }

    internal void SetLedValue(string value)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.SelectDevice(value);
            return;
        }
        SendCodeWithText(ResultCode2.NotSupported, string.Empty);
    }

    /// <summary>
    /// In reader mode, answers from the reader's session key. With the terminal active, it reports
    /// NotSupported and returns false, so false alone does not mean disconnected. No CanRun check
    /// runs here, so a missing device does not throw in reader mode.
    /// </summary>
    internal bool IsConnected()
    {
        if (useReader)
        {
            return reader.HasSessionKey();
        }
        SendCodeWithText(ResultCode2.NotSupported, string.Empty);
        return false;
    }

    /// <summary>
    /// Like IsConnected, it skips CanRun: reader mode clears the session, and terminal mode reports
    /// NotSupported.
    /// </summary>
    internal void ReleaseDevice()
    {
        if (useReader)
        {
            reader.ClearSession();
            return;
        }
        SendCodeWithText(ResultCode2.NotSupported, string.Empty);
    }

    /// <summary>
    /// Reader-only. It resends prefixed data, the counterpart of SetDisplayText's reader path.
    /// </summary>
    internal void SetDeviceValue(string value)
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.ResendPrefixedData(value);
            return;
        }
        SendCodeWithText(ResultCode2.NotSupported, string.Empty);
    }

    /// <summary>
    /// Reader-only; stops the Bluetooth link.
    /// </summary>
    internal void CloseDevice()
    {
        if (!CanRun())
        {
            return;
        }
        if (useReader)
        {
            reader.StopBluetooth();
            return;
        }
        SendCodeWithText(ResultCode2.NotSupported, string.Empty);
    }

    /// <summary>
    /// Uses a Task on the default scheduler instead of a dedicated thread. An exception inside it
    /// stays on the discarded Task rather than escaping a thread.
    /// </summary>
    internal void SendFlagTextAsync(bool flag, string text)
    {
        new Task(new FlagTextTaskCaller { Owner = this, Flag = flag, Text = text }.Invoke).Start();
    }

    /// <summary>
    /// Task-based like SendFlagTextAsync, but carrying a string map.
    /// </summary>
    internal void SendStringMapAsync(Dictionary<string, string> options)
    {
        new Task(new StringMapTaskCaller { Owner = this, Options = options }.Invoke).Start();
    }

    /// <summary>
    /// Bodies for the RunDeviceStep threads. Each one looks up GetDevice when the thread runs, not
    /// when the step was requested, so a SetDevice call in between decides which device is called.
    /// </summary>
    private void CallDisplay()
    {
        GetDevice().Display();
    }

    private void CallPrint()
    {
        GetDevice().Print();
    }

    private void CallLog()
    {
        GetDevice().Log();
    }

    private void CallWrite()
    {
        GetDevice().Write();
    }

    private void CallRead()
    {
        GetDevice().Read();
    }

    private void CallSet()
    {
        GetDevice().Set();
    }

    private void CallGet()
    {
        GetDevice().Get();
    }

    private void CallUpdate()
    {
        GetDevice().Update();
    }

    private void CallAsk()
    {
        GetDevice().Ask();
    }

    private void CallFlash()
    {
        GetDevice().Flash();
    }

    private void CallBegin()
    {
        GetDevice().Begin();
    }

    private void CallPlay()
    {
        GetDevice().Play();
    }

    private void CallEnd()
    {
        GetDevice().End();
    }

    private void CallPrepare()
    {
        GetDevice().Prepare();
    }

    private void CallWait()
    {
        GetDevice().Wait();
    }

    private void CallClear()
    {
        GetDevice().Clear();
    }

    private void CallAlert()
    {
        GetDevice().Alert();
    }

    private void CallReset()
    {
        GetDevice().Reset();
    }

    /// <summary>
    /// Each caller class captures one call's arguments and the owning controller in public fields,
    /// so a parameterless Invoke can serve as the thread's start method. The object initializer
    /// sets the fields once before Start, and the controller does not touch them afterwards.
    /// </summary>
    private sealed class QvStringCaller
    {
        public CommandType Command;
        public string Text;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Display(Command, Text);
        }
    }

    private sealed class BoolCaller
    {
        public bool Flag;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Print(Flag);
        }
    }

    private sealed class BoolStringMapCaller
    {
        public bool Flag;
        public Dictionary<string, string> Options;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Log(Flag, Options);
        }
    }

    private sealed class StringListCaller
    {
        public List<string> Items;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Display(Items);
        }
    }

    private sealed class RecordCaller
    {
        public CapkRecord Record;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Display(Record);
        }
    }

    private sealed class StringArrayCaller
    {
        public string[] Items;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Display(Items);
        }
    }

    private sealed class CountCaller
    {
        public AccountSelection Selection;
        public int Number;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Display(Selection, Number);
        }
    }

    private sealed class StringMapCaller
    {
        public Dictionary<string, string> Options;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Display(Options);
        }
    }

    private sealed class BoolStringIntCaller
    {
        public bool Flag;
        public string Text;
        public int Number;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Display(Flag, Text, Number);
        }
    }

    private sealed class ObjectMapCaller
    {
        public BufferMode Mode;
        public Dictionary<string, object> Options;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Display(Mode, Options);
        }
    }

    /// <summary>
    /// Used by SendDeviceText; it forwards to Read, while the similarly named StringCaller2
    /// forwards to Alert.
    /// </summary>
    private sealed class StringCaller
    {
        public string Text;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Read(Text);
        }
    }

    private sealed class RecordTextCaller
    {
        public string Text;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Ask(Text);
        }
    }

    private sealed class StringArrayAltCaller
    {
        public string[] Items;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Print(Items);
        }
    }

    private sealed class FlagAltCaller
    {
        public bool Flag;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Set(Flag);
        }
    }

    private sealed class RequestCaller
    {
        public CardRequest Request;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Display(Request);
        }
    }

    private sealed class FlagTextCaller
    {
        public bool Flag;
        public string Text;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Display(Flag, Text);
        }
    }

    private sealed class StringMapAltCaller
    {
        public Dictionary<string, string> Options;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Print(Options);
        }
    }

    private sealed class TextCaller
    {
        public string Text;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Set(Text);
        }
    }

    private sealed class FlagCaller
    {
        public bool Flag;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Write(Flag);
        }
    }

    private sealed class ProcessCaller
    {
        public BatteryLevel Level;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Display(Level);
        }
    }

    private sealed class FlagBoolCaller
    {
        public bool Flag;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Get(Flag);
        }
    }

    private sealed class StringValueCaller
    {
        public string Text;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Print(Text);
        }
    }

    private sealed class IndexedTextCaller
    {
        public Dictionary<int, string> Items;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Display(Items);
        }
    }

    private sealed class ItemTextCaller
    {
        public TlvStatus Item;
        public string Text;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Display(Item, Text);
        }
    }

    private sealed class StringPayloadCaller
    {
        public string Text;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Get(Text);
        }
    }

    private sealed class StringCaller2
    {
        public string Text;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Alert(Text);
        }
    }

    /// <summary>
    /// Carries the error codes from SendCodeWithText; Display receives the code and the text.
    /// </summary>
    private sealed class CodeTextCaller
    {
        public ResultCode2 Code;
        public string Text;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Display(Code, Text);
        }
    }

    private sealed partial class TransactionOptionsCaller
    {
        /// <summary>
        /// Arguments for ExecuteTransactionWithOptions; Options is null when the call came through
        /// ExecuteTransaction.
        /// </summary>
        public CardCheckResult Result;
        public Dictionary<string, string> Options;
        public TerminalController Owner;
    }

    private sealed class TextValueCaller
    {
        public string Text;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Display(Text);
        }
    }

    private sealed class PayloadCaller
    {
        public string Text;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Write(Text);
        }
    }

    private sealed class ItemCaller
    {
        public TlvStatus Item;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Display(Item);
        }
    }

    private sealed class DataCaller
    {
        public DisplayMessage Message;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Display(Message);
        }
    }

    private sealed class StringMapOptionsCaller
    {
        public Dictionary<string, string> Options;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Log(Options);
        }
    }

    private sealed class EnabledCaller
    {
        public bool Flag;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Read(Flag);
        }
    }

    private sealed class FlagTextAltCaller
    {
        public bool Flag;
        public string Text;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Read(Flag, Text);
        }
    }

    private sealed class MessageCaller
    {
        public string Text;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Log(Text);
        }
    }

    private sealed class FlaggedTextCaller
    {
        public bool Flag;
        public string Text;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Print(Flag, Text);
        }
    }

    private sealed class ItemMapCaller
    {
        public Dictionary<string, TlvStatus> Items;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Display(Items);
        }
    }

    private sealed class TextRequestCaller
    {
        public string Text;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Update(Text);
        }
    }

    private sealed class RequestOptionsCaller
    {
        public CardRequest Request;
        public Dictionary<string, string> Options;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Display(Request, Options);
        }
    }

    private sealed class TextRequestPairCaller
    {
        public ModeSelector Selector;
        public string Text;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Display(Selector, Text);
        }
    }

    private sealed class PaymentCaller
    {
        public bool Flag;
        public string Text;
        public string SecondText;
        public int Number;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Display(Flag, Text, SecondText, Number);
        }
    }

    private sealed class FlaggedTextAltCaller
    {
        public bool Flag;
        public string Text;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Log(Flag, Text);
        }
    }

    private sealed class ObjectMapRequestCaller
    {
        public Dictionary<string, object> Options;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Display(Options);
        }
    }

    private sealed class RecordListCaller
    {
        public List<CapkRecord> Records;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Display(Records);
        }
    }

    private sealed class FlaggedTextRequestCaller
    {
        public bool Flag;
        public string Text;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Write(Flag, Text);
        }
    }

    private sealed class OptionRequestCaller
    {
        public ColorCode Color;
        public Dictionary<string, object> Options;
        public TerminalController Owner;

        internal void Invoke()
        {
            Owner.GetDevice().Display(Color, Options);
        }
    }

    private sealed partial class FlagTextTaskCaller
    {
        /// <summary>
        /// Arguments for SendFlagTextAsync; this caller runs on a Task rather than a dedicated
        /// thread.
        /// </summary>
        public bool Flag;
        public string Text;
        public TerminalController Owner;
    }

    private sealed partial class StringMapTaskCaller
    {
        /// <summary>
        /// Arguments for SendStringMapAsync, which also runs on a Task.
        /// </summary>
        public Dictionary<string, string> Options;
        public TerminalController Owner;
    }

    private sealed partial class CheckCardModeCaller
    {
        /// <summary>
        /// Mode from StartCardCheck, still in the EmvSwipeApi type with no conversion.
        /// </summary>
        public EmvSwipeApi.CheckCardMode Mode;
        public TerminalController Owner;
    }

    private sealed partial class ModeCaller
    {
        /// <summary>
        /// Flag from ConfigureMode.
        /// </summary>
        public bool Flag;
        public TerminalController Owner;
    }

    private sealed partial class FlaggedOptionsCaller
    {
        /// <summary>
        /// Flag and options from ConfigureModeWithOptions.
        /// </summary>
        public bool Flag;
        public Dictionary<string, string> Options;
        public TerminalController Owner;
    }

    private sealed partial class FlaggedMapCaller
    {
        /// <summary>
        /// Flag and options from ConfigureFeature; same field shape as FlaggedOptionsCaller, but a
        /// separate class with its own Invoke.
        /// </summary>
        public bool Flag;
        public Dictionary<string, string> Options;
        public TerminalController Owner;
    }
}
