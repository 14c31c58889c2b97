/*
 * Passes callbacks from the device layer to a ValsaVelController, and defines a key type that
 * identifies devices by serial number. DeviceEventRelay implements IDeviceCommands explicitly, so
 * the device layer can reach it only through that interface. Each callback passes a
 * StringTable.dlq string to Log, sometimes with the argument appended. It then either calls one
 * controller method or stops. Some callbacks convert values with ConvertHelper first, or reshape a
 * dictionary. The relay keeps no state besides the controller reference, so it sets no call order
 * of its own. DeviceKey bases equality, hashing and ordering on the serial number alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using TET = System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Media.Animation;
using Lorbetix.ValsaVel.ClassicDesktop;
/// <summary>
/// Adapts callbacks from the device layer to the controller's public events, converting internal
/// enums with ConvertHelper's converters on the way. Each handler logs first and then forwards. Handlers that
/// only log drop that event; nothing reaches the controller for them.
/// </summary>
internal sealed class DeviceEventRelay : IDeviceCommands
{
    /// <summary>
    /// Assigned only by the constructor and never replaced, so one relay always forwards to the
    /// same controller; every forwarding handler dereferences it.
    /// </summary>
    internal Lorbetix.ValsaVel.ClassicDesktop.ValsaVelController _controller;
    internal DeviceEventRelay(Lorbetix.ValsaVel.ClassicDesktop.ValsaVelController controller)
    {
        Log(StringTable.dlq(-693140233));
        _controller = controller;
    }
    private void Log(string message)
    {
    }
    /// <summary>
    /// The interface reuses names such as Send, Receive, Start and Stop across many overloads, told
    /// apart only by parameter types, so the overload chosen by the caller decides which controller
    /// method runs. For example, Send() reaches SetCancelFlags(false, true), while Send(string)
    /// reaches RaiseRequestOnlineProcess.
    /// </summary>
    void IDeviceCommands.Send()
    {
        Log(StringTable.dlq(-693140272));
        _controller.SetCancelFlags(false, true);
    }
    /// <summary>
    /// The parameterless Receive leads to OnUsbAttachEvent and the parameterless Start below leads
    /// to OnUsbDetachEvent; these are separate from Attach and Detach further down, which call
    /// RaiseUsbConnected and RaiseUsbDisconnected.
    /// </summary>
    void IDeviceCommands.Receive()
    {
        Log(StringTable.dlq(-693140294));
        _controller.OnUsbAttachEvent();
    }
    void IDeviceCommands.Start()
    {
        Log(StringTable.dlq(-693140349));
        _controller.OnUsbDetachEvent();
    }
    void IDeviceCommands.Send(System.Collections.Generic.List<string> items)
    {
        Log(StringTable.dlq(-693140377));
    }
    /// <summary>
    /// The parameterless Stop calls RaiseBtConnectRequest and the parameterless Enable below calls
    /// ResetModeAndDisconnectBt; the interface name does not predict the controller call, so check
    /// this mapping before changing either.
    /// </summary>
    void IDeviceCommands.Stop()
    {
        Log(StringTable.dlq(-693140409));
        _controller.RaiseBtConnectRequest();
    }
    void IDeviceCommands.Enable()
    {
        Log(StringTable.dlq(-693140433));
        _controller.ResetModeAndDisconnectBt();
    }
    void IDeviceCommands.Disable()
    {
        Log(StringTable.dlq(-693140430));
    }
    void IDeviceCommands.Reset()
    {
        Log(StringTable.dlq(-693140456));
    }
    void IDeviceCommands.Receive(System.Collections.Generic.List<string> items)
    {
        Log(StringTable.dlq(-693139970));
    }
    void IDeviceCommands.Clear()
    {
        Log(StringTable.dlq(-693140002));
    }
    void IDeviceCommands.Refresh()
    {
        Log(StringTable.dlq(-693140058));
    }
    void IDeviceCommands.Show()
    {
        Log(StringTable.dlq(-693140083));
    }
    void IDeviceCommands.Hide()
    {
        Log(StringTable.dlq(-693140077));
    }
    void IDeviceCommands.Attach()
    {
        Log(StringTable.dlq(-693140103));
        _controller.RaiseUsbConnected();
    }
    void IDeviceCommands.Detach()
    {
        Log(StringTable.dlq(-693140160));
        _controller.RaiseUsbDisconnected();
    }
    void IDeviceCommands.Send(valsavel_universal.CheckCardMode mode)
    {
        Log(StringTable.dlq(-693140186));
        _controller.RaiseCheckCardMode(ConvertHelper.ToCheckCardModeFromUniversal(mode));
    }
    void IDeviceCommands.Connect()
    {
        Log(StringTable.dlq(-693140209));
    }
    void IDeviceCommands.Disconnect()
    {
        Log(StringTable.dlq(-693139733));
    }
    void IDeviceCommands.Prompt()
    {
        Log(StringTable.dlq(-693139761));
    }
    void IDeviceCommands.Cancel()
    {
        Log(StringTable.dlq(-693139797));
    }
    void IDeviceCommands.Confirm()
    {
        Log(StringTable.dlq(-693139830));
        _controller.RaiseRequestClearDisplay();
    }
    void IDeviceCommands.Send(int value)
    {
        Log(StringTable.dlq(-693139860));
    }
    /// <summary>
    /// Known DisplayMessage2 values map to the DisplayText member of the same name, with two
    /// renames: INSERT_OR_TAP_CARD becomes PRESENT_CARD and TAP_CARD_AGAIN becomes
    /// PRESENT_CARD_AGAIN.
    /// </summary>
    void IDeviceCommands.Send(DisplayMessage2 message)
    {
        // Adding an enum to a string calls its ToString, so the log text ends with the member
        // name, or with the number for a value the enum does not define.
        Log(StringTable.dlq(-693139892) + message);
        switch (message)
        {
        case DisplayMessage2.APPROVED:
            _controller.RaiseDisplayText(DisplayText.APPROVED);
            break;
        case DisplayMessage2.CALL_YOUR_BANK:
            _controller.RaiseDisplayText(DisplayText.CALL_YOUR_BANK);
            break;
        case DisplayMessage2.DECLINED:
            _controller.RaiseDisplayText(DisplayText.DECLINED);
            break;
        case DisplayMessage2.ENTER_PIN:
            _controller.RaiseDisplayText(DisplayText.ENTER_PIN);
            break;
        case DisplayMessage2.INCORRECT_PIN:
            _controller.RaiseDisplayText(DisplayText.INCORRECT_PIN);
            break;
        case DisplayMessage2.INSERT_CARD:
            _controller.RaiseDisplayText(DisplayText.INSERT_CARD);
            break;
        case DisplayMessage2.LAST_PIN_TRY:
            _controller.RaiseDisplayText(DisplayText.LAST_PIN_TRY);
            break;
        case DisplayMessage2.NOT_ACCEPTED:
            _controller.RaiseDisplayText(DisplayText.NOT_ACCEPTED);
            break;
        case DisplayMessage2.PIN_OK:
            _controller.RaiseDisplayText(DisplayText.PIN_OK);
            break;
        case DisplayMessage2.PLEASE_WAIT:
            _controller.RaiseDisplayText(DisplayText.PLEASE_WAIT);
            break;
        case DisplayMessage2.PROCESSING:
            _controller.RaiseDisplayText(DisplayText.PROCESSING);
            break;
        case DisplayMessage2.REFER_TO_YOUR_PAYMENT_DEVICE:
            _controller.RaiseDisplayText(DisplayText.REFER_TO_YOUR_PAYMENT_DEVICE);
            break;
        case DisplayMessage2.REMOVE_CARD:
            _controller.RaiseDisplayText(DisplayText.REMOVE_CARD);
            break;
        case DisplayMessage2.TRANSACTION_TERMINATED:
            _controller.RaiseDisplayText(DisplayText.TRANSACTION_TERMINATED);
            break;
        case DisplayMessage2.TRY_AGAIN:
            _controller.RaiseDisplayText(DisplayText.TRY_AGAIN);
            break;
        case DisplayMessage2.USE_MAG_STRIPE:
            _controller.RaiseDisplayText(DisplayText.USE_MAG_STRIPE);
            break;
        case DisplayMessage2.INSERT_OR_TAP_CARD:
            _controller.RaiseDisplayText(DisplayText.PRESENT_CARD);
            break;
        case DisplayMessage2.SELECT_ACCOUNT:
            _controller.RaiseDisplayText(DisplayText.SELECT_ACCOUNT);
            break;
        case DisplayMessage2.APPROVED_PLEASE_SIGN:
            _controller.RaiseDisplayText(DisplayText.APPROVED_PLEASE_SIGN);
            break;
        case DisplayMessage2.TAP_CARD_AGAIN:
            _controller.RaiseDisplayText(DisplayText.PRESENT_CARD_AGAIN);
            break;
        case DisplayMessage2.AUTHORISING:
            _controller.RaiseDisplayText(DisplayText.AUTHORISING);
            break;
        case DisplayMessage2.INSERT_SWIPE_OR_TRY_ANOTHER_CARD:
            _controller.RaiseDisplayText(DisplayText.INSERT_SWIPE_OR_TRY_ANOTHER_CARD);
            break;
        case DisplayMessage2.INSERT_OR_SWIPE_CARD:
            _controller.RaiseDisplayText(DisplayText.INSERT_OR_SWIPE_CARD);
            break;
        case DisplayMessage2.MULTIPLE_CARDS_DETECTED:
            _controller.RaiseDisplayText(DisplayText.MULTIPLE_CARDS_DETECTED);
            break;
        case DisplayMessage2.TIMEOUT:
            _controller.RaiseDisplayText(DisplayText.TIMEOUT);
            break;
        case DisplayMessage2.APPLICATION_EXPIRED:
            _controller.RaiseDisplayText(DisplayText.APPLICATION_EXPIRED);
            break;
        case DisplayMessage2.FINAL_CONFIRM:
            _controller.RaiseDisplayText(DisplayText.FINAL_CONFIRM);
            break;
        case DisplayMessage2.SHOW_THANK_YOU:
            _controller.RaiseDisplayText(DisplayText.SHOW_THANK_YOU);
            break;
        case DisplayMessage2.PIN_TRY_LIMIT_EXCEEDED:
            _controller.RaiseDisplayText(DisplayText.PIN_TRY_LIMIT_EXCEEDED);
            break;
        case DisplayMessage2.NOT_ICC_CARD:
            _controller.RaiseDisplayText(DisplayText.NOT_ICC_CARD);
            break;
        case DisplayMessage2.CARD_INSERTED:
            _controller.RaiseDisplayText(DisplayText.CARD_INSERTED);
            break;
        case DisplayMessage2.CARD_REMOVED:
            _controller.RaiseDisplayText(DisplayText.CARD_REMOVED);
            break;
        case DisplayMessage2.NO_EMV_APPS:
            _controller.RaiseDisplayText(DisplayText.NO_EMV_APPS);
            break;
        // A value with no case, including any number outside the enum, raises no display event at
        // all; DisplayMessage2 members added later produce nothing here unless a case maps them.
        default:
            break;
        }
    }
    void IDeviceCommands.Abort()
    {
        Log(StringTable.dlq(-693139936));
        _controller.RaiseRequestFinalConfirm();
    }
    /// <summary>
    /// The same text is both appended to the log line and forwarded unchanged to
    /// RaiseRequestOnlineProcess.
    /// </summary>
    void IDeviceCommands.Send(string text)
    {
        Log(StringTable.dlq(-693139966) + text);
        _controller.RaiseRequestOnlineProcess(text);
    }
    void IDeviceCommands.Send(PinEntryMethod method)
    {
        Log(StringTable.dlq(-693139460));
        // Only PHONE and KEYPAD are mapped; any other PinEntryMethod value is logged and then
        // dropped without a controller call.
        switch (method)
        {
        case PinEntryMethod.PHONE:
            _controller.RaisePinEntrySource(PinEntrySource.PHONE);
            break;
        case PinEntryMethod.KEYPAD:
            _controller.RaisePinEntrySource(PinEntrySource.KEYPAD);
            break;
        }
    }
    void IDeviceCommands.Send(int value, bool flag)
    {
        Log(StringTable.dlq(-693139518));
        _controller.RaisePrintDataRequest(value, flag);
    }
    /// <summary>
    /// The flag parameter is not passed on; only the list reaches RaiseSelectApplication.
    /// </summary>
    void IDeviceCommands.Send(System.Collections.Generic.List<string> items, bool flag)
    {
        Log(StringTable.dlq(-693139545));
        _controller.RaiseSelectApplication(items);
    }
    void IDeviceCommands.Pause()
    {
        Log(StringTable.dlq(-693139582));
        _controller.RaiseRequestSetAmount();
    }
    void IDeviceCommands.__n9c1a19a6c75eabab0125dc4e()
    {
        Log(StringTable.dlq(-693139607));
        _controller.RaiseRequestTerminalTime();
    }
    void IDeviceCommands.Receive(string text)
    {
        Log(StringTable.dlq(-693139637));
        _controller.LogTextC(text);
    }
    void IDeviceCommands.Send(System.Collections.Generic.Dictionary<string, string> data)
    {
        Log(StringTable.dlq(-693139631));
        _controller.RaiseReturnAmount(data);
    }
    void IDeviceCommands.Send(bool success)
    {
        Log(StringTable.dlq(-693139656));
        _controller.RaiseAmountConfirmDelayed(success);
    }
    /// <summary>
    /// Turns a string-to-string result dictionary into the string-to-object shape RaiseApduResult
    /// takes. The length entry becomes an int when it parses.
    /// </summary>
    void IDeviceCommands.Send(bool success, System.Collections.Generic.Dictionary<string, string> data)
    {
        Log(StringTable.dlq(-693139692));
        // A null dictionary still produces an event with an empty result dictionary, so
        // RaiseApduResult never receives null from this handler.
        if (data == null)
        {
            _controller.RaiseApduResult(success, new System.Collections.Generic.Dictionary<string, object>());
            return;
        }
        // The same StringTable key is used here and when writing the result, so the output keeps
        // the input's key names for both entries.
        string text = DictionaryHelper3.GetValue(data, StringTable.dlq(-693119368));
        // A null value becomes an empty string, so the text.Length reads below cannot throw.
        text = text == null ? string.Empty : text;
        int length = text.Length;
        bool hasLength = false;
        try
        {
            // int.Parse throws for a null, empty or non-integer value, and the catch then leaves
            // hasLength false. Example: a text entry of "ABCD" with a length entry of "2" yields a
            // result holding "ABCD" and the int 2. With "x" as the length entry, the result holds
            // only the text entry.
            length = int.Parse(DictionaryHelper3.GetValue(data, StringTable.dlq(-693119409)));
            hasLength = true;
        }
        catch (System.Exception)
        {
            length = text.Length;
        }

        System.Collections.Generic.Dictionary<string, object> result = new System.Collections.Generic.Dictionary<string, object>();
        DictionaryHelper3.SetValue(result, StringTable.dlq(-693119368), (object)text);
        // The text entry is always written, possibly empty, but the length entry only on a
        // successful parse, so receivers must treat it as optional.
        if (hasLength)
        {
            DictionaryHelper3.SetValue(result, StringTable.dlq(-693119409), (object)length);
        }
        _controller.RaiseApduResult(success, result);
    }
    void IDeviceCommands.Start(string text)
    {
        Log(StringTable.dlq(-693141253));
        _controller.RaiseBatchData(text);
    }
    void IDeviceCommands.Receive(bool success)
    {
        Log(StringTable.dlq(-693141311));
        _controller.RaiseAmountConfirm(success);
    }
    void IDeviceCommands.Send(CardCheckMode result, System.Collections.Generic.Dictionary<string, string> data)
    {
        Log(StringTable.dlq(-693141317));
        _controller.RaiseCheckCardResultWithTags(ConvertHelper.ToCheckCardResultFromAlt(result), data);
    }
    void IDeviceCommands.Receive(System.Collections.Generic.Dictionary<string, string> data)
    {
        Log(StringTable.dlq(-693141349));
        // The default entry is added to the caller's own dictionary, not a copy, so the caller
        // sees the addition. An existing entry under that key keeps its value.
        if (!data.ContainsKey(StringTable.dlq(-693141378)))
        {
            data.Add(StringTable.dlq(-693141378), StringTable.dlq(-693141426));
        }

        _controller.RaisePendingDictionary(data);
    }
    /// <summary>
    /// Stop(bool) calls RaiseDisableInputAmountResult, while Disable(bool) further down calls
    /// RaiseEnableInputAmountResult; the controller method, not the interface name, tells which
    /// result is meant.
    /// </summary>
    void IDeviceCommands.Stop(bool success)
    {
        Log(StringTable.dlq(-693141435));
        _controller.RaiseDisableInputAmountResult(success);
    }
    void IDeviceCommands.Send(bool success, string text)
    {
        Log(StringTable.dlq(-693141446));
    }
    void IDeviceCommands.Receive(bool success, string text)
    {
        Log(StringTable.dlq(-693141475));
        _controller.RaiseEmvCardNumberResult(success, text);
    }
    void IDeviceCommands.Start(bool success, string text)
    {
        Log(StringTable.dlq(-693140997));
        _controller.RaiseEmvReportResult(success, text);
    }
    void IDeviceCommands.Send(string[] items)
    {
        Log(StringTable.dlq(-693141027));
    }
    void IDeviceCommands.Receive(string[] items)
    {
        Log(StringTable.dlq(-693141088));
    }
    void IDeviceCommands.Disable(bool success)
    {
        Log(StringTable.dlq(-693141090));
        _controller.RaiseEnableInputAmountResult(success);
    }
    void IDeviceCommands.Receive(bool success, System.Collections.Generic.Dictionary<string, string> data)
    {
        Log(StringTable.dlq(-693141130));
        _controller.RaiseDisableInputResult(success, data);
    }
    void IDeviceCommands.Start(bool success, System.Collections.Generic.Dictionary<string, string> data)
    {
        Log(StringTable.dlq(-693141164));
        _controller.RaiseFlaggedDataResult(success, data);
    }
    void IDeviceCommands.Stop(System.Collections.Generic.Dictionary<string, string> data)
    {
        Log(StringTable.dlq(-693141195));
    }
    /// <summary>
    /// Uses the same converter as the dictionary overload above, but hands the text to
    /// LogCheckCardResult instead of raising an event.
    /// </summary>
    void IDeviceCommands.Send(CardCheckMode result, string text)
    {
        Log(StringTable.dlq(-693141247));
        _controller.LogCheckCardResult(ConvertHelper.ToCheckCardResultFromAlt(result), text);
    }
    void IDeviceCommands.Disable(string text)
    {
        Log(StringTable.dlq(-693140739));
    }
    void IDeviceCommands.Send(ReturnCode result, string text)
    {
        Log(StringTable.dlq(-693140797));
        _controller.RaisePhoneNumberResult(ConvertHelper.ToPhoneEntryResultFromAlt(result), text);
    }
    void IDeviceCommands.Send(AccountType result, System.Collections.Generic.Dictionary<string, string> data)
    {
        Log(StringTable.dlq(-693140825));
        // INPUT_INVALID is turned into RaiseError with empty text, and the dictionary is dropped.
        // Every other AccountType is converted and forwarded together with its data.
        if (result == AccountType.INPUT_INVALID)
        {
            _controller.RaiseError(Lorbetix.ValsaVel.ClassicDesktop.Error.INPUT_INVALID, string.Empty);
        }
        else
        {
            _controller.RaisePinEntryResult(ConvertHelper.ToPinEntryResultFromAlt(result), data);
        }
    }
    void IDeviceCommands.Clear(bool success)
    {
        Log(StringTable.dlq(-693140858));
        _controller.RaisePowerOffIccResult(success);
    }
    void IDeviceCommands.Enable(bool success, System.Collections.Generic.Dictionary<string, string> data)
    {
        Log(StringTable.dlq(-693140892));
        // The three values are read by key but passed in a different order: the value read last
        // goes right after success, then the value read first, then the number.
        string firstValue = DictionaryHelper3.GetValue(data, StringTable.dlq(-693140923));
        // Convert.ToInt32 returns 0 when the value is null and throws FormatException for text
        // that is not a decimal integer; nothing here catches that exception.
        int number = System.Convert.ToInt32(DictionaryHelper3.GetValue(data, StringTable.dlq(-693140901)));
        string secondValue = DictionaryHelper3.GetValue(data, StringTable.dlq(-693140949));
        _controller.RaisePowerOnIccResult(success, secondValue, firstValue, number);
    }
    void IDeviceCommands.Send(ReaderState state)
    {
        Log(StringTable.dlq(-693140959));
        _controller.RaisePrintResult(ConvertHelper.ToPrintResultFromAlt(state));
    }
    void IDeviceCommands.Send(TagStatus status, string text)
    {
        Log(StringTable.dlq(-693140989));
        _controller.RaiseReadTerminalSettingResult(ConvertHelper.ToTerminalSettingStatusFromCode(status), text);
    }
    void IDeviceCommands.Reset(string text)
    {
        Log(StringTable.dlq(-693140487));
        _controller.RaiseReversalData(text);
    }
    void IDeviceCommands.Send(ErrorCode2 code)
    {
        Log(StringTable.dlq(-693140518));
        // This callback carries only a code, so a new empty tag dictionary is passed and receivers
        // of RaiseTransactionResultWithTags get a non-null dictionary.
        _controller.RaiseTransactionResultWithTags(ConvertHelper.ToTransactionResultFromAlt(code), new System.Collections.Generic.Dictionary<string, string>());
    }
    void IDeviceCommands.Send(TagStatus status)
    {
        Log(StringTable.dlq(-693140552));
        _controller.RaiseTerminalSettingResult(ConvertHelper.ToTerminalSettingStatusFromCode(status));
    }
    void IDeviceCommands.Send(System.Collections.Generic.Dictionary<int, string> data)
    {
        Log(StringTable.dlq(-693140628));
        _controller.LogIntDictionary(data);
    }
    void IDeviceCommands.Clear(string text)
    {
        Log(StringTable.dlq(-693140671));
        _controller.LogString(text);
    }
    void IDeviceCommands.Stop(bool success, string text)
    {
        Log(StringTable.dlq(-693140679));
    }
    void IDeviceCommands.Send(EmvResult value)
    {
        Log(StringTable.dlq(-693140709));
    }
    void IDeviceCommands.Send(double value)
    {
        Log(StringTable.dlq(-693138207));
    }
    void IDeviceCommands.Send(FlagSourceB status)
    {
        Log(StringTable.dlq(-693138212));
        _controller.RaiseBatteryLow(ConvertHelper.ToBatteryStatusFromAlt(status));
    }
    void IDeviceCommands.Load()
    {
        Log(StringTable.dlq(-693138263));
    }
    void IDeviceCommands.Show(bool success)
    {
        Log(StringTable.dlq(-693138292));
        _controller.RaiseDeviceHere(success);
    }
    void IDeviceCommands.Save()
    {
        Log(StringTable.dlq(-693138279));
    }
    void IDeviceCommands.__na5b9a2d3b179cd93879ebbe7()
    {
        Log(StringTable.dlq(-693138335));
    }
    void IDeviceCommands.Send(ResultCode code, string text)
    {
        Log(StringTable.dlq(-693138361));
        _controller.RaiseError(ConvertHelper.ToErrorFromNumber(code), text);
    }
    void IDeviceCommands.Refresh(string text)
    {
        Log(StringTable.dlq(-693138345));
        _controller.NoOpStringHandler(text);
    }
    void IDeviceCommands.Send(Mode mode, string text)
    {
        Log(StringTable.dlq(-693138393));
    }
    void IDeviceCommands.Send(Mode mode, PromptPosition position, string text)
    {
        Log(StringTable.dlq(-693138420));
    }
    void IDeviceCommands.Send(Mode mode, bool flag)
    {
        Log(StringTable.dlq(-693137937));
    }
    void IDeviceCommands.Flush()
    {
        Log(StringTable.dlq(-693137970));
    }
    void IDeviceCommands.Reset(bool success)
    {
        Log(StringTable.dlq(-693137966));
    }
    void IDeviceCommands.Select()
    {
        Log(StringTable.dlq(-693137997));
        _controller.RaisePrintDataCancelled();
    }
    void IDeviceCommands.__n9e4de3a8d38d6eceb7e57b3c()
    {
        Log(StringTable.dlq(-693138028));
        _controller.RaisePrintDataEnd();
    }
    void IDeviceCommands.Send(ApplicationEntry entry)
    {
        Log(StringTable.dlq(-693138049));
        _controller.RaiseCapkDetailResult(ConvertHelper.ToCapkFromAlternateRecord(entry));
    }
    void IDeviceCommands.Send(System.Collections.Generic.List<ApplicationEntry> entries)
    {
        Log(StringTable.dlq(-693138110));
        // Entries are converted one at a time in list order, so the CAPK list has the input's
        // length and order. An empty input still forwards an empty list.
        System.Collections.Generic.List<CAPK> capkList = new System.Collections.Generic.List<CAPK>();
        for (int index = 0; index < entries.Count(); index++)
        {
            capkList.Add(ConvertHelper.ToCapkFromAlternateRecord(entries[index]));
        }

        _controller.RaiseCapkListResult(capkList);
    }
    void IDeviceCommands.Stop(string text)
    {
        Log(StringTable.dlq(-693138133));
        _controller.RaiseCapkLocationResult(text);
    }
    void IDeviceCommands.Refresh(bool success)
    {
        Log(StringTable.dlq(-693138164));
        _controller.RaiseUpdateCapkResult(success);
    }
    void IDeviceCommands.Enable(string text)
    {
        Log(StringTable.dlq(-693137683));
        _controller.RaiseReturnEmvReport(text);
    }
    void IDeviceCommands.Start(System.Collections.Generic.Dictionary<string, string> data)
    {
        Log(StringTable.dlq(-693137677));
        _controller.RaiseInjectKeyResult(data);
    }
    void IDeviceCommands.Stop(bool success, System.Collections.Generic.Dictionary<string, string> data)
    {
        Log(StringTable.dlq(-693137707));
        _controller.RaiseInjectSessionKeyResult(success, data);
    }
    void IDeviceCommands.Send(bool success, System.Collections.Generic.Dictionary<string, object> data)
    {
        Log(StringTable.dlq(-693137780));
        // The keys are copied and sorted before the loop, so the loop does not enumerate the same
        // dictionary it writes to, and conversions run in sorted key order.
        System.Collections.Generic.List<string> keys = data.Keys.ToList();
        keys.Sort();
        foreach (string key in keys)
        {
            // Only values that are TagStatus are replaced, in the caller's dictionary, by their
            // converted status; other values pass through as they are. Example: an entry "a"
            // holding a TagStatus and an entry "b" holding "x" become "a" holding the converted
            // status and "b" still holding "x".
            if (DictionaryHelper3.GetValue(data, key) is TagStatus)
            {
                DictionaryHelper3.SetValue(data, key, (object)ConvertHelper.ToTerminalSettingStatusFromCode((TagStatus)DictionaryHelper3.GetValue(data, key)));
            }
        }

        _controller.RaiseReadGprsResult(success, data);
    }
    /// <summary>
    /// Performs the same in-place TagStatus conversion as the overload above and differs only in
    /// forwarding to RaiseReadWiFiResult.
    /// </summary>
    void IDeviceCommands.Receive(bool success, System.Collections.Generic.Dictionary<string, object> data)
    {
        Log(StringTable.dlq(-693137817));
        System.Collections.Generic.List<string> keys = data.Keys.ToList();
        keys.Sort();
        foreach (string key in keys)
        {
            if (DictionaryHelper3.GetValue(data, key) is TagStatus)
            {
                DictionaryHelper3.SetValue(data, key, (object)ConvertHelper.ToTerminalSettingStatusFromCode((TagStatus)DictionaryHelper3.GetValue(data, key)));
            }
        }

        _controller.RaiseReadWiFiResult(success, data);
    }
    /// <summary>
    /// With a success flag, a TagStatus dictionary goes through ToSerializableDictionary to
    /// RaiseUpdateGprsResult (Send) or RaiseUpdateWiFiResult (Receive). Without the flag,
    /// Send(Dictionary&lt;string, TagStatus&gt;) further down sends it to RaiseUpdateAidResult
    /// instead.
    /// </summary>
    void IDeviceCommands.Send(bool success, System.Collections.Generic.Dictionary<string, TagStatus> data)
    {
        Log(StringTable.dlq(-693137826));
        _controller.RaiseUpdateGprsResult(success, ConvertHelper.ToSerializableDictionary(data));
    }
    void IDeviceCommands.Receive(bool success, System.Collections.Generic.Dictionary<string, TagStatus> data)
    {
        Log(StringTable.dlq(-693137865));
        _controller.RaiseUpdateWiFiResult(success, ConvertHelper.ToSerializableDictionary(data));
    }
    void IDeviceCommands.__n7e3de77ecff1759c88552b9b()
    {
        Log(StringTable.dlq(-693137428));
        _controller.RaiseSessionInitialized();
    }
    void IDeviceCommands.Send(FailureKind error, string text)
    {
        Log(StringTable.dlq(-693137423));
        _controller.RaiseSessionError(ConvertHelper.ToSessionErrorFromAlt(error), text);
    }
    void IDeviceCommands.Receive(int value)
    {
        Log(StringTable.dlq(-693137448));
    }
    void IDeviceCommands.Hide(bool success)
    {
        Log(StringTable.dlq(-693137531));
    }
    void IDeviceCommands.Disable(bool success, System.Collections.Generic.Dictionary<string, string> data)
    {
        Log(StringTable.dlq(-693137541));
    }
    void IDeviceCommands.Reset(bool success, System.Collections.Generic.Dictionary<string, string> data)
    {
        Log(StringTable.dlq(-693137579));
    }
    void IDeviceCommands.Attach(bool success)
    {
        Log(StringTable.dlq(-693137613));
    }
    void IDeviceCommands.Detach(bool success)
    {
        Log(StringTable.dlq(-693139222));
    }
    void IDeviceCommands.Connect(bool success)
    {
        Log(StringTable.dlq(-693139257));
    }
    void IDeviceCommands.Enable(System.Collections.Generic.Dictionary<string, string> data)
    {
        Log(StringTable.dlq(-693139295));
    }
    void IDeviceCommands.Disconnect(bool success)
    {
        Log(StringTable.dlq(-693139321));
    }
    void IDeviceCommands.Show(string text)
    {
        Log(StringTable.dlq(-693139359));
    }
    void IDeviceCommands.Clear(bool success, System.Collections.Generic.Dictionary<string, string> data)
    {
        Log(StringTable.dlq(-693139391));
        _controller.RaiseNfcDataExchangeResult(success, data);
    }
    /// <summary>
    /// The result code is converted with ToNfcDetectCardResultFromLegacy, while the object
    /// dictionary is forwarded as is, with no TagStatus rewriting.
    /// </summary>
    void IDeviceCommands.Send(BufferSource result, System.Collections.Generic.Dictionary<string, object> data)
    {
        Log(StringTable.dlq(-693139397));
        _controller.RaiseNfcDetectCardResult(ConvertHelper.ToNfcDetectCardResultFromLegacy(result), data);
    }
    void IDeviceCommands.Send(System.Collections.Generic.Dictionary<string, object> data)
    {
        Log(StringTable.dlq(-693139433));
        _controller.RaiseReadAidResult(ConvertHelper.ToSerializableDictionary(data));
    }
    void IDeviceCommands.Send(System.Collections.Generic.Dictionary<string, TagStatus> data)
    {
        Log(StringTable.dlq(-693138951));
        _controller.RaiseUpdateAidResult(ConvertHelper.ToSerializableDictionary(data));
    }
    /// <summary>
    /// Begin, Complete, Lock, Unlock and Sync each forward to a single parameterless controller
    /// method with no conversion, for example Lock to RaiseDeviceReset and Unlock to
    /// RaiseStopCurrentMode.
    /// </summary>
    void IDeviceCommands.Begin()
    {
        Log(StringTable.dlq(-693138983));
        _controller.RaisePowerDown();
    }
    void IDeviceCommands.Complete()
    {
        Log(StringTable.dlq(-693139035));
        _controller.RaisePowerButtonPressed();
    }
    void IDeviceCommands.Lock()
    {
        Log(StringTable.dlq(-693139066));
        _controller.RaiseDeviceReset();
    }
    void IDeviceCommands.Unlock()
    {
        Log(StringTable.dlq(-693139056));
        _controller.RaiseStopCurrentMode();
    }
    void IDeviceCommands.Send(CardAction result, int value)
    {
        Log(StringTable.dlq(-693139084));
        _controller.RaiseAccountSelectionResult(ConvertHelper.ToAccountSelectionResult(result), value);
    }
    void IDeviceCommands.Start(bool success)
    {
        Log(StringTable.dlq(-693139153));
        _controller.RaiseDisableAccountResult(success);
    }
    void IDeviceCommands.Enable(bool success)
    {
        Log(StringTable.dlq(-693139199));
        _controller.RaiseEmvCardDataResult(success);
    }
    void IDeviceCommands.Sync()
    {
        Log(StringTable.dlq(-693138702));
        _controller.RaiseEnterStandby();
    }
    void IDeviceCommands.Enable(bool success, string text)
    {
        Log(StringTable.dlq(-693138727));
        _controller.RaiseReturnControlLed(success, text);
    }
    /// <summary>
    /// Only the result code is converted, with ToVasResult; the dictionary reaches RaiseVasResult
    /// unchanged, unlike the read results above, whose TagStatus values are rewritten.
    /// </summary>
    void IDeviceCommands.Send(ColorSource result, System.Collections.Generic.Dictionary<string, object> data)
    {
        Log(StringTable.dlq(-693138762));
        _controller.RaiseVasResult(ConvertHelper.ToVasResult(result), data);
    }
    void IDeviceCommands.Notify()
    {
        Log(StringTable.dlq(-693138788));
        _controller.RaiseRequestStartEmv();
    }
}
/// <summary>
/// Equality, hashing and ordering all rest on _serialNumber alone, so two keys with the same serial
/// number but different names, labels, flags or children count as the same key in sets and
/// dictionaries.
/// </summary>
internal sealed class DeviceKey : System.IEquatable<DeviceKey>, System.IComparable<DeviceKey>
{
    public string _serialNumber;
    public string _name;
    public string _label;
    public bool _enabled;
    public System.Collections.Generic.List<DeviceKey> _children;
    public bool Equals(DeviceKey other)
    {
        if (other == null)
        {
            return false;
        }

        // Case is ignored, so "ab12" equals "AB12". The call runs on this key's serial number,
        // which therefore must not be null. A null serial number on other simply gives false.
        return _serialNumber.Equals(other._serialNumber, System.StringComparison.OrdinalIgnoreCase);
    }

    public override bool Equals(object obj)
    {
        if (obj == null)
        {
            return false;
        }

        DeviceKey other = obj as DeviceKey;
        if (other == null)
        {
            return false;
        }

        return Equals(other);
    }

    public override int GetHashCode()
    {
        // Parses the serial number as hexadecimal: "1F" hashes to 31 and "FFFFFFFF" to -1. Hex
        // parsing ignores case, so keys equal under OrdinalIgnoreCase hash alike. A serial number
        // that is not hex, or too large for 32 bits, throws FormatException or OverflowException,
        // so such a key cannot be hashed.
        return System.Convert.ToInt32(_serialNumber, 16);
    }

    public int CompareTo(DeviceKey other)
    {
        if (other == null)
        {
            return 1;
        }

        // A null other sorts first. Otherwise string.CompareTo decides, which compares under the
        // current culture and, unlike Equals, does not ignore case, so "ab" and "AB" can order as
        // different while being equal.
        return _serialNumber.CompareTo(other._serialNumber);
    }

    /// <summary>
    /// Takes an object instead of a DeviceKey: null sorts first, a DeviceKey compares by serial
    /// number as in CompareTo, and any other type throws ArgumentException.
    /// </summary>
    public int CompareToObject(object obj)
    {
        if (obj == null)
        {
            return 1;
        }

        var other = obj as DeviceKey;
        if (other != null)
        {
            return _serialNumber.CompareTo(other._serialNumber);
        }
        else
        {
            throw new System.ArgumentException(StringTable.dlq(-693125605));
        }
    }
}
