/*
 * Shared controller for a card reader reached over audio, Bluetooth, USB or serial links: callers
 * get it through GetInstance, install a device callback and an optional listener, then call
 * commands. Most commands first pass CanStartOperation, which checks DeviceState and the link and
 * reports a ResultCode instead of running when it refuses; accepted commands go to the
 * CardCommander. Results travel back through the Raise, Run and Notify methods, each calling the
 * device callback or listener on a new Task so callers never block. The session id and key are
 * kept here, the key mirrored into ReaderSession's static encryption fields, and both are cleared
 * when a link connects or goes idle.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using LORBETIX_BLUETOOTH;

internal sealed partial class ReaderController
{
    /// <summary>
    /// Callback object that receives every result and event. The Raise and Notify methods look it
    /// up when their task runs, not when they are called, so a device replaced through SetDevice in
    /// between gets the callback.
    /// </summary>
    private IDeviceCommands device;
    /// <summary>
    /// Optional second receiver, used only by the RaiseListenerNotify overloads; when it is null
    /// the string overload reports CALLBACK_NOT_DEFINED to the device instead.
    /// </summary>
    private INotifier listener;
    /// <summary>
    /// Runs accepted commands and tracks which kind of link, if any, is running; a GetRequest value
    /// of ReaderKind.None is what lets the link-starting methods proceed.
    /// </summary>
    private CardCommander commander;
    /// <summary>
    /// Replaced with a new instance each time an audio session starts; IsReadyForCommand asks it
    /// for readiness while the audio link is active.
    /// </summary>
    private AudioChannel audioChannel;
    private AccessoryLink accessoryLink;
    /// <summary>
    /// USB execution context: StartUsbSession passes it to the worker, StartUsbConnection asks it
    /// to connect and ConnectUsbAsync prepares it.
    /// </summary>
    private ExecutionContext context;
    /// <summary>
    /// Serialises ProcessQueueAsync's stop phase so two concurrent calls cannot both move into
    /// STATE_AUDIO_STOPPING and stop the request and response twice.
    /// </summary>
    private readonly object stateLock;
    /// <summary>
    /// Guards activeRequest and activeResponse inside SetActiveRequest and SetActiveResponse, so
    /// the test that both halves match always sees a consistent pair whichever half arrives last.
    /// </summary>
    private readonly object requestLock;
    /// <summary>
    /// Current DeviceState, written only through ChangeState; CanStartOperation and the audio start
    /// and stop methods decide from it which calls to refuse.
    /// </summary>
    private DeviceState state;
    private bool firstDevice;
    /// <summary>
    /// This request and the response below start listening only once both are set and match; both
    /// are reset to null when an audio session starts and when it finishes stopping.
    /// </summary>
    private AudioRequest activeRequest;
    private AudioResponse activeResponse;
    /// <summary>
    /// Consulted by CanStartOperation only while busy is true, to refuse commands with
    /// ERROR_DEVICE_NOT_CONNECTED when the link is down.
    /// </summary>
    private LinkMonitor connectionMonitor;
    private bool busy;
    /// <summary>
    /// Cleared by ConnectAccessory; ReadCardAsync reads it after the Bluetooth execution ends to
    /// choose between closing the accessory link and returning to idle.
    /// </summary>
    private bool disconnectRequested;
    /// <summary>
    /// Set to a SessionMode by several tag and TLV commands just before they are handed to the
    /// commander, so the mode is already in place when the commander runs.
    /// </summary>
    internal SessionMode pendingOperation;
    /// <summary>
    /// Both session strings start empty and return to empty in ResetSession; an empty key means no
    /// encrypted channel, as HasSessionKey reports.
    /// </summary>
    private string sessionId = string.Empty;
    private string sessionKey = string.Empty;

    /// <summary>
    /// Private so the only instance comes from GetInstance. The commander, accessory link and
    /// context each receive this controller, and ResetSession runs last so ReaderSession's static
    /// encryption fields start cleared whatever they held before.
    /// </summary>
    private ReaderController()
    {
        this.firstDevice = true;
        this.commander = new CardCommander(this);
        this.accessoryLink = new AccessoryLink(this);
        this.context = new ExecutionContext(this);
        // ChangeState takes no lock, so calling it before the two lock objects below are created
        // is harmless.
        this.ChangeState(DeviceState.STATE_INITIALIZING);
        this.stateLock = new object();
        this.requestLock = new object();
        this.activeRequest = null;
        this.activeResponse = null;
        this.busy = false;

        this.ResetSession();
    }

    /// <summary>
    /// Lazily created singleton; instanceLock makes creation in GetInstance happen once even when
    /// several threads ask at the same time.
    /// </summary>
    private static ReaderController instance = null;
    private static readonly object instanceLock = new object();

    internal static bool debugMode = false;

    /// <summary>
    /// Static record of the last amount passed to RaiseSend(double); ResetAmountAndStart sets it
    /// back to zero before starting background work.
    /// </summary>
    internal static double lastAmount = 0d;

    private void Trace(string str)
    {
    }

    /// <summary>
    /// Takes the lock on every call, not only the first, so the null check and the creation are
    /// always atomic; every later call returns the same object.
    /// </summary>
    internal static ReaderController GetInstance()
    {
        lock (instanceLock)
        {
            if (instance == null)
            {
                instance = new ReaderController();
            }
            return instance;
        }
    }

    internal IDeviceCommands GetDevice()
    {
        return this.device;
    }

    internal void SetDevice(IDeviceCommands o)
    {
        this.device = o;
        if (this.firstDevice)
        {
            this.firstDevice = false;
        }
    }

    internal INotifier GetListener()
    {
        return this.listener;
    }

    internal void SetListener(INotifier o)
    {
        this.listener = o;
    }

    /// <summary>
    /// The trace text is built from the old state before the assignment, so it describes the
    /// transition. No transition is validated: any state may follow any other.
    /// </summary>
    internal void ChangeState(DeviceState dt)
    {
        this.Trace(StringTable.Get(-693136088) + this.state + StringTable.Get(-693136121) + dt);
        this.state = dt;
    }

    /// <summary>
    /// Gate for commands: returns true to proceed, or false after reporting exactly one ResultCode
    /// through ReportResult. Checks run in a fixed order and the first failure wins: a missing
    /// device throws when ifDeviceBusy is set, then an uninitialised state, then busy start or
    /// connect states when ifIdle, then busy stop or disconnect states when ifNotIdle, then the
    /// link check. Example: StartAudioSession passes (true, true, false, true, true, true), so
    /// during STATE_BLUETOOTH_CONNECTING it reports ERROR_BLUETOOTH_BUSY_CONNECTING and returns
    /// false.
    /// </summary>
    internal bool CanStartOperation(bool ifDeviceBusy, bool checkState, bool ifAudio, bool ifNotAudio, bool ifIdle, bool ifNotIdle)
    {
        if (ifDeviceBusy && GetDevice() == null)
        {
            throw new NullReferenceException(StringTable.Get(-693123713));
        }
        // default(DeviceState) is the enum's zero value, which is treated here as not initialised.
        if (checkState && state == default(DeviceState))
        {
            ReportResult(ResultCode.ERROR_DEVICE_NOT_INITIALIZED, string.Empty);
            return false;
        }
        if (ifIdle)
        {
            if (state == DeviceState.STATE_AUDIO_STARTING)
            {
                ReportResult(ResultCode.ERROR_AUDIO_BUSY_STARTING, string.Empty);
                return false;
            }
            if (state == DeviceState.STATE_BLUETOOTH_CONNECTING)
            {
                ReportResult(ResultCode.ERROR_BLUETOOTH_BUSY_CONNECTING, string.Empty);
                return false;
            }
        }
        if (ifNotIdle)
        {
            if (state == DeviceState.STATE_AUDIO_STOPPING)
            {
                ReportResult(ResultCode.ERROR_AUDIO_BUSY_STOPPING, string.Empty);
                return false;
            }
            if (state == DeviceState.STATE_BLUETOOTH_DISCONNECTING)
            {
                ReportResult(ResultCode.ERROR_BLUETOOTH_BUSY_DISCONNECTING, string.Empty);
                return false;
            }
        }
        // ifNotAudio is looked at only when ifAudio is false. With ifAudio the link is checked
        // only while the commander is running an audio request; with ifNotAudio it is checked for
        // any request. Either way the monitor is asked only while busy is true, because && stops
        // at the first false operand.
        if (ifAudio)
        {
            if (this.commander.GetRequest() == ReaderKind.Audio && this.busy && !this.connectionMonitor.IsConnected())
            {
                ReportResult(ResultCode.ERROR_DEVICE_NOT_CONNECTED, string.Empty);
                return false;
            }
        }
        else if (ifNotAudio && this.busy && !this.connectionMonitor.IsConnected())
        {
            ReportResult(ResultCode.ERROR_DEVICE_NOT_CONNECTED, string.Empty);
            return false;
        }
        return true;
    }

    internal bool IsBusy()
    {
        return this.busy;
    }

    /// <summary>
    /// While this flag is true, CanStartOperation also requires connectionMonitor to report a live
    /// link before accepting a command.
    /// </summary>
    internal void SetBusy(bool busy)
    {
        this.busy = busy;
    }

    /// <summary>
    /// Leaves parsing of the TLV text entirely to TlvParser2 and returns its dictionary unchanged.
    /// </summary>
    internal static Dictionary<string, string> ParseKeyValues(string tArr)
    {
        return TlvParser2.Parse(tArr);
    }

    /// <summary>
    /// Concatenates tag, length and value for each entry whose key and value both pass
    /// ByteConverter.IsHex; any other entry is skipped without error. Keys are sorted first with
    /// the default string comparer, so the output does not depend on dictionary order. Example:
    /// {9F02: 000000001000, 5a: 12ab} sorts to 5a then 9F02 and yields 5a, ToLengthHex(2), 12ab,
    /// then 9F02, ToLengthHex(6), 000000001000. An empty dictionary gives an empty string.
    /// </summary>
    internal static string BuildSignedPayload(Dictionary<string, string> theDict)
    {
        string hexString = string.Empty;

        List<string> _sortlist = theDict.Keys.ToList();
        _sortlist.Sort();

        for (int i = 0; i < _sortlist.Count; i++)
        {
            string tag_name_s = _sortlist[i];
            if (ByteConverter.IsHex(tag_name_s))
            {
                string val1 = DictionaryHelper.GetValue(theDict, tag_name_s);
                if (ByteConverter.IsHex(val1))
                {
                    // The length passed on is the character count halved with integer division: 12
                    // characters give 6, and 5 would give 2.
                    hexString = hexString + tag_name_s + ByteConverter.ToLengthHex(val1.Length / 2) + val1;
                }
            }
        }
        // Upper-casing is applied once to the whole result, so lower-case tags and values in the
        // input come out upper-case, e.g. 5a12ab becomes 5A...12AB.
        return hexString.ToUpperInvariant();
    }

    /// <summary>
    /// Stores the request and, when it is a swipe-card random-number request and the stored
    /// response carries the random-number option, starts listening. SetActiveResponse applies the
    /// same test from the other side, so the order in which the two halves arrive does not matter;
    /// each call that leaves a matching pair calls StartListening.
    /// </summary>
    internal void SetActiveRequest(AudioRequest crgpObj)
    {
        lock (requestLock)
        {
            this.activeRequest = crgpObj;
            if (this.activeRequest != null && activeResponse != null && this.activeRequest.GetRequestType() == AudioRequest.RequestType.RANDOM_NUMBER_TYPE_SWIPE_CARD
                && activeResponse.GetOption() == AudioResponse.ResponseOption.DATABS_STARTTP_OPTION_RANDOM_NUMBER)
            {
                StartListening();
            }
        }
    }

    /// <summary>
    /// Mirror of SetActiveRequest; holding requestLock here too keeps a concurrent request update
    /// from slipping between the assignment and the match test.
    /// </summary>
    internal void SetActiveResponse(AudioResponse o)
    {
        lock (requestLock)
        {
            this.activeResponse = o;
            if (this.activeRequest != null && activeResponse != null && this.activeRequest.GetRequestType() == AudioRequest.RequestType.RANDOM_NUMBER_TYPE_SWIPE_CARD
                && activeResponse.GetOption() == AudioResponse.ResponseOption.DATABS_STARTTP_OPTION_RANDOM_NUMBER)
            {
                StartListening();
            }
        }
    }

    /// <summary>
    /// Stops an active audio exchange in two phases. Under stateLock it gives up if a stop is
    /// already in progress, otherwise sets STATE_AUDIO_STOPPING and asks the response and then the
    /// request to stop; outside the lock it waits for them to wind down and then lets
    /// StopAudioAsync finish the teardown. As an async void method it gives callers nothing to
    /// await.
    /// </summary>
    internal async void ProcessQueueAsync()
    {
        lock (stateLock)
        {
            if (GetDevice() == null)
            {
                throw new NullReferenceException(StringTable.Get(-693123713));
            }
            Trace(StringTable.Get(-693135985));
            if (state == DeviceState.STATE_AUDIO_STOPPING)
            {
                return;
            }
            Trace(StringTable.Get(-693136029));
            ChangeState(DeviceState.STATE_AUDIO_STOPPING);
            // Each stop call has its own empty catch so a failure stopping the response does not
            // skip stopping the request.
            try
            {
                if (activeResponse != null)
                {
                    activeResponse.Stop();
                }
            }
            catch (Exception)
            {
            }
            try
            {
                if (activeRequest != null)
                {
                    activeRequest.Stop();
                }
            }
            catch (Exception)
            {
            }
        }
        // Polls every 50 ms only while both objects exist and both report active; as soon as
        // either is null or inactive the wait ends. The wait runs outside stateLock, so a second
        // call is not held up and simply returns on seeing STATE_AUDIO_STOPPING.
        while (activeResponse != null && activeRequest != null && activeResponse.IsActive() && activeRequest.IsActive())
        {
            await Task.Delay(50);
        }
        // StopAudioAsync passes false for ifIdle and ifNotIdle to its gate, so it is not refused
        // even though the state is now STATE_AUDIO_STOPPING.
        StopAudioAsync();
    }

    /// <summary>
    /// The four link starters from here differ only in ReaderKind and which StartWorker argument
    /// they fill: the two memory streams or a BluetoothPort for Bluetooth, the USB context, or
    /// serial options with channel, sink, reset flag and data.
    /// </summary>
    internal void SendData(MemoryStream _fakeButtonMemoryStream, MemoryStream _swipeMemoryStream)
    {
        this.commander.StartWorker(ReaderKind.Bluetooth, _fakeButtonMemoryStream, null, _swipeMemoryStream, null, null, null, false, null, null, null, null);
    }

    internal void ConnectBluetooth(BluetoothPort b)
    {
        this.commander.StartWorker(ReaderKind.Bluetooth, null, null, null, null, null, null, false, null, null, b, null);
    }

    internal void StartUsbSession()
    {
        this.commander.StartWorker(ReaderKind.Usb, null, null, null, null, null, null, false, null, null, null, this.context);
    }

    internal void ExecuteTransaction(SessionOptions options, Channel channel, ResponseSink sink, bool resetFlag, object data)
    {
        this.commander.StartWorker(ReaderKind.Serial, null, null, null, options, channel, sink, resetFlag, data, null, null, null);
    }

    /// <summary>
    /// The state becomes STATE_AUDIO_STARTED before the notification task starts, so anything the
    /// callback triggers already sees the session as started.
    /// </summary>
    private void StartListening()
    {
        this.ChangeState(DeviceState.STATE_AUDIO_STARTED);
        new Task(new Action(this.NotifyReceive)).Start();
    }

    /// <summary>
    /// Last step of an audio stop: returns to STATE_IDLE and tells the device through NotifyStart
    /// on a separate task.
    /// </summary>
    private void StopListening()
    {
        this.ChangeState(DeviceState.STATE_IDLE);
        new Task(new Action(this.NotifyStart)).Start();
    }

    /// <summary>
    /// Like every Raise method, schedules the device call on a new Task and returns at once. The
    /// device is looked up when the task runs, and separate tasks are not ordered, so two Raise
    /// calls made back to back may reach the device in either order.
    /// </summary>
    internal void RaiseSend(List<string> items)
    {
        new Task(() => GetDevice().Send(items)).Start();
    }

    /// <summary>
    /// Order matters: the state becomes STATE_BLUETOOTH_CONNECTED and the session is cleared before
    /// the notification task starts, so the callback never sees an encryption key from a previous
    /// link.
    /// </summary>
    internal void OnBluetoothConnected()
    {
        this.ChangeState(DeviceState.STATE_BLUETOOTH_CONNECTED);
        this.ResetSession();
        new Task(new Action(this.NotifyStop)).Start();
    }

    /// <summary>
    /// Called from ReadCardAsync when a disconnect was requested; the session is dropped before the
    /// state returns to STATE_IDLE and the device is told through NotifyEnable.
    /// </summary>
    internal void ResetToIdle()
    {
        this.ResetSession();
        this.ChangeState(DeviceState.STATE_IDLE);
        new Task(new Action(this.NotifyEnable)).Start();
    }

    internal void RunDisplayTaskAsync()
    {
        new Task(new Action(this.NotifyDisable)).Start();
    }

    internal void RunStopTaskAsync()
    {
        new Task(new Action(this.NotifyReset)).Start();
    }

    internal void RaiseReceive(List<string> rData)
    {
        new Task(() => GetDevice().Receive(rData)).Start();
    }

    /// <summary>
    /// Unlike most Run methods, this one and RunFinishTaskAsync clear the session id and key before
    /// notifying.
    /// </summary>
    internal void RunPrintTaskAsync()
    {
        this.ResetSession();
        new Task(new Action(this.NotifyClear)).Start();
    }

    internal void RunFinishTaskAsync()
    {
        this.ResetSession();
        new Task(new Action(this.NotifyRefresh)).Start();
    }

    internal void RunLogTaskAsync()
    {
        new Task(new Action(this.NotifyShow)).Start();
    }

    internal void RunCancelTaskAsync()
    {
        new Task(new Action(this.NotifyHide)).Start();
    }

    /// <summary>
    /// USB counterpart of OnBluetoothConnected, with the same order of state change, session reset
    /// and notification.
    /// </summary>
    internal void OnUsbConnected()
    {
        this.ChangeState(DeviceState.STATE_USB_CONNECTED);
        this.ResetSession();
        new Task(new Action(this.NotifyAttach)).Start();
    }

    /// <summary>
    /// USB counterpart of ResetToIdle: session first, then STATE_IDLE, then NotifyDetach on its own
    /// task.
    /// </summary>
    internal void ResetUsbToIdle()
    {
        this.ResetSession();
        this.ChangeState(DeviceState.STATE_IDLE);
        new Task(new Action(this.NotifyDetach)).Start();
    }

    internal void RaiseSend(valsavel_universal.CheckCardMode mode)
    {
        new Task(() => GetDevice().Send(mode)).Start();
    }

    internal void RunCheckTaskAsync()
    {
        new Task(new Action(this.NotifyConnect)).Start();
    }

    internal void RunWaitTaskAsync()
    {
        new Task(new Action(this.NotifyDisconnect)).Start();
    }

    internal void RunEjectTaskAsync()
    {
        new Task(new Action(this.NotifyPrompt)).Start();
    }

    internal void RunResetTaskAsync()
    {
        new Task(new Action(this.NotifyCancel)).Start();
    }

    internal void RunSyncTaskAsync()
    {
        new Task(new Action(this.NotifyConfirm)).Start();
    }

    internal void RaiseSend(DisplayMessage2 message)
    {
        new Task(() => GetDevice().Send(message)).Start();
    }

    internal void RaiseSend(int value)
    {
        new Task(() => GetDevice().Send(value)).Start();
    }

    internal void RunKeyTaskAsync()
    {
        new Task(new Action(this.NotifyAbort)).Start();
    }

    internal void RaiseSend(string str)
    {
        new Task(() => GetDevice().Send(str)).Start();
    }

    internal void RunReadTaskAsync()
    {
        new Task(new Action(this.NotifyFlush)).Start();
    }

    internal void RaiseSend(PinEntryMethod method)
    {
        new Task(() => GetDevice().Send(method)).Start();
    }

    internal void RaiseSend(int value, bool flag)
    {
        new Task(() => GetDevice().Send(value, flag)).Start();
    }

    internal void RaiseSend(List<string> items, bool encrypted)
    {
        new Task(() => GetDevice().Send(items, encrypted)).Start();
    }

    internal void RunSignTaskAsync()
    {
        new Task(new Action(this.NotifyPause)).Start();
    }

    internal void RunVerifyTaskAsync()
    {
        new Task(new Action(this.NotifyVerify)).Start();
    }

    internal void RaiseReceive(string str)
    {
        new Task(() => GetDevice().Receive(str)).Start();
    }

    internal void RaiseSend(Dictionary<string, string> data)
    {
        new Task(() => GetDevice().Send(data)).Start();
    }

    internal void RaiseSend(bool result)
    {
        new Task(() => GetDevice().Send(result)).Start();
    }

    internal void RaiseSend(bool result, Dictionary<string, string> res)
    {
        new Task(() => GetDevice().Send(result, res)).Start();
    }

    internal void RaiseStart(string str)
    {
        new Task(() => GetDevice().Start(str)).Start();
    }

    internal void RaiseReceive(bool result)
    {
        new Task(() => GetDevice().Receive(result)).Start();
    }

    internal void RaiseSend(ApplicationEntry entry)
    {
        new Task(() => GetDevice().Send(entry)).Start();
    }

    internal void RaiseSend(List<ApplicationEntry> l)
    {
        new Task(() => GetDevice().Send(l)).Start();
    }

    internal void SetSessionState(string str)
    {
        new Task(() => GetDevice().Stop(str)).Start();
    }

    internal void RaiseSend(CardCheckMode mode, Dictionary<string, string> data)
    {
        new Task(() => GetDevice().Send(mode, data)).Start();
    }

    internal void RaiseReceive(Dictionary<string, string> data)
    {
        new Task(() => GetDevice().Receive(data)).Start();
    }

    internal void RaiseStart(bool result)
    {
        new Task(() => GetDevice().Start(result)).Start();
    }

    internal void RaiseStop(bool result)
    {
        new Task(() => GetDevice().Stop(result)).Start();
    }

    internal void RaiseSend(bool result, string str)
    {
        new Task(() => GetDevice().Send(result, str)).Start();
    }

    internal void RaiseReceive(bool result, string str)
    {
        new Task(() => GetDevice().Receive(result, str)).Start();
    }

    internal void RaiseStart(bool result, string str)
    {
        new Task(() => GetDevice().Start(result, str)).Start();
    }

    internal void RaiseSend(string[] propertyList)
    {
        new Task(() => GetDevice().Send(propertyList)).Start();
    }

    /// <summary>
    /// The closure objects carry the argument and this controller into the task; the work happens
    /// in their Run method when the task executes, not during this call.
    /// </summary>
    internal void SetSessionKeyText(string str)
    {
        new Task(new Action(new TextClosure() { owner = this, text = str }.Run)).Start();
    }

    internal void RaiseNotice(Dictionary<string, string> data)
    {
        new Task(new Action(new DictionaryNoticeClosure() { owner = this, data = data }.Run)).Start();
    }

    internal void RaiseNotice(string[] propertyList)
    {
        new Task(new Action(new StringArrayNoticeClosure() { owner = this, values = propertyList }.Run)).Start();
    }

    internal void RaiseToggle(bool result)
    {
        new Task(new Action(new BoolClosure7() { owner = this, value = result }.Run)).Start();
    }

    internal void RaiseSwitch(bool result)
    {
        new Task(new Action(new BoolClosure4() { owner = this, value = result }.Run)).Start();
    }

    /// <summary>
    /// Both the action and the count travel in one closure object, so they reach Run as a pair.
    /// </summary>
    internal void RaiseCardAction(CardAction action, int count)
    {
        new Task(new Action(new NmIntClosure() { owner = this, action = action, count = count }.Run)).Start();
    }

    internal void RaiseSignal(bool result)
    {
        new Task(new Action(new BoolNoticeClosure() { owner = this, value = result }.Run)).Start();
    }

    internal void RaiseReceive(bool result, Dictionary<string, string> data)
    {
        new Task(() => GetDevice().Receive(result, data)).Start();
    }

    internal void RaiseStart(bool result, Dictionary<string, string> data)
    {
        new Task(() => GetDevice().Start(result, data)).Start();
    }

    internal void RaiseDisable(bool result, Dictionary<string, string> data)
    {
        new Task(() => GetDevice().Disable(result, data)).Start();
    }

    internal void RaiseReset(bool result, Dictionary<string, string> data)
    {
        new Task(() => GetDevice().Reset(result, data)).Start();
    }

    internal void RaiseAttach(bool result)
    {
        new Task(() => GetDevice().Attach(result)).Start();
    }

    internal void RaiseStop(bool result, Dictionary<string, string> data)
    {
        new Task(() => GetDevice().Stop(result, data)).Start();
    }

    internal void RaiseDetach(bool result)
    {
        new Task(() => GetDevice().Detach(result)).Start();
    }

    internal void RaiseStop(Dictionary<string, string> data)
    {
        new Task(() => GetDevice().Stop(data)).Start();
    }

    internal void RaiseSend(CardCheckMode mode, string str)
    {
        new Task(() => GetDevice().Send(mode, str)).Start();
    }

    internal void RaiseClear(bool result, Dictionary<string, string> data)
    {
        new Task(() => GetDevice().Clear(result, data)).Start();
    }

    internal void RaiseSend(BufferSource source, Dictionary<string, object> data)
    {
        new Task(() => GetDevice().Send(source, data)).Start();
    }

    internal void RaiseReset(bool result)
    {
        new Task(() => GetDevice().Reset(result)).Start();
    }

    internal void RaiseSend(ReturnCode code, string str)
    {
        new Task(() => GetDevice().Send(code, str)).Start();
    }

    internal void RaiseSend(AccountType accountType, Dictionary<string, string> data)
    {
        new Task(() => GetDevice().Send(accountType, data)).Start();
    }

    internal void RaiseClear(bool result)
    {
        new Task(() => GetDevice().Clear(result)).Start();
    }

    internal void RaiseEnable(bool result, Dictionary<string, string> data)
    {
        new Task(() => GetDevice().Enable(result, data)).Start();
    }

    internal void RaiseSend(ReaderState readerState)
    {
        new Task(() => GetDevice().Send(readerState)).Start();
    }

    internal void RaiseSend(Dictionary<string, object> data)
    {
        new Task(() => GetDevice().Send(data)).Start();
    }

    internal void RaiseSend(bool result, Dictionary<string, object> data)
    {
        new Task(() => GetDevice().Send(result, data)).Start();
    }

    internal void RaiseSend(TagStatus status, string str)
    {
        new Task(() => GetDevice().Send(status, str)).Start();
    }

    internal void RaiseObjectResult(bool result, Dictionary<string, object> data)
    {
    }

    internal void RaiseReceive(bool result, Dictionary<string, object> data)
    {
        new Task(() => GetDevice().Receive(result, data)).Start();
    }

    internal void SetBluetoothName(string str)
    {
        new Task(() => GetDevice().Reset(str)).Start();
    }

    internal void RaiseSend(ErrorCode2 code)
    {
        new Task(() => GetDevice().Send(code)).Start();
    }

    internal void RaiseRefresh(bool result)
    {
        new Task(() => GetDevice().Refresh(result)).Start();
    }

    internal void RaiseSend(Dictionary<string, TagStatus> data)
    {
        new Task(() => GetDevice().Send(data)).Start();
    }

    internal void RaiseSend(bool result, Dictionary<string, TagStatus> data)
    {
        new Task(() => GetDevice().Send(result, data)).Start();
    }

    internal void RaiseSend(TagStatus status)
    {
        new Task(() => GetDevice().Send(status)).Start();
    }

    internal void RaiseTagResult(bool result, Dictionary<string, TagStatus> data)
    {
    }

    internal void RaiseReceive(bool result, Dictionary<string, TagStatus> data)
    {
        new Task(() => GetDevice().Receive(result, data)).Start();
    }

    internal void RaiseSend(Dictionary<int, string> data)
    {
        new Task(() => GetDevice().Send(data)).Start();
    }

    internal void RaiseClear(string str)
    {
        new Task(() => GetDevice().Clear(str)).Start();
    }

    internal void RaiseStop(bool result, string str)
    {
        new Task(() => GetDevice().Stop(result, str)).Start();
    }

    internal void RaiseSend(EmvResult emvResult)
    {
        new Task(() => GetDevice().Send(emvResult)).Start();
    }

    /// <summary>
    /// lastAmount is written on the calling thread before the task starts, so it already holds the
    /// new amount even if the device callback has not run yet.
    /// </summary>
    internal void RaiseSend(double amount)
    {
        lastAmount = amount;
        new Task(() => GetDevice().Send(amount)).Start();
    }

    internal void RunAmountTaskAsync()
    {
        new Task(new Action(this.NotifySelect)).Start();
    }

    internal void RunBalanceTaskAsync()
    {
        new Task(new Action(this.NotifyInquire)).Start();
    }

    internal void RaiseSend(FlagSourceB source)
    {
        new Task(() => GetDevice().Send(source)).Start();
    }

    internal void RunStartTaskAsync()
    {
        new Task(new Action(this.NotifyLoad)).Start();
    }

    /// <summary>
    /// This method and the five after it, up to ReportResult, reset the static
    /// CardCommander.IsKeyLoading flag on the calling thread before scheduling the notification.
    /// </summary>
    internal void RaiseShow(bool result)
    {
        CardCommander.IsKeyLoading = false;
        new Task(() => GetDevice().Show(result)).Start();
    }

    internal void RunClearTaskAsync()
    {
        CardCommander.IsKeyLoading = false;
        new Task(new Action(this.NotifySave)).Start();
    }

    internal void RunSetTaskAsync()
    {
        CardCommander.IsKeyLoading = false;
        new Task(new Action(this.NotifySubmit)).Start();
    }

    internal void RunResumeTaskAsync()
    {
        CardCommander.IsKeyLoading = false;
        new Task(new Action(this.NotifyRetry)).Start();
    }

    internal void RaiseSend(FailureKind kind, string str)
    {
        CardCommander.IsKeyLoading = false;
        new Task(() => GetDevice().Send(kind, str)).Start();
    }

    /// <summary>
    /// Every refusal from CanStartOperation is reported here, so a rejected command also resets
    /// CardCommander.IsKeyLoading. The code goes to the device callback, never to the listener.
    /// </summary>
    internal void ReportResult(ResultCode code, string str)
    {
        CardCommander.IsKeyLoading = false;
        new Task(() => GetDevice().Send(code, str)).Start();
    }

    internal void RunPauseTaskAsync()
    {
        new Task(new Action(this.NotifyBegin)).Start();
    }

    internal void RunOpenTaskAsync()
    {
        new Task(new Action(this.NotifyComplete)).Start();
    }

    internal void RunCloseTaskAsync()
    {
        new Task(new Action(this.NotifyLock)).Start();
    }

    internal void RunAbortTaskAsync()
    {
        new Task(new Action(this.NotifyUnlock)).Start();
    }

    internal void RunCommitTaskAsync()
    {
        new Task(new Action(this.NotifySync)).Start();
    }

    internal void RaiseEnable(bool result, string str)
    {
        new Task(() => GetDevice().Enable(result, str)).Start();
    }

    internal void RaiseSend(ColorSource source, Dictionary<string, object> data)
    {
        new Task(() => GetDevice().Send(source, data)).Start();
    }

    internal void RunCompleteTaskAsync()
    {
        new Task(new Action(this.ForwardNotify)).Start();
    }

    internal void SetDeviceMessage(string str)
    {
        new Task(() => GetDevice().Refresh(str)).Start();
    }

    internal void RaiseEnable(Dictionary<string, string> data)
    {
        new Task(() => GetDevice().Enable(data)).Start();
    }

    internal void RaiseDisconnect(bool result)
    {
        new Task(() => GetDevice().Disconnect(result)).Start();
    }

    internal void RaiseShow(string str)
    {
        new Task(() => GetDevice().Show(str)).Start();
    }

    internal void RaiseSend(Mode mode, string str)
    {
        new Task(() => GetDevice().Send(mode, str)).Start();
    }

    internal void RaiseSend(Mode mode, PromptPosition position, string str)
    {
        new Task(() => GetDevice().Send(mode, position, str)).Start();
    }

    internal void RaiseSend(Mode mode, bool result)
    {
        new Task(() => GetDevice().Send(mode, result)).Start();
    }

    internal void RaiseReceive(int value)
    {
        new Task(() => GetDevice().Receive(value)).Start();
    }

    internal void RaiseHide(bool result)
    {
        new Task(() => GetDevice().Hide(result)).Start();
    }

    /// <summary>
    /// The listener is read when the task runs; if none is set by then, the device receives
    /// CALLBACK_NOT_DEFINED with an empty message instead of the result.
    /// </summary>
    internal void RaiseListenerNotify(bool result, string str)
    {
        new Task(() =>
        {
            if (this.listener != null)
            {
                this.listener.Notify(result, str);
                return;
            }
            GetDevice().Send(ResultCode.CALLBACK_NOT_DEFINED, string.Empty);
        }).Start();
    }

    /// <summary>
    /// Unlike the overload above, a missing listener here drops the data without telling the
    /// device.
    /// </summary>
    internal void RaiseListenerNotify(Dictionary<string, string> data)
    {
        new Task(() =>
        {
            if (this.listener != null)
            {
                this.listener.Notify(data);
            }
        }).Start();
    }

    /// <summary>
    /// The command methods from here on share one gate: CanStartOperation(true, true, true, false,
    /// true, true) needs a device and an initialised state, refuses while a start, connect, stop or
    /// disconnect is in progress, and during a busy audio request needs a live link. When refused,
    /// a ResultCode has already been reported and the commander is not called. What is sent is
    /// decided by the commander method called, so read that call rather than the wrapper's name.
    /// </summary>
    internal void BypassPinEntry()
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.RequestReset();
        }
    }

    internal void StartAudioPlayback()
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.CloseSession();
        }
    }

    internal void CancelCheckCard()
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.RequestDeviceInfo();
        }
    }

    internal void CancelGetPhoneNumber()
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.RequestSerialNumber();
        }
    }

    internal void CancelPinEntry()
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.RequestModel();
        }
    }

    internal void CancelSelectApplication()
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.RequestCounter();
        }
    }

    internal void CancelSetAmount()
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.RequestTimeout();
        }
    }

    /// <summary>
    /// LoadKeyTable has three overloads, taking object-valued, string-valued and int-to-array
    /// dictionaries; all are gated the same way and pass the data unchanged to the matching
    /// commander overload.
    /// </summary>
    internal void LoadKeyTable(Dictionary<string, object> info)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.LoadKeyTable(info);
        }
    }

    internal void DisableAccountSelection()
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.RequestStatusFlags();
        }
    }

    internal void DisableInputAmount()
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.RequestLimits();
        }
    }

    internal void SendIdentity(Dictionary<string, object> info)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendIdentity(info);
        }
    }

    internal void SendRecord(Dictionary<string, object> info)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendRecord(info);
        }
    }

    internal void SendExtendedRecord(Dictionary<string, object> info)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendExtendedRecord(info);
        }
    }

    internal void SendEmvTags(Dictionary<string, object> info)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendEmvTags(info);
        }
    }

    internal void LoadKeyTable(Dictionary<string, string> info)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.LoadKeyTable(info);
        }
    }

    internal void SendUserName(string A_0)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendUserName(A_0);
        }
    }

    internal void GetCapkList()
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SetReadMode();
        }
    }

    internal void GetDeviceInfo()
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.StartFullScan();
        }
    }

    internal void SendTagDictionary(Dictionary<string, object> info)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendTagDictionary(info);
        }
    }

    internal void GetEmvCardData()
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.StopCollecting();
        }
    }

    internal void GetEmvCardNumber()
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.StartCollecting();
        }
    }

    /// <summary>
    /// The object-valued overload skips the status routing of the string overload below and passes
    /// the dictionary straight to SendBatchStart without setting pendingOperation.
    /// </summary>
    internal void HandleSessionResponse(Dictionary<string, object> info)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendBatchStart(info);
        }
    }

    internal void SendMessageText(string A_0)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendMessageText(A_0);
        }
    }

    internal void GetEmvReportList()
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.CancelOperation();
        }
    }

    internal void SendBatchContinue(Dictionary<string, object> info)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendBatchContinue(info);
        }
    }

    internal void StartAudioClose()
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendCloseRecord();
        }
    }

    internal void StartAudioAbort()
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.BeginCardTransaction();
        }
    }

    /// <summary>
    /// Routes a key-value reply by the integer status stored under its first looked-up key, kept in
    /// the static CardCommander.errorCode. Status 1 sends the dictionary as identity data; status 0
    /// is routed by which keys are present; any other status sets errorCode to -1 and reports
    /// ERROR_INVALID_INPUT.
    /// </summary>
    internal void HandleSessionResponse(Dictionary<string, string> info)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            try
            {
                // Convert.ToInt32 throws on text that is not an integer; the catch reports
                // ERROR_INVALID_INPUT and returns without changing errorCode or calling the
                // commander.
                CardCommander.errorCode = Convert.ToInt32(DictionaryHelper.GetValue(info, StringTable.Get(-693136112)));
            }
            catch (Exception)
            {
                this.ReportResult(ResultCode.ERROR_INVALID_INPUT, StringTable.Get(-693135624));
                return;
            }
            // Branch order decides the route when several keys are present: the identity key wins,
            // then the full set of three keys, then the second key on its own.
            if (CardCommander.errorCode == 0)
            {
                if (info.ContainsKey(StringTable.Get(-693120878)))
                {
                    this.commander.SendIdentity(info);
                    return;
                }
                // With all three keys present, isReady is set and the values are stored in
                // CardCommander's static fields before they are validated, so each rejection path
                // below has to reset all four fields.
                if (info.ContainsKey(StringTable.Get(-693135705)) && info.ContainsKey(StringTable.Get(-693135683)) && info.ContainsKey(StringTable.Get(-693140949)))
                {
                    CardCommander.isReady = true;
                    try
                    {
                        CardCommander.serialNumber = DictionaryHelper.GetValue(info, StringTable.Get(-693135705));
                        CardCommander.keyBlock = DictionaryHelper.GetValue(info, StringTable.Get(-693135683));
                        CardCommander.keySerial = DictionaryHelper.GetValue(info, StringTable.Get(-693140949));
                    }
                    catch (Exception)
                    {
                        CardCommander.isReady = false;
                        CardCommander.serialNumber = string.Empty;
                        CardCommander.keyBlock = string.Empty;
                        CardCommander.keySerial = string.Empty;
                        this.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                        return;
                    }
                    // Each of the three values must be non-empty, have an even number of
                    // characters and match the pattern, and CardCommander.keyBlock must also be at
                    // least 32 characters long. Example: a keyBlock of 30 characters fails and
                    // clears everything, while one of 32 with the other checks met passes.
                    if (CardCommander.serialNumber.Equals(string.Empty) || CardCommander.serialNumber == null || CardCommander.serialNumber.Length == 0 || CardCommander.serialNumber.Length % 2 == 1
                        || !Regex.Match(CardCommander.serialNumber, StringTable.Get(-693135694)).Success
                        || CardCommander.keyBlock.Equals(string.Empty) || CardCommander.keyBlock == null || CardCommander.keyBlock.Length < 32 || CardCommander.keyBlock.Length % 2 == 1
                        || !Regex.Match(CardCommander.keyBlock, StringTable.Get(-693135694)).Success
                        || CardCommander.keySerial.Equals(string.Empty) || CardCommander.keySerial == null || CardCommander.keySerial.Length == 0 || CardCommander.keySerial.Length % 2 == 1
                        || !Regex.Match(CardCommander.keySerial, StringTable.Get(-693135694)).Success)
                    {
                        CardCommander.isReady = false;
                        CardCommander.serialNumber = string.Empty;
                        CardCommander.keyBlock = string.Empty;
                        CardCommander.keySerial = string.Empty;
                        this.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                        return;
                    }
                    // Success goes through GetDeviceInfo, which runs the gate again before the
                    // commander's StartFullScan.
                    this.GetDeviceInfo();
                    return;
                }
                // The keyBlock key without the serialNumber key selects SendExtendedRecord; a
                // dictionary matching no rule sets errorCode to -1 and is rejected.
                if (info.ContainsKey(StringTable.Get(-693135683)) && !info.ContainsKey(StringTable.Get(-693135705)))
                {
                    this.commander.SendExtendedRecord(info);
                    return;
                }
                CardCommander.errorCode = -1;
                this.ReportResult(ResultCode.ERROR_INVALID_INPUT, StringTable.Get(-693135713));
                return;
            }
            if (CardCommander.errorCode == 1)
            {
                this.commander.SendIdentity(info);
                return;
            }
            CardCommander.errorCode = -1;
            this.ReportResult(ResultCode.ERROR_INVALID_INPUT, StringTable.Get(-693135760));
        }
    }

    internal void StartCardRead()
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.RequestCardReset();
        }
    }

    internal void StartCardWrite()
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.RequestStatusQuery();
        }
    }

    internal void SendEmvTags(Dictionary<string, string> info)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendEmvTags(info);
        }
    }

    internal void CheckDeviceHere()
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.StartKeyLoad();
        }
    }

    internal void SendRecord(Dictionary<string, string> info)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendRecord(info);
        }
    }

    internal void SendCardHolderData(Dictionary<string, object> info)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendCardHolderData(info);
        }
    }

    internal void PowerOffIcc()
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.RequestAbort();
        }
    }

    internal void StartCardReset()
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.RequestReboot();
        }
    }

    internal void SendLoyaltyData(Dictionary<string, object> info)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendLoyaltyData(info);
        }
    }

    internal void StartCardCancel()
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.EnableInputDevice();
        }
    }

    /// <summary>
    /// pendingOperation is set only after the gate accepts, so a refused command leaves the
    /// previous mode in place.
    /// </summary>
    internal void SendTerminalId(string A_0)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.pendingOperation = SessionMode.EMVMODE_COMBINED;
            this.commander.SendTerminalId(A_0);
        }
    }

    internal void ReadGprsSettings()
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            // Sets EMVMODE_APP_SERVER before the commander's SendDefaultTag runs.
            this.pendingOperation = SessionMode.EMVMODE_APP_SERVER;
            this.commander.SendDefaultTag();
        }
    }

    internal void SendTagQuery(string A_0)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.pendingOperation = SessionMode.EMVMODE_DEVICE;
            this.commander.SendTagQuery(A_0);
        }
    }

    internal void SendTagWrite(string A_0)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.pendingOperation = SessionMode.EMVMODE_DEVICE;
            this.commander.SendTagWrite(A_0);
        }
    }

    internal void ReadWiFiSettings()
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            // Sets EMVMODE_EXTRA_TLV before the commander's SendPresetTag runs.
            this.pendingOperation = SessionMode.EMVMODE_EXTRA_TLV;
            this.commander.SendPresetTag();
        }
    }

    internal void SendConfigIndex(int A_0)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendConfigIndex(A_0);
        }
    }

    internal void SendPaymentRequest(Dictionary<string, object> info)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendPaymentRequest(info);
        }
    }

    internal void SendSwitchFlag(bool A_0)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendSwitchFlag(A_0);
        }
    }

    internal void SendSwitchFlagWithData(bool A_0, string data)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendSwitchFlagWithData(A_0, data);
        }
    }

    internal void SendOptionalData(string A_0)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendOptionalData(A_0);
        }
    }

    internal void SendPrefixedData(string A_0)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendPrefixedData(A_0);
        }
    }

    internal void SendRawHex(string A_0)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendRawHex(A_0);
        }
    }

    internal void QueueBinaryPayload(byte[] A_0)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.QueueBinaryPayload(A_0);
        }
    }

    internal void SendTwelveDigitCode(string A_0)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendTwelveDigitCode(A_0);
        }
    }

    internal void SendEnableFlag(bool A_0)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendEnableFlag(A_0);
        }
    }

    /// <summary>
    /// Returns false both when the gate refuses, with a ResultCode already reported, and when
    /// commander.TrySendCardRead returns false; &amp;&amp; keeps TrySendCardRead from running after
    /// a refusal.
    /// </summary>
    internal bool CanRunWithPayload(Dictionary<string, object> info)
    {
        return this.CanStartOperation(true, true, true, false, true, true) && this.commander.TrySendCardRead(info);
    }

    internal void SendPinPrompt(string A_0)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendPinPrompt(A_0);
        }
    }

    /// <summary>
    /// The static lastAmount is cleared only once the gate accepts, so a refused call keeps the
    /// previous amount.
    /// </summary>
    internal void ResetAmountAndStart()
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            lastAmount = 0d;
            this.commander.RunBackgroundWork();
        }
    }

    internal void SendTransactionData(Dictionary<string, object> info)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendTransactionData(info);
        }
    }

    internal void StartGetPhoneNumber()
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendGetStatus();
        }
    }

    internal void SendAuthorizationData(Dictionary<string, object> info)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendAuthorizationData(info);
        }
    }

    internal void SendTerminalInfo(Dictionary<string, object> info)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendTerminalInfo(info);
        }
    }

    internal void SendConfiguration(Dictionary<string, object> info)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendConfiguration(info);
        }
    }

    internal void SendSingleParameter(Dictionary<string, object> info)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendSingleParameter(info);
        }
    }

    internal void PowerDown()
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendPing();
        }
    }

    internal void EnterStandbyMode()
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendAbort();
        }
    }

    internal void SendCardRecord(ApplicationEntry A_0)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendCardRecord(A_0);
        }
    }

    /// <summary>
    /// These string-valued overloads set a pendingOperation mode that their object-valued
    /// counterparts above, SendTagDictionary and SendBatchContinue, do not set.
    /// </summary>
    internal void SendTagDictionary(Dictionary<string, string> info)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.pendingOperation = SessionMode.EMVMODE_COMBINED;
            this.commander.SendTagDictionary(info);
        }
    }

    internal void SendBatchStart(Dictionary<string, string> info)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.pendingOperation = SessionMode.EMVMODE_APP_SERVER;
            this.commander.SendBatchStart(info);
        }
    }

    internal void SendRawTlv(string A_0)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.pendingOperation = SessionMode.EMVMODE_DEVICE;
            this.commander.SendRawTlv(A_0);
        }
    }

    internal void SendProfile(Dictionary<string, object> info)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.pendingOperation = SessionMode.EMVMODE_DEVICE;
            this.commander.SendProfile(info);
        }
    }

    internal void SendRawTlvPayload(string A_0)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.pendingOperation = SessionMode.EMVMODE_DEVICE;
            this.commander.SendRawTlvPayload(A_0);
        }
    }

    internal void SendBatchContinue(Dictionary<string, string> info)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.pendingOperation = SessionMode.EMVMODE_EXTRA_TLV;
            this.commander.SendBatchContinue(info);
        }
    }

    internal void LoadKeyTable(Dictionary<int, string[]> info)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.LoadKeyTable(info);
        }
    }

    internal void UploadKey(string A_0)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.UploadKey(A_0);
        }
    }

    internal void StartCardAbort()
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.ClearBuffer();
        }
    }

    internal void SendAccount(string A_0)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendAccount(A_0);
        }
    }

    internal void SendAddress(string A_0)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendAddress(A_0);
        }
    }

    internal void SetLineText(Mode mode, string text)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SetLineText(mode, text);
        }
    }

    internal void SelectLine(Mode mode)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SelectLine(mode);
        }
    }

    internal void SetRecordIndex(int A_0)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SetRecordIndex(A_0);
        }
    }

    internal void StartCardCommit()
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.ResetDevice();
        }
    }

    internal void SelectDevice(string A_0)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SelectDevice(A_0);
        }
    }

    /// <summary>
    /// True only for a non-null, non-empty key; the text is not checked for being valid hex.
    /// </summary>
    internal bool HasSessionKey()
    {
        if (this.sessionKey == null || this.sessionKey.Equals(string.Empty, StringComparison.OrdinalIgnoreCase))
        {
            return false;
        }
        return true;
    }

    internal void ClearSession()
    {
        this.ResetSession();
    }

    /// <summary>
    /// Clears the id and, through ClearSessionKey, ReaderSession's encryption flag and key; runs at
    /// construction and whenever a link connects or goes idle.
    /// </summary>
    internal void ResetSession()
    {
        this.sessionId = string.Empty;
        this.ClearSessionKey();
    }

    internal string GetSessionId()
    {
        return this.sessionId;
    }

    internal void SetSessionId(string id)
    {
        this.sessionId = id;
    }

    /// <summary>
    /// ReaderSession's fields are static, so clearing them here affects every user of that class,
    /// not only this controller.
    /// </summary>
    internal void ClearSessionKey()
    {
        this.sessionKey = string.Empty;
        ReaderSession.isEncryptedChannel = false;
        ReaderSession.encryptionKey = null;
    }

    internal string GetSessionKey()
    {
        return this.sessionKey;
    }

    /// <summary>
    /// Keeps the hex text here, switches ReaderSession to an encrypted channel and stores there the
    /// bytes that ByteConverter.HexToBytes makes from the text.
    /// </summary>
    internal void SetSessionKey(string key)
    {
        this.sessionKey = key;
        ReaderSession.isEncryptedChannel = true;
        ReaderSession.encryptionKey = ByteConverter.HexToBytes(this.sessionKey);
    }

    /// <summary>
    /// Starts audio only when no link is running: the state becomes STATE_AUDIO_STARTING, the
    /// previous request and response are dropped, a fresh AudioChannel is made and the worker
    /// starts for ReaderKind.Audio. If audio is already running, the state decides which busy code
    /// is reported; if another link kind is running, COMMAND_NOT_AVAILABLE is reported. The gate
    /// passes ifNotAudio, so while busy the link must be up whatever kind is running.
    /// </summary>
    internal void StartAudioSession()
    {
        if (!this.CanStartOperation(true, true, false, true, true, true))
        {
            return;
        }
        if (this.commander.GetRequest() == ReaderKind.None)
        {
            this.ChangeState(DeviceState.STATE_AUDIO_STARTING);
            this.activeRequest = null;
            this.activeResponse = null;
            this.audioChannel = new AudioChannel();
            this.commander.StartWorker(ReaderKind.Audio, null, null, null, null, null, null, false, null, null, null, null);
            return;
        }
        if (this.commander.GetRequest() == ReaderKind.Audio)
        {
            if (state == DeviceState.STATE_AUDIO_STARTING)
            {
                this.ReportResult(ResultCode.ERROR_AUDIO_BUSY_STARTING, string.Empty);
                return;
            }
            if (state == DeviceState.STATE_AUDIO_STARTED)
            {
                this.ReportResult(ResultCode.ERROR_AUDIO_BUSY_STARTED, string.Empty);
                return;
            }
            if (state == DeviceState.STATE_AUDIO_STOPPING)
            {
                this.ReportResult(ResultCode.ERROR_AUDIO_BUSY_STOPPING, string.Empty);
                return;
            }
        }
        else
        {
            this.ReportResult(ResultCode.COMMAND_NOT_AVAILABLE, string.Empty);
        }
    }

    /// <summary>
    /// Same flow as the overload above, but hands the info dictionary to the worker as its tenth
    /// argument.
    /// </summary>
    internal void StartAudioSession(Dictionary<string, string> info)
    {
        if (!this.CanStartOperation(true, true, false, true, true, true))
        {
            return;
        }
        if (this.commander.GetRequest() == ReaderKind.None)
        {
            this.ChangeState(DeviceState.STATE_AUDIO_STARTING);
            this.activeRequest = null;
            this.activeResponse = null;
            this.audioChannel = new AudioChannel();
            this.commander.StartWorker(ReaderKind.Audio, null, null, null, null, null, null, false, null, info, null, null);
            return;
        }
        if (this.commander.GetRequest() == ReaderKind.Audio)
        {
            if (state == DeviceState.STATE_AUDIO_STARTING)
            {
                this.ReportResult(ResultCode.ERROR_AUDIO_BUSY_STARTING, string.Empty);
                return;
            }
            if (state == DeviceState.STATE_AUDIO_STARTED)
            {
                this.ReportResult(ResultCode.ERROR_AUDIO_BUSY_STARTED, string.Empty);
                return;
            }
            if (state == DeviceState.STATE_AUDIO_STOPPING)
            {
                this.ReportResult(ResultCode.ERROR_AUDIO_BUSY_STOPPING, string.Empty);
                return;
            }
        }
        else
        {
            this.ReportResult(ResultCode.COMMAND_NOT_AVAILABLE, string.Empty);
        }
    }

    /// <summary>
    /// Public stop path: unlike StopAudioAsync, its gate refuses while any start, connect, stop or
    /// disconnect is in progress, so a second stop during STATE_AUDIO_STOPPING reports
    /// ERROR_AUDIO_BUSY_STOPPING.
    /// </summary>
    internal void StopAudioSession()
    {
        if (!this.CanStartOperation(true, true, false, false, true, true))
        {
            return;
        }
        this.StopAudioAsync();
    }

    /// <summary>
    /// Stops only when the running request is audio: the state goes to STATE_AUDIO_STOPPING, the
    /// commander's audio execution is awaited, then request and response are cleared and
    /// StopListening returns to idle. With no request running it reports COMMAND_NOT_AVAILABLE;
    /// with another link kind it does nothing.
    /// </summary>
    internal async void StopAudioAsync()
    {
        if (!this.CanStartOperation(true, true, false, false, false, false))
        {
            return;
        }
        if (this.commander.GetRequest() == ReaderKind.Audio)
        {
            this.ChangeState(DeviceState.STATE_AUDIO_STOPPING);
            await this.commander.ExecuteAsync(ReaderKind.Audio);
            this.activeRequest = null;
            this.activeResponse = null;
            this.StopListening();
        }
        else if (this.commander.GetRequest() == ReaderKind.None)
        {
            this.ReportResult(ResultCode.COMMAND_NOT_AVAILABLE, string.Empty);
        }
    }

    /// <summary>
    /// The StartLink overloads start the accessory link only while no link is running and otherwise
    /// report COMMAND_NOT_AVAILABLE; none of them goes through CanStartOperation.
    /// </summary>
    internal void StartLink(string[] names)
    {
        if (this.commander.GetRequest() == ReaderKind.None)
        {
            this.accessoryLink.Execute(names);
            return;
        }
        this.ReportResult(ResultCode.COMMAND_NOT_AVAILABLE, string.Empty);
    }

    /// <summary>
    /// Calls the accessory link's parameterless Execute with no state or link check.
    /// </summary>
    internal void StopPrinter()
    {
        this.accessoryLink.Execute();
    }

    /// <summary>
    /// Unlike StartLink, moves to STATE_BLUETOOTH_CONNECTING and clears disconnectRequested before
    /// handing the port to the accessory link.
    /// </summary>
    internal void ConnectAccessory(object port)
    {
        if (this.commander.GetRequest() == ReaderKind.None)
        {
            this.ChangeState(DeviceState.STATE_BLUETOOTH_CONNECTING);
            this.disconnectRequested = false;
            this.accessoryLink.Execute(port);
            return;
        }
        this.ReportResult(ResultCode.COMMAND_NOT_AVAILABLE, string.Empty);
    }

    /// <summary>
    /// Awaits the Bluetooth execution, then reads disconnectRequested: false closes the accessory
    /// link, true drops the session and returns to idle through ResetToIdle.
    /// </summary>
    internal async void ReadCardAsync()
    {
        await this.commander.ExecuteAsync(ReaderKind.Bluetooth);
        if (!this.disconnectRequested)
        {
            this.accessoryLink.Close();
        }
        else
        {
            this.ResetToIdle();
        }
    }

    internal void StartLink(string[] names, int timeout)
    {
        if (this.commander.GetRequest() == ReaderKind.None)
        {
            this.accessoryLink.Execute(names, timeout);
            return;
        }
        this.ReportResult(ResultCode.COMMAND_NOT_AVAILABLE, string.Empty);
    }

    internal void StopPrinterJob()
    {
        this.accessoryLink.Stop();
    }

    internal void StartLink(LinkOptions options)
    {
        if (this.commander.GetRequest() == ReaderKind.None)
        {
            this.accessoryLink.Execute(options);
            return;
        }
        this.ReportResult(ResultCode.COMMAND_NOT_AVAILABLE, string.Empty);
    }

    /// <summary>
    /// Flushes the accessory link before awaiting the serial execution; as async void it cannot be
    /// awaited by the caller.
    /// </summary>
    internal async void StartUsbAsync()
    {
        this.accessoryLink.Flush();
        await this.commander.ExecuteAsync(ReaderKind.Serial);
    }

    /// <summary>
    /// Only allowed while no link is running. On failure the state goes back to STATE_IDLE and
    /// ERROR_USB_CONNECT_FAILED is reported; on success this method leaves the state at
    /// STATE_USB_CONNECTING.
    /// </summary>
    internal void StartUsbConnection()
    {
        if (this.commander.GetRequest() == ReaderKind.None)
        {
            this.ChangeState(DeviceState.STATE_USB_CONNECTING);
            if (!this.context.TryConnect())
            {
                this.ChangeState(DeviceState.STATE_IDLE);
                this.ReportResult(ResultCode.ERROR_USB_CONNECT_FAILED, string.Empty);
                return;
            }
        }
        else
        {
            this.ReportResult(ResultCode.COMMAND_NOT_AVAILABLE, string.Empty);
        }
    }

    /// <summary>
    /// Same flow as the overload above, but the context connects to the given path.
    /// </summary>
    internal void StartUsbConnection(string path)
    {
        if (this.commander.GetRequest() == ReaderKind.None)
        {
            this.ChangeState(DeviceState.STATE_USB_CONNECTING);
            if (!this.context.TryConnect(path))
            {
                this.ChangeState(DeviceState.STATE_IDLE);
                this.ReportResult(ResultCode.ERROR_USB_CONNECT_FAILED, string.Empty);
                return;
            }
        }
        else
        {
            this.ReportResult(ResultCode.COMMAND_NOT_AVAILABLE, string.Empty);
        }
    }

    /// <summary>
    /// The context is prepared before the USB execution is awaited, and as async void the caller
    /// cannot wait for either.
    /// </summary>
    internal async void ConnectUsbAsync()
    {
        this.context.Prepare();
        await this.commander.ExecuteAsync(ReaderKind.Usb);
    }

    internal ReaderKind GetTransactionState()
    {
        return this.commander.GetRequest();
    }

    /// <summary>
    /// Only the audio link has a real readiness test, taken from the AudioChannel made when the
    /// session started; Bluetooth, serial and USB always count as ready, and with no link running
    /// the answer is false.
    /// </summary>
    internal bool IsReadyForCommand()
    {
        if (GetTransactionState() == ReaderKind.Audio)
        {
            return this.audioChannel.IsReady();
        }
        if (GetTransactionState() == ReaderKind.Bluetooth)
        {
            return true;
        }
        if (GetTransactionState() == ReaderKind.Serial)
        {
            return true;
        }
        if (GetTransactionState() == ReaderKind.Usb)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Joins the assembly's Major, Minor and Build numbers with a separator string and appends a
    /// suffix string; version 2.5.17 gives 2, separator, 5, separator, 17, suffix. Revision is left
    /// out.
    /// </summary>
    internal string GetVersionString()
    {
        Version version = typeof(ReaderController).Assembly.GetName().Version;
        return version.Major.ToString() + StringTable.Get(-693123770) + version.Minor.ToString() + StringTable.Get(-693123770) + version.Build.ToString() + StringTable.Get(-693135809);
    }

    internal void ResendPrefixedData(string A_0)
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.SendPrefixedData(A_0);
        }
    }

    /// <summary>
    /// Gated like the other commands, then calls the commander's StartPartialScan.
    /// </summary>
    internal void StopBluetooth()
    {
        if (this.CanStartOperation(true, true, true, false, true, true))
        {
            this.commander.StartPartialScan();
        }
    }

    /// <summary>
    /// The Notify methods are task bodies for the Run and event methods above; each forwards to one
    /// parameterless device callback looked up when the task runs.
    /// </summary>
    private void NotifyReceive()
    {
        GetDevice().Receive();
    }

    private void NotifyStart()
    {
        GetDevice().Start();
    }

    private void NotifyStop()
    {
        GetDevice().Stop();
    }

    private void NotifyEnable()
    {
        GetDevice().Enable();
    }

    private void NotifyDisable()
    {
        GetDevice().Disable();
    }

    private void NotifyReset()
    {
        GetDevice().Reset();
    }

    private void NotifyClear()
    {
        GetDevice().Clear();
    }

    private void NotifyRefresh()
    {
        GetDevice().Refresh();
    }

    private void NotifyShow()
    {
        GetDevice().Show();
    }

    private void NotifyHide()
    {
        GetDevice().Hide();
    }

    private void NotifyAttach()
    {
        GetDevice().Attach();
    }

    private void NotifyDetach()
    {
        GetDevice().Detach();
    }

    private void NotifyConnect()
    {
        GetDevice().Connect();
    }

    private void NotifyDisconnect()
    {
        GetDevice().Disconnect();
    }

    private void NotifyPrompt()
    {
        GetDevice().Prompt();
    }

    private void NotifyCancel()
    {
        GetDevice().Cancel();
    }

    private void NotifyConfirm()
    {
        GetDevice().Confirm();
    }

    private void NotifyAbort()
    {
        GetDevice().Abort();
    }

    private void NotifyFlush()
    {
        GetDevice().Flush();
    }

    private void NotifyPause()
    {
        GetDevice().Pause();
    }

    /// <summary>
    /// Task body for RunVerifyTaskAsync; calls the device member __n9c1a19a6c75eabab0125dc4e.
    /// </summary>
    private void NotifyVerify()
    {
        GetDevice().__n9c1a19a6c75eabab0125dc4e();
    }

    private void NotifySelect()
    {
        GetDevice().Select();
    }

    private void NotifyInquire()
    {
        GetDevice().__n9e4de3a8d38d6eceb7e57b3c();
    }

    private void NotifyLoad()
    {
        GetDevice().Load();
    }

    private void NotifySave()
    {
        GetDevice().Save();
    }

    private void NotifySubmit()
    {
        GetDevice().__na5b9a2d3b179cd93879ebbe7();
    }

    private void NotifyRetry()
    {
        GetDevice().__n7e3de77ecff1759c88552b9b();
    }

    private void NotifyBegin()
    {
        GetDevice().Begin();
    }

    private void NotifyComplete()
    {
        GetDevice().Complete();
    }

    private void NotifyLock()
    {
        GetDevice().Lock();
    }

    private void NotifyUnlock()
    {
        GetDevice().Unlock();
    }

    private void NotifySync()
    {
        GetDevice().Sync();
    }

    /// <summary>
    /// Task body for RunCompleteTaskAsync; calls the device's Notify, not the listener's.
    /// </summary>
    private void ForwardNotify()
    {
        GetDevice().Notify();
    }

    private sealed partial class TextClosure
    {
        /// <summary>
        /// Carries the text and owning controller from SetSessionKeyText into its task.
        /// </summary>
        public string text;
        public ReaderController owner;
    }

    private sealed partial class DictionaryNoticeClosure
    {
        /// <summary>
        /// Carries the dictionary from RaiseNotice(Dictionary) into its task.
        /// </summary>
        public Dictionary<string, string> data;
        public ReaderController owner;
    }

    private sealed partial class StringArrayNoticeClosure
    {
        /// <summary>
        /// Carries the string array from RaiseNotice(string[]) into its task.
        /// </summary>
        public string[] values;
        public ReaderController owner;
    }

    private sealed partial class BoolClosure4
    {
        /// <summary>
        /// Carries the flag from RaiseSwitch into its task.
        /// </summary>
        public bool value;
        public ReaderController owner;
    }

    private sealed partial class BoolClosure7
    {
        /// <summary>
        /// Carries the flag from RaiseToggle into its task.
        /// </summary>
        public bool value;
        public ReaderController owner;
    }

    private sealed partial class BoolNoticeClosure
    {
        /// <summary>
        /// Carries the flag from RaiseSignal into its task.
        /// </summary>
        public bool value;
        public ReaderController owner;
    }

    private sealed partial class NmIntClosure
    {
        /// <summary>
        /// Carries the action and count from RaiseCardAction into its task.
        /// </summary>
        public CardAction action;
        public int count;
        public ReaderController owner;
    }
}
