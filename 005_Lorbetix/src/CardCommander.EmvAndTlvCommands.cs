/*
 * Turns caller parameters into command frames for a card reader channel and queues them. Every
 * entry point first needs a channel and a ready Presenter; when the Presenter is not ready it
 * starts the start task and drops the request, so the caller must send again later. Most builders
 * append hex tag-length-value fields to one string in a fixed order, stop with ERROR_INVALID_INPUT
 * at the first field that fails to encode, and convert the hex to bytes only at the end. Each
 * queued command zeroes ChunkOffset and replaces PendingCommand just before channel.Enqueue.
 * SendTagDictionary hands its payload to SendRawTlvPayload, while SendRawTlv admits only one
 * allow-listed tag.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Linq;

internal sealed partial class CardCommander
{
    /// <summary>
    /// Builds the transaction payload: a leading payload-size field, then each optional parameter
    /// in a fixed order, with a combined block (or a previously deferred payload) in the middle.
    /// Absent keys are skipped; a key whose value fails to encode aborts the whole command with
    /// ERROR_INVALID_INPUT and nothing is queued. This is the only method here that clears
    /// IsStarted and resets channel flags before queuing.
    /// </summary>
    internal void SendTransactionData(Dictionary<string, object> param)
    {
        // The label is set before the connection checks, so it changes even when the command is
        // refused right after.
        SetLabel(StringTable.Get(-693130035));
        // Without a channel nothing can be queued; the caller gets CONNECTION_NOT_ESTABLISHED and
        // no command state is touched.
        if (channel == null)
        {
            Presenter.ReportResult(ResultCode.CONNECTION_NOT_ESTABLISHED, string.Empty);
            return;
        }
        // When the Presenter is not ready, the start task is kicked off instead and this request
        // is dropped rather than held, so it has to be issued again once the Presenter is ready.
        if (!Presenter.IsReadyForCommand())
        {
            Presenter.RunStartTaskAsync();
            return;
        }

        // The payload is accumulated as hex text, and the order of the appends below is the order
        // of the fields in the final byte array.
        string sendBuffer = string.Empty;

        // The first field is always the maximum payload size for the channel's current mode,
        // looked up in ReaderSession.MaxPayloadSizes; it is written outside the try block, so it
        // is present even when no optional parameter is given.
        string buffer = ByteConverter.EncodeTlv((object)ReaderSession.MaxPayloadSizes[channel.GetMode()], FieldTags.PayloadSizeTag);
        sendBuffer += buffer;

        // Any exception while reading or encoding parameters is folded into ERROR_INVALID_INPUT by
        // the catch below, and nothing is queued.
        try
        {
            // Each optional parameter follows the same pattern: look up the key, skip it when
            // absent, encode it under its own tag, and abort on a null encoding.
            object value = DictionaryHelper.GetValue(param, StringTable.Get(-693119024));
            if (value != null)
            {
                // EncodeTlv signals an unencodable value by returning null; since appending null
                // to a string adds nothing, this check is what turns bad input into an error
                // instead of a silently shorter payload.
                buffer = ByteConverter.EncodeTlv(value, FieldTags.TransactionTag1);
                if (buffer != null)
                {
                    sendBuffer += buffer;
                }
                else
                {
                    // Returning here leaves PendingCommand and ChunkOffset as they were, so the
                    // state of a previously queued command is not disturbed.
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
            }

            // The tags are interleaved in this exact order rather than by tag name or number, so
            // moving a lookup block changes where its field lands in the payload.
            value = DictionaryHelper.GetValue(param, StringTable.Get(-693122202));
            if (value != null)
            {
                buffer = ByteConverter.EncodeTlv(value, FieldTags.TransactionTag2);
                if (buffer != null)
                {
                    sendBuffer += buffer;
                }
                else
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
            }

            // TerminalTag2 here and TerminalTag1 further down are read from the same keys
            // SendTerminalInfo uses, so one parameter dictionary can feed both commands.
            value = DictionaryHelper.GetValue(param, StringTable.Get(-693122184));
            if (value != null)
            {
                buffer = ByteConverter.EncodeTlv(value, FieldTags.TerminalTag2);
                if (buffer != null)
                {
                    sendBuffer += buffer;
                }
                else
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
            }

            value = DictionaryHelper.GetValue(param, StringTable.Get(-693119082));
            if (value != null)
            {
                buffer = ByteConverter.EncodeTlv(value, FieldTags.TransactionTag3);
                if (buffer != null)
                {
                    sendBuffer += buffer;
                }
                else
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
            }

            value = DictionaryHelper.GetValue(param, StringTable.Get(-693122125));
            if (value != null)
            {
                buffer = ByteConverter.EncodeTlv(value, FieldTags.TransactionTag4);
                if (buffer != null)
                {
                    sendBuffer += buffer;
                }
                else
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
            }

            value = DictionaryHelper.GetValue(param, StringTable.Get(-693122145));
            if (value != null)
            {
                // ParameterTag is also used by SendSingleParameter and SendAuthorizationData, but
                // each of the three reads it from a different key.
                buffer = ByteConverter.EncodeTlv(value, FieldTags.ParameterTag);
                if (buffer != null)
                {
                    sendBuffer += buffer;
                }
                else
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
            }

            value = DictionaryHelper.GetValue(param, StringTable.Get(-693119895));
            if (value != null)
            {
                buffer = ByteConverter.EncodeTlv(value, FieldTags.TerminalTag1);
                if (buffer != null)
                {
                    sendBuffer += buffer;
                }
                else
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
            }

            value = DictionaryHelper.GetValue(param, StringTable.Get(-693119136));
            if (value != null)
            {
                buffer = ByteConverter.EncodeTlv(value, FieldTags.TransactionTag5);
                if (buffer != null)
                {
                    sendBuffer += buffer;
                }
                else
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
            }

            value = DictionaryHelper.GetValue(param, StringTable.Get(-693119165));
            if (value != null)
            {
                buffer = ByteConverter.EncodeTlv(value, FieldTags.TransactionTag6);
                if (buffer != null)
                {
                    sendBuffer += buffer;
                }
                else
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
            }

            value = DictionaryHelper.GetValue(param, StringTable.Get(-693119190));
            if (value != null)
            {
                buffer = ByteConverter.EncodeTlv(value, FieldTags.TransactionTag7);
                if (buffer != null)
                {
                    sendBuffer += buffer;
                }
                else
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
            }

            value = DictionaryHelper.GetValue(param, StringTable.Get(-693119183));
            if (value != null)
            {
                buffer = ByteConverter.EncodeTlv(value, FieldTags.TransactionTag8);
                if (buffer != null)
                {
                    sendBuffer += buffer;
                }
                else
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
            }

            // The combined block is built from four parameters but triggered only by the first
            // two: when either is present, all four go to EncodeCombined, and the third and fourth
            // may be null.
            object firstPart = DictionaryHelper.GetValue(param, StringTable.Get(-693122445));
            object secondPart = DictionaryHelper.GetValue(param, StringTable.Get(-693122492));
            if (firstPart != null || secondPart != null)
            {
                object thirdPart = DictionaryHelper.GetValue(param, StringTable.Get(-693122479));
                object fourthPart = DictionaryHelper.GetValue(param, StringTable.Get(-693122500));
                // A one-element array acts as an out value: EncodeCombined writes a status code
                // into it alongside its string result.
                int[] combinationResult = new int[1];
                buffer = ByteConverter.EncodeCombined(firstPart, secondPart, thirdPart, fourthPart, combinationResult);
                // A null result with status 1 is reported as NOT_SUPPORTED_BY_FIRMWARE with a
                // message; any other null result, for example with status 0, is plain invalid
                // input. The status test must come first because both cases return null.
                if (buffer == null && combinationResult[0] == 1)
                {
                    Presenter.ReportResult(ResultCode.NOT_SUPPORTED_BY_FIRMWARE, StringTable.Get(-693132490));
                    return;
                }
                if (buffer == null)
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
                sendBuffer += buffer;
                // A freshly built combined block supersedes any deferred payload, which is
                // discarded so it cannot be sent by a later call.
                DeferredPayload = string.Empty;
            }
            else if (DeferredPayload != null && !DeferredPayload.Equals(string.Empty))
            {
                // Reached when neither trigger parameter is present and DeferredPayload, set
                // elsewhere, holds data; it is spliced in at the same position as the combined
                // block. Clearing it right away means it is sent at most once, and if a later
                // field in this call fails it is dropped unsent.
                sendBuffer += DeferredPayload;
                DeferredPayload = string.Empty;
            }

            // The remaining fields follow the combined block, so reordering these lookups changes
            // the byte layout of the payload.
            value = DictionaryHelper.GetValue(param, StringTable.Get(-693119209));
            if (value != null)
            {
                buffer = ByteConverter.EncodeTlv(value, FieldTags.TransactionTag9);
                if (buffer != null)
                {
                    sendBuffer += buffer;
                }
                else
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
            }

            value = DictionaryHelper.GetValue(param, StringTable.Get(-693122554));
            if (value != null)
            {
                buffer = ByteConverter.EncodeTlv(value, FieldTags.TransactionTag10);
                if (buffer != null)
                {
                    sendBuffer += buffer;
                }
                else
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
            }

            value = DictionaryHelper.GetValue(param, StringTable.Get(-693120798));
            if (value != null)
            {
                buffer = ByteConverter.EncodeTlv(value, FieldTags.TransactionTag11);
                if (buffer != null)
                {
                    sendBuffer += buffer;
                }
                else
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
            }

            value = DictionaryHelper.GetValue(param, StringTable.Get(-693130022));
            if (value != null)
            {
                buffer = ByteConverter.EncodeTlv(value, FieldTags.TransactionTag12);
                if (buffer != null)
                {
                    sendBuffer += buffer;
                }
                else
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
            }

            value = DictionaryHelper.GetValue(param, StringTable.Get(-693130079));
            if (value != null)
            {
                buffer = ByteConverter.EncodeTlv(value, FieldTags.TransactionTag13);
                if (buffer != null)
                {
                    sendBuffer += buffer;
                }
                else
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
            }

            value = DictionaryHelper.GetValue(param, StringTable.Get(-693130104));
            if (value != null)
            {
                buffer = ByteConverter.EncodeTlv(value, FieldTags.TransactionTag14);
                if (buffer != null)
                {
                    sendBuffer += buffer;
                }
                else
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
            }

            value = DictionaryHelper.GetValue(param, StringTable.Get(-693122233));
            if (value != null)
            {
                buffer = ByteConverter.EncodeTlv(value, FieldTags.TransactionTag15);
                if (buffer != null)
                {
                    sendBuffer += buffer;
                }
                else
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
            }

            value = DictionaryHelper.GetValue(param, StringTable.Get(-693122217));
            if (value != null)
            {
                buffer = ByteConverter.EncodeTlv(value, FieldTags.TransactionTag16);
                if (buffer != null)
                {
                    sendBuffer += buffer;
                }
                else
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
            }

            value = DictionaryHelper.GetValue(param, StringTable.Get(-693122268));
            if (value != null)
            {
                buffer = ByteConverter.EncodeTlv(value, FieldTags.TransactionTag17);
                if (buffer != null)
                {
                    sendBuffer += buffer;
                }
                else
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
            }

            value = DictionaryHelper.GetValue(param, StringTable.Get(-693120878));
            if (value != null)
            {
                buffer = ByteConverter.EncodeTlv(value, FieldTags.TransactionTag18);
                if (buffer != null)
                {
                    sendBuffer += buffer;
                }
                else
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
            }

            value = DictionaryHelper.GetValue(param, StringTable.Get(-693120919));
            if (value != null)
            {
                buffer = ByteConverter.EncodeTlv(value, FieldTags.TransactionTag19);
                if (buffer != null)
                {
                    sendBuffer += buffer;
                }
                else
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
            }

            value = DictionaryHelper.GetValue(param, StringTable.Get(-693120955));
            if (value != null)
            {
                buffer = ByteConverter.EncodeTlv(value, FieldTags.TransactionTag20);
                if (buffer != null)
                {
                    sendBuffer += buffer;
                }
                else
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
            }
        }
        catch (Exception)
        {
            // Catch-all for the whole field section, covering exceptions from the dictionary
            // lookups and the encoders; reported the same way as a null encoding.
            Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
            return;
        }

        // Reached only when every field encoded; IsStarted is cleared and the channel flags are
        // reset before the command is built, so flags from earlier exchanges are cleared before
        // this transaction is queued.
        IsStarted = false;
        channel.ResetFlags();

        // Every send path zeroes ChunkOffset right before replacing PendingCommand; keep the two
        // together when adding a command.
        ChunkOffset = 0;
        // The hex string becomes the command body, sent with ChannelId and plain-data flags under
        // the transaction command code.
        PendingCommand = new ApduCommand(CommandCode.TransactionData, ChannelId, Flags.PlainData, ByteConverter.HexToBytes(sendBuffer));
        channel.Enqueue(PendingCommand);
    }

    /// <summary>
    /// Queues a status request with no body; apart from the shared connection and readiness checks
    /// it has no inputs and no failure paths.
    /// </summary>
    internal void SendGetStatus()
    {
        SetLabel(StringTable.Get(-693130130));
        if (channel == null)
        {
            Presenter.ReportResult(ResultCode.CONNECTION_NOT_ESTABLISHED, string.Empty);
            return;
        }
        if (!Presenter.IsReadyForCommand())
        {
            Presenter.RunStartTaskAsync();
            return;
        }

        ChunkOffset = 0;
        // A null byte array is passed as the body, unlike the parameter commands, which always
        // pass a converted hex string even when it is empty.
        PendingCommand = new ApduCommand(CommandCode.GetStatus, ChannelId, Flags.PlainData, (byte[])null);
        channel.Enqueue(PendingCommand);
    }

    /// <summary>
    /// Builds the authorization payload from three scalar fields, an optional list of text entries
    /// and one trailing field, in that order. Unlike the transaction and terminal commands it sets
    /// no label. Absent keys are skipped, and any failed encoding or exception ends with
    /// ERROR_INVALID_INPUT and nothing queued.
    /// </summary>
    internal void SendAuthorizationData(Dictionary<string, object> param)
    {
        if (channel == null)
        {
            Presenter.ReportResult(ResultCode.CONNECTION_NOT_ESTABLISHED, string.Empty);
            return;
        }
        if (!Presenter.IsReadyForCommand())
        {
            Presenter.RunStartTaskAsync();
            return;
        }

        string sendBuffer = string.Empty;

        try
        {
            // ParameterTag leads this payload, read from a key that differs from the one
            // SendTransactionData uses for the same tag.
            object value = DictionaryHelper.GetValue(param, StringTable.Get(-693130126));
            if (value != null)
            {
                var data = ByteConverter.EncodeTlv(value, FieldTags.ParameterTag);
                if (data == null)
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
                else
                {
                    sendBuffer += data;
                }
            }

            value = DictionaryHelper.GetValue(param, StringTable.Get(-693130156));
            if (value != null)
            {
                var data = ByteConverter.EncodeTlv(value, FieldTags.AuthorizationTag1);
                if (data == null)
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
                else
                {
                    sendBuffer += data;
                }
            }

            value = DictionaryHelper.GetValue(param, StringTable.Get(-693118717));
            if (value != null)
            {
                var data = ByteConverter.EncodeTlv(value, FieldTags.AuthorizationTag2);
                if (data == null)
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
                else
                {
                    sendBuffer += data;
                }
            }

            value = DictionaryHelper.GetValue(param, StringTable.Get(-693130177));
            if (value != null)
            {
                var data = ByteConverter.EncodeTlv(value, FieldTags.AuthorizationTag3);
                if (data == null)
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
                else
                {
                    sendBuffer += data;
                }
            }

            // The list value must be a string array; any other type makes the cast throw, which
            // the catch turns into ERROR_INVALID_INPUT.
            value = DictionaryHelper.GetValue(param, StringTable.Get(-693134494));
            if (value != null)
            {
                string item;
                string items = string.Empty;
                string[] entries = (string[])value;
                // At most the first 200 entries are read; any beyond that are ignored without
                // error.
                for (int i = 0; i < entries.Length && i < 200; i++)
                {
                    // Empty entries are skipped but the loop index still advances, so each item
                    // keeps its original position: entries "a", "", "b" produce items numbered 1
                    // and 3.
                    if (!DictionaryHelper.AreEqual(entries[i], string.Empty))
                    {
                        // The one-based position is formatted with a format string from the string
                        // table and prefixed to the entry's hex text; the pair becomes the value
                        // of one AuthorizationItemTag field.
                        string index = (i + 1).ToString(StringTable.Get(-693130225));
                        string hexText = ByteConverter.StringToHex(entries[i]);
                        item = ByteConverter.EncodeTlv((object)(index + hexText), FieldTags.AuthorizationItemTag);
                        if (item == null)
                        {
                            Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                            return;
                        }
                        else
                        {
                            items += item;
                        }
                    }
                }
                // The item fields are wrapped in one AuthorizationListTag whose length is
                // items.Length / 2, the byte count of the hex text; two items of 10 hex characters
                // each give a length of 10. The wrapper is added even when every entry was empty,
                // giving a zero-length list.
                sendBuffer = sendBuffer + FieldTags.AuthorizationListTag + ByteConverter.ToHex(items.Length / 2) + items;
            }

            value = DictionaryHelper.GetValue(param, StringTable.Get(-693130236));
            if (value != null)
            {
                var data = ByteConverter.EncodeTlv(value, FieldTags.AuthorizationTag4);
                if (data == null)
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
                else
                {
                    sendBuffer += data;
                }
            }
        }
        catch (Exception)
        {
            Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
            return;
        }

        ChunkOffset = 0;
        PendingCommand = new ApduCommand(CommandCode.AuthorizationData, ChannelId, Flags.PlainData, ByteConverter.HexToBytes(sendBuffer));
        channel.Enqueue(PendingCommand);
    }

    /// <summary>
    /// Builds a terminal information payload from up to three optional fields; the first two are
    /// read from the same keys as the terminal fields in SendTransactionData.
    /// </summary>
    internal void SendTerminalInfo(Dictionary<string, object> param)
    {
        SetLabel(StringTable.Get(-693130222));
        if (channel == null)
        {
            Presenter.ReportResult(ResultCode.CONNECTION_NOT_ESTABLISHED, string.Empty);
            return;
        }
        if (!Presenter.IsReadyForCommand())
        {
            Presenter.RunStartTaskAsync();
            return;
        }

        // If none of the keys is present, the command is still queued, built from an empty hex
        // string.
        string sendBuffer = string.Empty;

        try
        {
            // TerminalTag1 is written before TerminalTag2 here, the reverse of their order in the
            // transaction payload.
            object value = DictionaryHelper.GetValue(param, StringTable.Get(-693119895));
            if (value != null)
            {
                var data = ByteConverter.EncodeTlv(value, FieldTags.TerminalTag1);
                if (data == null)
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
                else
                {
                    sendBuffer += data;
                }
            }

            value = DictionaryHelper.GetValue(param, StringTable.Get(-693122184));
            if (value != null)
            {
                var data = ByteConverter.EncodeTlv(value, FieldTags.TerminalTag2);
                if (data == null)
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
                else
                {
                    sendBuffer += data;
                }
            }

            value = DictionaryHelper.GetValue(param, StringTable.Get(-693119885));
            if (value != null)
            {
                var data = ByteConverter.EncodeTlv(value, FieldTags.TerminalTag3);
                if (data == null)
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
                else
                {
                    sendBuffer += data;
                }
            }
        }
        catch (Exception)
        {
            Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
            return;
        }

        ChunkOffset = 0;
        PendingCommand = new ApduCommand(CommandCode.TerminalInfo, ChannelId, Flags.PlainData, ByteConverter.HexToBytes(sendBuffer));
        channel.Enqueue(PendingCommand);
    }

    /// <summary>
    /// Builds a configuration payload from two optional fields with the same skip-when-absent and
    /// abort-on-null-encoding rules as the other builders; no label is set.
    /// </summary>
    internal void SendConfiguration(Dictionary<string, object> param)
    {
        if (channel == null)
        {
            Presenter.ReportResult(ResultCode.CONNECTION_NOT_ESTABLISHED, string.Empty);
            return;
        }
        if (!Presenter.IsReadyForCommand())
        {
            Presenter.RunStartTaskAsync();
            return;
        }

        string sendBuffer = string.Empty;

        try
        {
            object value = DictionaryHelper.GetValue(param, StringTable.Get(-693120474));
            if (value != null)
            {
                string data = ByteConverter.EncodeTlv(value, FieldTags.ConfigurationTag1);
                if (data == null)
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
                else
                {
                    sendBuffer += data;
                }
            }

            value = DictionaryHelper.GetValue(param, StringTable.Get(-693120459));
            if (value != null)
            {
                string data = ByteConverter.EncodeTlv(value, FieldTags.ConfigurationTag2);
                if (data == null)
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
                else
                {
                    sendBuffer += data;
                }
            }
        }
        catch (Exception)
        {
            Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
            return;
        }

        ChunkOffset = 0;
        PendingCommand = new ApduCommand(CommandCode.Configuration, ChannelId, Flags.PlainData, ByteConverter.HexToBytes(sendBuffer));
        channel.Enqueue(PendingCommand);
    }

    /// <summary>
    /// Sends one optional field under ParameterTag, read from a key of its own; with the key absent
    /// the command is queued built from an empty hex string.
    /// </summary>
    internal void SendSingleParameter(Dictionary<string, object> param)
    {
        if (channel == null)
        {
            Presenter.ReportResult(ResultCode.CONNECTION_NOT_ESTABLISHED, string.Empty);
            return;
        }
        if (!Presenter.IsReadyForCommand())
        {
            Presenter.RunStartTaskAsync();
            return;
        }

        string sendBuffer = string.Empty;
        try
        {
            object value = DictionaryHelper.GetValue(param, StringTable.Get(-693129732));
            if (value != null)
            {
                string data = ByteConverter.EncodeTlv(value, FieldTags.ParameterTag);
                if (data == null)
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
                else
                {
                    sendBuffer += data;
                }
            }
        }
        catch (Exception)
        {
            Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
            return;
        }

        ChunkOffset = 0;
        PendingCommand = new ApduCommand(CommandCode.SingleParameter, ChannelId, Flags.PlainData, ByteConverter.HexToBytes(sendBuffer));
        channel.Enqueue(PendingCommand);
    }

    /// <summary>
    /// Queues a ping with no body after the shared connection and readiness checks.
    /// </summary>
    internal void SendPing()
    {
        if (channel == null)
        {
            Presenter.ReportResult(ResultCode.CONNECTION_NOT_ESTABLISHED, string.Empty);
            return;
        }
        if (!Presenter.IsReadyForCommand())
        {
            Presenter.RunStartTaskAsync();
            return;
        }

        ChunkOffset = 0;
        PendingCommand = new ApduCommand(CommandCode.Ping, ChannelId, Flags.PlainData, (byte[])null);
        channel.Enqueue(PendingCommand);
    }

    /// <summary>
    /// Queues an abort with no body. It passes the same readiness gate as every other command, so
    /// when the Presenter is not ready the start task runs instead and no abort is sent.
    /// </summary>
    internal void SendAbort()
    {
        if (channel == null)
        {
            Presenter.ReportResult(ResultCode.CONNECTION_NOT_ESTABLISHED, string.Empty);
            return;
        }
        if (!Presenter.IsReadyForCommand())
        {
            Presenter.RunStartTaskAsync();
            return;
        }

        ChunkOffset = 0;
        PendingCommand = new ApduCommand(CommandCode.Abort, ChannelId, Flags.PlainData, (byte[])null);
        channel.Enqueue(PendingCommand);
    }

    /// <summary>
    /// Sends one application record after two checks: ByteConverter.Validate must accept the entry,
    /// and the checksum recomputed from it must match entry.Checksum. Each check fails with its own
    /// message from the string table. The checksum is then sent first under CardTag1, followed by
    /// the record fields in the fixed order 4, 3, 1, 5, 2, 6 under CardTag2 through CardTag7.
    /// </summary>
    internal void SendCardRecord(ApplicationEntry entry)
    {
        if (channel == null)
        {
            Presenter.ReportResult(ResultCode.CONNECTION_NOT_ESTABLISHED, string.Empty);
            return;
        }
        if (!Presenter.IsReadyForCommand())
        {
            Presenter.RunStartTaskAsync();
            return;
        }
        if (!ByteConverter.Validate(entry))
        {
            Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, StringTable.Get(-693129792));
            return;
        }
        // The comparison is ordinal and case-insensitive, so a lower-case stored checksum matches
        // an upper-case computed one; it runs only for entries Validate accepted.
        if (!ByteConverter.ComputeChecksum(entry).Equals(entry.Checksum, StringComparison.OrdinalIgnoreCase))
        {
            Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, StringTable.Get(-693129797));
            return;
        }

        string sendBuffer = string.Empty;

        try
        {
            // Null fields are skipped, but each present one must encode or the whole record is
            // rejected.
            string str = entry.Checksum;
            if (str != null)
            {
                string data = ByteConverter.EncodeTlv((object)str, FieldTags.CardTag1);
                if (data != null)
                {
                    sendBuffer += data;
                }
                else
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
            }

            // Field order is not numeric: Field4 goes under CardTag2 and Field1 under CardTag4, so
            // the tag mapping, not the property name, decides the position in the payload.
            str = entry.Field4;
            if (str != null)
            {
                string data = ByteConverter.EncodeTlv((object)str, FieldTags.CardTag2);
                if (data != null)
                {
                    sendBuffer += data;
                }
                else
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
            }

            str = entry.Field3;
            if (str != null)
            {
                string data = ByteConverter.EncodeTlv((object)str, FieldTags.CardTag3);
                if (data != null)
                {
                    sendBuffer += data;
                }
                else
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
            }

            str = entry.Field1;
            if (str != null)
            {
                string data = ByteConverter.EncodeTlv((object)str, FieldTags.CardTag4);
                if (data != null)
                {
                    sendBuffer += data;
                }
                else
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
            }

            str = entry.Field5;
            if (str != null)
            {
                string data = ByteConverter.EncodeTlv((object)str, FieldTags.CardTag5);
                if (data != null)
                {
                    sendBuffer += data;
                }
                else
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
            }

            str = entry.Field2;
            if (str != null)
            {
                string data = ByteConverter.EncodeTlv((object)str, FieldTags.CardTag6);
                if (data != null)
                {
                    sendBuffer += data;
                }
                else
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
            }

            str = entry.Field6;
            if (str != null)
            {
                string data = ByteConverter.EncodeTlv((object)str, FieldTags.CardTag7);
                if (data != null)
                {
                    sendBuffer += data;
                }
                else
                {
                    Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                    return;
                }
            }
        }
        catch (Exception)
        {
            Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
            return;
        }

        ChunkOffset = 0;
        PendingCommand = new ApduCommand(CommandCode.CardRecord, ChannelId, Flags.PlainData, ByteConverter.HexToBytes(sendBuffer));
        channel.Enqueue(PendingCommand);
    }

    /// <summary>
    /// Builds a TLV payload from a string dictionary by writing each present value as tag, byte
    /// length and value, then hands it to SendRawTlvPayload for hex validation and outer wrapping.
    /// Values are not validated here and there is no try block; only the first two keys get special
    /// treatment.
    /// </summary>
    internal void SendTagDictionary(Dictionary<string, string> param)
    {
        SetLabel(StringTable.Get(-693129840));
        if (channel == null)
        {
            Presenter.ReportResult(ResultCode.CONNECTION_NOT_ESTABLISHED, string.Empty);
            return;
        }
        if (!Presenter.IsReadyForCommand())
        {
            Presenter.RunStartTaskAsync();
            return;
        }

        string sendBuffer = string.Empty;
        // ContainsKey is used, so a key mapped to an empty string still produces a field, here
        // after padding.
        if (param.ContainsKey(StringTable.Get(-693129858)))
        {
            string value = DictionaryHelper.GetValue(param, StringTable.Get(-693129858));
            // The first value is cut to its last 8 characters when longer, so a 10-character value
            // loses its first 2, and is prefixed with the pad string from the string table until
            // it is at least 8 long.
            if (value.Length > 8)
            {
                value = value.Substring(value.Length - 8);
            }
            while (value.Length < 8)
            {
                value = StringTable.Get(-693123128) + value;
            }
            // The length is value.Length / 2, the byte count of hex text; an 8-character value
            // gives 4.
            sendBuffer = sendBuffer + FieldTags.DictionaryTag1 + ByteConverter.ToHex(value.Length / 2) + value;
        }

        if (param.ContainsKey(StringTable.Get(-693129871)))
        {
            string value = DictionaryHelper.GetValue(param, StringTable.Get(-693129871));
            // A null or empty second value is replaced by a default from the string table, so a
            // present but empty key still carries that default.
            if (value == null || DictionaryHelper.AreEqual(value, string.Empty))
            {
                value = StringTable.Get(-693129913);
            }
            sendBuffer = sendBuffer + FieldTags.DictionaryTag2 + ByteConverter.ToHex(value.Length / 2) + value;
        }

        // The remaining keys are copied through unchanged in this fixed order, each as its tag,
        // byte length and value.
        if (param.ContainsKey(StringTable.Get(-693129922)))
        {
            string value = DictionaryHelper.GetValue(param, StringTable.Get(-693129922));
            sendBuffer = sendBuffer + FieldTags.DictionaryTag3 + ByteConverter.ToHex(value.Length / 2) + value;
        }

        if (param.ContainsKey(StringTable.Get(-693129969)))
        {
            string value = DictionaryHelper.GetValue(param, StringTable.Get(-693129969));
            sendBuffer = sendBuffer + FieldTags.DictionaryTag4 + ByteConverter.ToHex(value.Length / 2) + value;
        }

        if (param.ContainsKey(StringTable.Get(-693129964)))
        {
            string value = DictionaryHelper.GetValue(param, StringTable.Get(-693129964));
            sendBuffer = sendBuffer + FieldTags.DictionaryTag5 + ByteConverter.ToHex(value.Length / 2) + value;
        }

        if (param.ContainsKey(StringTable.Get(-693129476)))
        {
            string value = DictionaryHelper.GetValue(param, StringTable.Get(-693129476));
            sendBuffer = sendBuffer + FieldTags.DictionaryTag6 + ByteConverter.ToHex(value.Length / 2) + value;
        }

        if (param.ContainsKey(StringTable.Get(-693129529)))
        {
            string value = DictionaryHelper.GetValue(param, StringTable.Get(-693129529));
            sendBuffer = sendBuffer + FieldTags.DictionaryTag7 + ByteConverter.ToHex(value.Length / 2) + value;
        }

        if (param.ContainsKey(StringTable.Get(-693129554)))
        {
            string value = DictionaryHelper.GetValue(param, StringTable.Get(-693129554));
            sendBuffer = sendBuffer + FieldTags.DictionaryTag8 + ByteConverter.ToHex(value.Length / 2) + value;
        }

        if (param.ContainsKey(StringTable.Get(-693129540)))
        {
            string value = DictionaryHelper.GetValue(param, StringTable.Get(-693129540));
            sendBuffer = sendBuffer + FieldTags.DictionaryTag9 + ByteConverter.ToHex(value.Length / 2) + value;
        }

        if (param.ContainsKey(StringTable.Get(-693129590)))
        {
            string value = DictionaryHelper.GetValue(param, StringTable.Get(-693129590));
            sendBuffer = sendBuffer + FieldTags.DictionaryTag10 + ByteConverter.ToHex(value.Length / 2) + value;
        }

        if (param.ContainsKey(StringTable.Get(-693129624)))
        {
            string value = DictionaryHelper.GetValue(param, StringTable.Get(-693129624));
            sendBuffer = sendBuffer + FieldTags.DictionaryTag11 + ByteConverter.ToHex(value.Length / 2) + value;
        }

        if (param.ContainsKey(StringTable.Get(-693129658)))
        {
            string value = DictionaryHelper.GetValue(param, StringTable.Get(-693129658));
            sendBuffer = sendBuffer + FieldTags.DictionaryTag12 + ByteConverter.ToHex(value.Length / 2) + value;
        }

        if (param.ContainsKey(StringTable.Get(-693129686)))
        {
            string value = DictionaryHelper.GetValue(param, StringTable.Get(-693129686));
            sendBuffer = sendBuffer + FieldTags.DictionaryTag13 + ByteConverter.ToHex(value.Length / 2) + value;
        }

        if (param.ContainsKey(StringTable.Get(-693129714)))
        {
            string value = DictionaryHelper.GetValue(param, StringTable.Get(-693129714));
            sendBuffer = sendBuffer + FieldTags.DictionaryTag14 + ByteConverter.ToHex(value.Length / 2) + value;
        }

        if (param.ContainsKey(StringTable.Get(-693129707)))
        {
            string value = DictionaryHelper.GetValue(param, StringTable.Get(-693129707));
            sendBuffer = sendBuffer + FieldTags.DictionaryTag15 + ByteConverter.ToHex(value.Length / 2) + value;
        }

        if (param.ContainsKey(StringTable.Get(-693129224)))
        {
            string value = DictionaryHelper.GetValue(param, StringTable.Get(-693129224));
            sendBuffer = sendBuffer + FieldTags.DictionaryTag16 + ByteConverter.ToHex(value.Length / 2) + value;
        }

        // With no recognised key present the buffer stays empty and the request is rejected as
        // invalid input rather than sending an empty payload.
        if (DictionaryHelper.AreEqual(sendBuffer, string.Empty))
        {
            Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
            return;
        }

        // SendRawTlvPayload repeats the connection and readiness checks and rejects non-hex text,
        // so malformed values surface there with its message.
        SendRawTlvPayload(sendBuffer);
    }

    /// <summary>
    /// Sends a batch-start record built from four required keys. The first two values must be 1 to
    /// 63 characters, the last two 0 to 63; missing keys and out-of-range lengths each get their
    /// own message. The values are laid out as length-prefixed text, wrapped in BatchTag and again
    /// in RawTlvTag, and queued under the raw TLV command code.
    /// </summary>
    internal void SendBatchStart(Dictionary<string, string> param)
    {
        if (channel == null)
        {
            Presenter.ReportResult(ResultCode.CONNECTION_NOT_ESTABLISHED, string.Empty);
            return;
        }
        if (!Presenter.IsReadyForCommand())
        {
            Presenter.RunStartTaskAsync();
            return;
        }

        // Presence of all four keys is checked before any length, so a missing key is reported
        // even if another value is too long.
        if (!param.ContainsKey(StringTable.Get(-693134636)))
        {
            Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, StringTable.Get(-693129262));
            return;
        }

        if (!param.ContainsKey(StringTable.Get(-693134681)))
        {
            Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, StringTable.Get(-693129289));
            return;
        }

        if (!param.ContainsKey(StringTable.Get(-693134659)))
        {
            Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, StringTable.Get(-693129313));
            return;
        }

        if (!param.ContainsKey(StringTable.Get(-693134708)))
        {
            Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, StringTable.Get(-693129376));
            return;
        }

        string firstValue = DictionaryHelper.GetValue(param, StringTable.Get(-693134636));
        // An empty first or second value is refused with the same message as an overlong one.
        if (firstValue.Length <= 0)
        {
            Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, StringTable.Get(-693129403));
            return;
        }
        // The upper bound of 63 keeps every length prefix within one byte, since the lengths are
        // cast to byte below; the first value's prefix, with its extra one, reaches at most 64.
        if (firstValue.Length >= 64)
        {
            Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, StringTable.Get(-693129403));
            return;
        }

        string secondValue = DictionaryHelper.GetValue(param, StringTable.Get(-693134681));
        if (secondValue.Length <= 0)
        {
            Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, StringTable.Get(-693129455));
            return;
        }
        if (secondValue.Length >= 64)
        {
            Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, StringTable.Get(-693129455));
            return;
        }

        // The third and fourth values may be empty; they are then sent with a zero length prefix
        // and no text.
        string thirdValue = DictionaryHelper.GetValue(param, StringTable.Get(-693134659));
        if (thirdValue.Length >= 64)
        {
            Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, StringTable.Get(-693131104));
            return;
        }

        string fourthValue = DictionaryHelper.GetValue(param, StringTable.Get(-693134708));
        if (fourthValue.Length >= 64)
        {
            Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, StringTable.Get(-693131138));
            return;
        }

        string temBuffer = string.Empty;
        string sendBuffer = string.Empty;
        // The first value's prefix counts one more than its character length, and a fixed hex
        // fragment from the string table follows the prefix before the text; a 2-character value
        // gets prefix value 3.
        sendBuffer = sendBuffer + ByteConverter.ToHex((byte)(firstValue.Length + 1)) + StringTable.Get(-693133632);
        sendBuffer += ByteConverter.StringToHex(firstValue);
        // The other three values are each prefixed by their plain character length, with no extra
        // one added.
        sendBuffer += ByteConverter.ToHex((byte)secondValue.Length);
        sendBuffer += ByteConverter.StringToHex(secondValue);
        sendBuffer += ByteConverter.ToHex((byte)thirdValue.Length);
        sendBuffer += ByteConverter.StringToHex(thirdValue);
        sendBuffer += ByteConverter.ToHex((byte)fourthValue.Length);
        sendBuffer += ByteConverter.StringToHex(fourthValue);

        // Two wrappers are applied innermost first: BatchTag around the record, then RawTlvTag
        // around that, each length being half the hex length of what it encloses.
        temBuffer = temBuffer + FieldTags.BatchTag + ByteConverter.ToHex(sendBuffer.Length / 2) + sendBuffer;
        temBuffer = FieldTags.RawTlvTag + ByteConverter.ToHex(temBuffer.Length / 2) + temBuffer;

        ChunkOffset = 0;
        PendingCommand = new ApduCommand(CommandCode.RawTlv, ChannelId, Flags.PlainData, ByteConverter.HexToBytes(temBuffer));
        channel.Enqueue(PendingCommand);
    }

    /// <summary>
    /// Sends caller-supplied hex TLV text after checking that it holds exactly one tag and that the
    /// tag is allowed. Allowed tags are either in an explicit list, some with fixed value lengths,
    /// or inside a numeric range; anything else is refused through RaiseSend with
    /// TAG_NOT_ALLOWED_TO_ACCESS. Accepted data is wrapped unchanged in RawTlvTag.
    /// </summary>
    internal void SendRawTlv(string data)
    {
        SetLabel(StringTable.Get(-693131204));
        if (channel == null)
        {
            Presenter.ReportResult(ResultCode.CONNECTION_NOT_ESTABLISHED, string.Empty);
            return;
        }
        if (!Presenter.IsReadyForCommand())
        {
            Presenter.RunStartTaskAsync();
            return;
        }

        // Non-hex input is refused before parsing, with a message from the string table.
        if (!ByteConverter.IsHexString(data))
        {
            Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, StringTable.Get(-693131659));
            return;
        }

        // More than one top-level tag is ERROR_INVALID_INPUT via ReportResult, while zero tags
        // goes out through RaiseSend as INVALID_TLV_FORMAT, so callers see these two refusals on
        // different paths.
        Dictionary<string, string> parameters = TlvParser2.Parse(data);
        if (parameters.Count > 1)
        {
            Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, StringTable.Get(-693131234));
            return;
        }

        if (parameters.Count == 0)
        {
            Presenter.RaiseSend(TagStatus.INVALID_TLV_FORMAT);
            return;
        }

        List<string> paramList = parameters.Keys.ToList();
        paramList.Sort();

        foreach (string tag in paramList)
        {
            int tagNumber = 0;
            try
            {
                // The tag text is read as a hexadecimal number for the range test below; "DF8410"
                // gives 14648336.
                tagNumber = Convert.ToInt32(tag, 16);
            }
            catch (Exception)
            {
                Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
            }

            // Allow-listed tags are matched with DictionaryHelper.AreEqual; the length rules
            // inside then use ordinal case-insensitive matches, and listed tags without a rule are
            // accepted with any value.
            if (DictionaryHelper.AreEqual(tag, StringTable.Get(-693133053)) ||
                DictionaryHelper.AreEqual(tag, StringTable.Get(-693133034)) ||
                DictionaryHelper.AreEqual(tag, StringTable.Get(-693132563)) ||
                DictionaryHelper.AreEqual(tag, StringTable.Get(-693132576)) ||
                DictionaryHelper.AreEqual(tag, StringTable.Get(-693132553)) ||
                DictionaryHelper.AreEqual(tag, StringTable.Get(-693132598)) ||
                DictionaryHelper.AreEqual(tag, StringTable.Get(-693132607)) ||
                DictionaryHelper.AreEqual(tag, FieldTags.BatchTag) ||
                DictionaryHelper.AreEqual(tag, StringTable.Get(-693132588)) ||
                DictionaryHelper.AreEqual(tag, StringTable.Get(-693132631)) ||
                DictionaryHelper.AreEqual(tag, StringTable.Get(-693132614)) ||
                DictionaryHelper.AreEqual(tag, StringTable.Get(-693132657)) ||
                DictionaryHelper.AreEqual(tag, StringTable.Get(-693132672)) ||
                DictionaryHelper.AreEqual(tag, StringTable.Get(-693132651)) ||
                DictionaryHelper.AreEqual(tag, FieldTags.CheckedTag1) ||
                DictionaryHelper.AreEqual(tag, FieldTags.CheckedTag2) ||
                DictionaryHelper.AreEqual(tag, FieldTags.CheckedTag3) ||
                DictionaryHelper.AreEqual(tag, StringTable.Get(-693132688)) ||
                DictionaryHelper.AreEqual(tag, StringTable.Get(-693132731)) ||
                DictionaryHelper.AreEqual(tag, StringTable.Get(-693132714)) ||
                DictionaryHelper.AreEqual(tag, StringTable.Get(-693132757)))
            {
                // GetValue returns the parsed value text of the single tag, which the length rules
                // below measure in characters.
                string tagValue = DictionaryHelper.GetValue(parameters, tag);
                if (tag.Equals(StringTable.Get(-693133053), StringComparison.OrdinalIgnoreCase))
                {
                    // Lengths count characters of the parsed value: 12 here is six bytes of hex,
                    // and the 4 and 2 below are two bytes and one byte.
                    if (tagValue.Length != 12)
                    {
                        Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, StringTable.Get(-693130771));
                        return;
                    }
                    continue;
                }

                if (tag.Equals(StringTable.Get(-693133034), StringComparison.OrdinalIgnoreCase))
                {
                    if (tagValue.Length != 4)
                    {
                        Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, StringTable.Get(-693130816));
                        return;
                    }
                    continue;
                }

                if (tag.Equals(StringTable.Get(-693132563), StringComparison.OrdinalIgnoreCase))
                {
                    if (tagValue.Length != 4)
                    {
                        Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, StringTable.Get(-693130825));
                        return;
                    }
                    continue;
                }

                if (tag.Equals(StringTable.Get(-693132576), StringComparison.OrdinalIgnoreCase))
                {
                    if (tagValue.Length != 2)
                    {
                        Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, StringTable.Get(-693130902));
                        return;
                    }
                    continue;
                }

                // This listed tag is accepted with any value length.
                if (tag.Equals(StringTable.Get(-693132553), StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }

                if (tag.Equals(StringTable.Get(-693132598), StringComparison.OrdinalIgnoreCase))
                {
                    // Exactly 30 characters, fifteen bytes, are required here, and 16 characters,
                    // eight bytes, for the next tag.
                    if (tagValue.Length != 30)
                    {
                        Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, StringTable.Get(-693130943));
                        return;
                    }
                    continue;
                }

                if (tag.Equals(StringTable.Get(-693132607), StringComparison.OrdinalIgnoreCase))
                {
                    if (tagValue.Length != 16)
                    {
                        Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, StringTable.Get(-693130955));
                        return;
                    }
                    continue;
                }

                if (tag.Equals(FieldTags.CheckedTag1, StringComparison.OrdinalIgnoreCase))
                {
                    if (tagValue.Length != 2)
                    {
                        Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, StringTable.Get(-693130520));
                        return;
                    }
                    continue;
                }

                if (tag.Equals(FieldTags.CheckedTag2, StringComparison.OrdinalIgnoreCase))
                {
                    // CheckedTag2 accepts two lengths, 2 or 8 characters, that is one or four
                    // bytes; any other length is rejected with its own message.
                    if (tagValue.Length != 2 && tagValue.Length != 8)
                    {
                        Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, StringTable.Get(-693130531));
                        return;
                    }
                    continue;
                }

                if (tag.Equals(FieldTags.CheckedTag3, StringComparison.OrdinalIgnoreCase))
                {
                    if (tagValue.Length != 2)
                    {
                        Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, StringTable.Get(-693130613));
                        return;
                    }
                    continue;
                }
                // Listed tags without a length rule, BatchTag among them, end up here and are
                // accepted as they are.
                continue;
            }
            else if (tagNumber >= 14648320 && tagNumber <= 14648447)
            {
                // Tags outside the list pass when their number lies from 14648320 to 14648447
                // inclusive, hex DF8400 through DF847F, 128 tags; for example DF8410 passes and
                // DF8480 does not.
                continue;
            }
            // Any other tag stops the command; the refusal goes out through RaiseSend rather than
            // ReportResult.
            Presenter.RaiseSend(TagStatus.TAG_NOT_ALLOWED_TO_ACCESS);
            return;
        }

        string sendBuffer = string.Empty;
        // Unlike SendRawTlvPayload, the wrapper is always RawTlvTag, since only one tag can reach
        // this point; the length is data.Length / 2 bytes, so 10 hex characters give 5.
        sendBuffer = sendBuffer + FieldTags.RawTlvTag + ByteConverter.ToHex(data.Length / 2) + data;

        ChunkOffset = 0;
        PendingCommand = new ApduCommand(CommandCode.RawTlv, ChannelId, Flags.PlainData, ByteConverter.HexToBytes(sendBuffer));
        channel.Enqueue(PendingCommand);
    }

    /// <summary>
    /// Wraps already-built hex TLV text without any tag allow-list and queues it; SendTagDictionary
    /// sends its payload through here.
    /// </summary>
    internal void SendRawTlvPayload(string data)
    {
        if (channel == null)
        {
            Presenter.ReportResult(ResultCode.CONNECTION_NOT_ESTABLISHED, string.Empty);
            return;
        }
        if (!Presenter.IsReadyForCommand())
        {
            Presenter.RunStartTaskAsync();
            return;
        }

        if (!ByteConverter.IsHexString(data))
        {
            Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, StringTable.Get(-693131659));
            return;
        }

        string sendBuffer = string.Empty;
        // The payload is parsed only to count top-level tags: more than one selects RawTlvListTag,
        // one or none selects RawTlvTag. In both cases the length field is the byte count
        // data.Length / 2.
        if (TlvParser2.Parse(data).Count > 1)
        {
            sendBuffer = sendBuffer + FieldTags.RawTlvListTag + ByteConverter.ToHex(data.Length / 2) + data;
        }
        else
        {
            sendBuffer = sendBuffer + FieldTags.RawTlvTag + ByteConverter.ToHex(data.Length / 2) + data;
        }

        ChunkOffset = 0;
        PendingCommand = new ApduCommand(CommandCode.RawTlv, ChannelId, Flags.PlainData, ByteConverter.HexToBytes(sendBuffer));
        channel.Enqueue(PendingCommand);
    }
}
