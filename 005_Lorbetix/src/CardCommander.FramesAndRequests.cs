/*
 * Builds reader commands as hex text, converts each to bytes, wraps it in an ApduCommand, stores
 * it in the shared static PendingCommand and queues it on the shared channel. Most request methods
 * share one guard sequence: NotConnected when there is no channel, and a call to RunStartTaskAsync
 * with an early return when the presenter is not ready. Payloads are runs of tag, byte length and
 * value in hex; a value that cannot be encoded ends the call with InvalidInput and nothing queued.
 * Every new command resets ChunkOffset to 0, and SendByte counts resends of PendingCommand against
 * MaxFrameCount. Some senders also walk shared state between calls: ReadIndex lists, ExtraData
 * pages through WriteIndex, and Payload split into chunks.
 */
using System;
using System.Collections.Generic;

internal sealed partial class CardCommander
{
    /// <summary>
    /// Sends a caller-supplied command code and flag, with data as the frame body. Unlike the
    /// request methods below, it does not check the channel or the presenter's readiness. It still
    /// follows the common send steps: the resend counter goes back to zero and the new frame
    /// becomes PendingCommand, which SendByte resends.
    /// </summary>
    internal void SendFrameWithTail(byte[] command, byte flag, byte[] data)
    {
        this.SetLabel(StringTable.dlq(-693132063));
        // ChunkOffset counts how many times SendByte has resent the current PendingCommand. Every
        // sender in this file sets it to 0 before creating a new command, so each command gets its
        // own full budget of MaxFrameCount resends.
        CardCommander.ChunkOffset = 0;
        CardCommander.PendingCommand = new ApduCommand(command, ChannelId, flag, data);
        // PendingCommand is static and shared, so any later send from any method replaces the
        // frame that SendByte would resend.
        CardCommander.channel.Enqueue(CardCommander.PendingCommand);
    }

    /// <summary>
    /// Same as SendFrameWithTail with a null body. The label set here is the same one
    /// SendFrameWithTail sets again right after.
    /// </summary>
    internal void SendFrame(byte[] command, byte flag)
    {
        this.SetLabel(StringTable.dlq(-693132063));
        this.SendFrameWithTail(command, flag, null);
    }

    /// <summary>
    /// Resends the current PendingCommand with a new flag while the per-command budget lasts, and
    /// reports a result once the budget is used up. The counter is only reset by the next new
    /// command, not by this method.
    /// </summary>
    internal void SendByte(byte flag)
    {
        this.SetLabel(StringTable.dlq(-693132086));
        // Example: if MaxFrameCount were 3, calls made with ChunkOffset at 0, 1 and 2 each queue a
        // resend and raise it to 3. The fourth call falls to the else branch and reports a result
        // instead of sending.
        if (CardCommander.ChunkOffset < CardCommander.MaxFrameCount)
        {
            // If no command has been built yet, nothing is sent, nothing is reported, and the
            // counter stays where it is.
            if (CardCommander.PendingCommand != null)
            {
                CardCommander.ChunkOffset++;
                // SetFlag is applied to the object returned by Copy, and that object is what gets
                // queued. PendingCommand itself is not reassigned, so each later resend is built
                // from it again.
                ApduCommand retry = CardCommander.PendingCommand.Copy();
                retry.SetFlag(flag);
                CardCommander.channel.Enqueue(retry);
            }
        }
        else
        {
            // An exhausted budget under flag Ack or Nak is reported as a timeout. Any other flag
            // is reported as a plain command failure.
            if (flag == Flags.Ack || flag == Flags.Nak)
            {
                CardCommander.Presenter.ReportResult(ResultCode.CommandTimeout, string.Empty);
            }
            else
            {
                CardCommander.Presenter.ReportResult(ResultCode.CommandFailed, string.Empty);
            }
        }
    }

    /// <summary>
    /// Sends the bcb frame that opens a session. It returns false when nothing was queued because
    /// the presenter was not ready, and true once the frame is queued. There is no channel null
    /// check, so channel must be set before calling.
    /// </summary>
    internal bool StartHandshake()
    {
        this.SetLabel(StringTable.dlq(-693132067));
        // When not ready, the start task is launched and false is returned. This method does not
        // retry once the task completes.
        if (!CardCommander.Presenter.IsReadyForCommand())
        {
            CardCommander.Presenter.RunStartTaskAsync();
            return false;
        }
        String payload = string.Empty;
        // MaxPayloadSizes is indexed by the channel's current mode, so the advertised size follows
        // whatever GetMode returns at this moment. EncodeTlv turns it into hex text under tag czn.
        String sizeField = ByteConverter.EncodeTlv(ReaderSession.MaxPayloadSizes[CardCommander.channel.GetMode()], FieldTags.czn);
        payload += sizeField;
        byte[] filler = new byte[10];
        // With ten bytes the filler is 0 through 9. The mask only matters for indexes of 256 and
        // above, which wrap back to 0.
        for (int i = 0; i < filler.Length; i++)
        {
            filler[i] = (byte)(i & 0xFF);
        }
        payload += ByteConverter.EncodeTlv(filler, FieldTags.czy);
        // For two device models, compared without regard to case, the channel's isSecure flag is
        // cleared before the frame is queued. Other models leave isSecure as it was; nothing here
        // sets it to true.
        if (CardCommander.deviceModel.Equals(StringTable.dlq(-693136789), StringComparison.OrdinalIgnoreCase) ||
            CardCommander.deviceModel.Equals(StringTable.dlq(-693136776), StringComparison.OrdinalIgnoreCase))
        {
            CardCommander.channel.isSecure = false;
        }
        CardCommander.ChunkOffset = 0;
        // HexToBytes turns the joined hex text into the frame body. The command code and flag
        // match StartSecureHandshake, which differs only in the filler size.
        CardCommander.PendingCommand = new ApduCommand(CommandCode.bcb, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));
        CardCommander.channel.Enqueue(CardCommander.PendingCommand);
        return true;
    }

    /// <summary>
    /// Same as StartHandshake, returning false when not ready and true once queued. The difference
    /// is that the filler is sized from the mode's maximum payload instead of being a fixed ten
    /// bytes.
    /// </summary>
    internal bool StartSecureHandshake()
    {
        this.SetLabel(StringTable.dlq(-693132121));
        if (!CardCommander.Presenter.IsReadyForCommand())
        {
            CardCommander.Presenter.RunStartTaskAsync();
            return false;
        }
        String payload = string.Empty;
        String sizeField = ByteConverter.EncodeTlv(ReaderSession.MaxPayloadSizes[CardCommander.channel.GetMode()], FieldTags.czn);
        payload += sizeField;
        // payload.Length / 2 is the byte size of the size field already added. Example: with a
        // maximum of 256 and a 4-byte size field (8 hex characters), the filler is 256 - 10 - 4 =
        // 242 bytes. The czy tag and its length header come on top of that. If the maximum is
        // smaller than 10 plus the size field, the length is negative and new byte[] throws
        // OverflowException.
        byte[] filler = new byte[ReaderSession.MaxPayloadSizes[CardCommander.channel.GetMode()] - 10 - payload.Length / 2];
        for (int i = 0; i < filler.Length; i++)
        {
            // Past 256 bytes the pattern repeats: index 256 gives 0 again, 257 gives 1, and so on.
            filler[i] = (byte)(i & 0xFF);
        }
        payload += ByteConverter.EncodeTlv(filler, FieldTags.czy);
        if (CardCommander.deviceModel.Equals(StringTable.dlq(-693136789), StringComparison.OrdinalIgnoreCase) ||
            CardCommander.deviceModel.Equals(StringTable.dlq(-693136776), StringComparison.OrdinalIgnoreCase))
        {
            // The same two models clear isSecure here as in StartHandshake, so both handshakes
            // leave the channel in the same state for those devices.
            CardCommander.channel.isSecure = false;
        }
        CardCommander.ChunkOffset = 0;
        CardCommander.PendingCommand = new ApduCommand(CommandCode.bcb, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));
        CardCommander.channel.Enqueue(CardCommander.PendingCommand);
        return true;
    }

    /// <summary>
    /// Sends the entry at ReadIndex from three parallel lists as one beo frame with three fields.
    /// </summary>
    internal void SendEntryUpdate()
    {
        this.SetLabel(StringTable.dlq(-693132112));
        // NotConnected is reported when there is no channel. When the presenter is not ready,
        // RunStartTaskAsync is started and the call returns without queuing anything; this method
        // does not send the command later. The methods below repeat this same guard.
        if (CardCommander.channel == null)
        {
            CardCommander.Presenter.ReportResult(ResultCode.NotConnected, string.Empty);
            return;
        }
        if (!CardCommander.Presenter.IsReadyForCommand())
        {
            CardCommander.Presenter.RunStartTaskAsync();
            return;
        }
        // All three lists are read at the same ReadIndex, so they must be parallel and hold at
        // least ReadIndex + 1 entries. This method does not move ReadIndex.
        String code = CardCommander.Codes[CardCommander.ReadIndex];
        String serial = CardCommander.Serials[CardCommander.ReadIndex];
        String value = CardCommander.Values[CardCommander.ReadIndex];
        String payload = string.Empty;
        String field = string.Empty;
        //Tag 1
        field = code;
        // Each value is already hex text, so field.Length / 2 is its byte count. Example: a
        // six-character value such as 0A1B2C gives a length of 3. An odd-length string has its
        // last character dropped from the count by integer division.
        payload = payload + FieldTags.czh + ByteConverter.ToLengthHex(field.Length / 2) + field;
        //Tag 2
        field = serial;
        payload = payload + FieldTags.daa + ByteConverter.ToLengthHex(field.Length / 2) + field;
        //Tag 3
        field = value;
        payload = payload + FieldTags.cze + ByteConverter.ToLengthHex(field.Length / 2) + field;
        CardCommander.ChunkOffset = 0;
        // beo is also the command SendNextPage uses, there with the cze field alone.
        CardCommander.PendingCommand = new ApduCommand(CommandCode.beo, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));
        CardCommander.channel.Enqueue(CardCommander.PendingCommand);
    }

    /// <summary>
    /// Sends one ExtraData entry per call, moving WriteIndex forward. When the list is used up it
    /// hands Cache to the presenter instead of sending.
    /// </summary>
    internal void SendNextPage()
    {
        this.SetLabel(StringTable.dlq(-693132141));
        // This end-of-list test runs before the channel and readiness checks, so the end is
        // reported even with no channel. Example: with three entries, calls send entries 0, 1 and
        // 2, and the fourth call raises Cache.
        if (CardCommander.ExtraData == null || CardCommander.WriteIndex >= CardCommander.ExtraData.Length)
        {
            CardCommander.Presenter.RaiseSend(CardCommander.Cache);
            return;
        }
        if (CardCommander.channel == null)
        {
            CardCommander.Presenter.ReportResult(ResultCode.NotConnected, string.Empty);
            return;
        }
        if (!CardCommander.Presenter.IsReadyForCommand())
        {
            CardCommander.Presenter.RunStartTaskAsync();
            return;
        }
        String payload = string.Empty;
        //data
        String data = CardCommander.ExtraData[CardCommander.WriteIndex];
        payload = payload + FieldTags.cze + ByteConverter.ToLengthHex((data.Length / 2)) + data;
        // WriteIndex moves past the entry before the frame is queued. A resend through SendByte
        // therefore repeats this page, while the next call to this method sends the following
        // entry.
        CardCommander.WriteIndex++;
        CardCommander.ChunkOffset = 0;
        CardCommander.PendingCommand = new ApduCommand(CommandCode.beo, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));
        CardCommander.channel.Enqueue(CardCommander.PendingCommand);
    }

    /// <summary>
    /// Sends one slice of Payload, numbered by index, as a bcs frame. No label is set, and the
    /// caller must call it once for each index.
    /// </summary>
    internal void SendChunk(int index)
    {
        if (CardCommander.channel == null)
        {
            CardCommander.Presenter.ReportResult(ResultCode.NotConnected, string.Empty);
            return;
        }
        if (!CardCommander.Presenter.IsReadyForCommand())
        {
            CardCommander.Presenter.RunStartTaskAsync();
            return;
        }
        String payload = string.Empty;
        String field = string.Empty;

        // dbc holds the index of the last chunk, not the number of chunks. Example: a 1000-byte
        // Payload with ChunkSize 256 gives ceil(3.90625) = 4 chunks, so 3 is sent.
        field = ByteConverter.FormatAs((int)Math.Ceiling((double)CardCommander.Payload.Length / (double)CardCommander.ChunkSize) - 1, typeof(int));
        payload = payload + FieldTags.dbc + ByteConverter.ToLengthHex(field.Length / 2) + field;
        // dbb holds this chunk's own index, which should run from 0 up to the value sent in dbc.
        field = ByteConverter.FormatAs(index, typeof(int));
        payload = payload + FieldTags.dbb + ByteConverter.ToLengthHex(field.Length / 2) + field;
        //data
        byte[] chunk = new byte[Math.Min(CardCommander.ChunkSize, CardCommander.Payload.Length - index * CardCommander.ChunkSize)];
        Array.Copy(CardCommander.Payload, index * CardCommander.ChunkSize, chunk, 0, chunk.Length);
        // FormatAs renders the bytes as hex text, so the length header counts field.Length / 2
        // bytes, like the other fields.
        field = ByteConverter.FormatAs(chunk, typeof(byte[]));
        payload = payload + FieldTags.cyr + ByteConverter.ToLengthHex(field.Length / 2) + field;
        CardCommander.ChunkOffset = 0;
        CardCommander.PendingCommand = new ApduCommand(CommandCode.bcs, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));
        CardCommander.channel.Enqueue(CardCommander.PendingCommand);
    }

    /// <summary>
    /// Queues a bdw frame that carries a single empty field.
    /// </summary>
    internal void RequestReset()
    {
        this.SetLabel(StringTable.dlq(-693132167));
        if (CardCommander.channel == null)
        {
            CardCommander.Presenter.ReportResult(ResultCode.NotConnected, string.Empty);
            return;
        }
        if (!CardCommander.Presenter.IsReadyForCommand())
        {
            CardCommander.Presenter.RunStartTaskAsync();
            return;
        }
        String payload = string.Empty;
        String field = string.Empty;
        // field stays empty, so this adds tag czc with a length of zero and no value.
        payload = payload + FieldTags.czc + ByteConverter.ToLengthHex(field.Length / 2) + field;
        CardCommander.ChunkOffset = 0;
        // bdw is also one of the two codes that RequestModel can name in its bfw query.
        CardCommander.PendingCommand = new ApduCommand(CommandCode.bdw, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));
        CardCommander.channel.Enqueue(CardCommander.PendingCommand);
    }

    /// <summary>
    /// Only acts when SecurityState.IsChecking is set. It then cancels what the channel has pending and
    /// calls SecurityState.eku.
    /// </summary>
    internal void CloseSession()
    {
        this.SetLabel(StringTable.dlq(-693132224));
        if (SecurityState.IsChecking)
        {
            // channel is used here without a null check, so it must be set whenever IsChecking is
            // true.
            CardCommander.channel.CancelPending();
            SecurityState.eku();
        }
    }

    /// <summary>
    /// Queries the reader through a bfw frame whose only field names another command code.
    /// </summary>
    internal void RequestDeviceInfo()
    {
        this.SetLabel(StringTable.dlq(-693132247));
        if (CardCommander.channel == null)
        {
            CardCommander.Presenter.ReportResult(ResultCode.NotConnected, string.Empty);
            return;
        }
        if (!CardCommander.Presenter.IsReadyForCommand())
        {
            CardCommander.Presenter.RunStartTaskAsync();
            return;
        }
        String payload = string.Empty;
        // Several request methods share this shape: the value under tag dai is the hex of another
        // command code, and the outer command is always bfw. Here the named code is bcg, the code
        // that the object-dictionary LoadKeyTable sends.
        String field = ByteConverter.ToHex(CommandCode.bcg);
        payload = payload + FieldTags.dai + ByteConverter.ToLengthHex(field.Length / 2) + field;
        CardCommander.ChunkOffset = 0;
        CardCommander.PendingCommand = new ApduCommand(CommandCode.bfw, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));
        CardCommander.channel.Enqueue(CardCommander.PendingCommand);
    }

    /// <summary>
    /// Same bfw query as RequestDeviceInfo, naming a different code.
    /// </summary>
    internal void RequestSerialNumber()
    {
        this.SetLabel(StringTable.dlq(-693132239));
        if (CardCommander.channel == null)
        {
            CardCommander.Presenter.ReportResult(ResultCode.NotConnected, string.Empty);
            return;
        }
        if (!CardCommander.Presenter.IsReadyForCommand())
        {
            CardCommander.Presenter.RunStartTaskAsync();
            return;
        }
        String payload = string.Empty;
        // The named code is beu, which no other sender in this file queues directly.
        String field = ByteConverter.ToHex(CommandCode.beu);
        payload = payload + FieldTags.dai + ByteConverter.ToLengthHex(field.Length / 2) + field;
        CardCommander.ChunkOffset = 0;
        CardCommander.PendingCommand = new ApduCommand(CommandCode.bfw, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));
        CardCommander.channel.Enqueue(CardCommander.PendingCommand);
    }

    /// <summary>
    /// bfw query whose named code depends on the last frame in pendingFrame.
    /// </summary>
    internal void RequestModel()
    {
        this.SetLabel(StringTable.dlq(-693132270));
        if (CardCommander.channel == null)
        {
            CardCommander.Presenter.ReportResult(ResultCode.NotConnected, string.Empty);
            return;
        }
        if (!CardCommander.Presenter.IsReadyForCommand())
        {
            CardCommander.Presenter.RunStartTaskAsync();
            return;
        }
        String payload = string.Empty;
        String field = string.Empty;
        // bck is named when pendingFrame exists and its code matches bck. In every other case,
        // including a null pendingFrame, bdw is named, the code RequestReset sends.
        if (CardCommander.pendingFrame != null && CommandComparer.Matches(CardCommander.pendingFrame.GetCode(), CommandCode.bck))
        {
            field = ByteConverter.ToHex(CommandCode.bck);
        }
        else
        {
            field = ByteConverter.ToHex(CommandCode.bdw);
        }
        payload = payload + FieldTags.dai + ByteConverter.ToLengthHex(field.Length / 2) + field;
        CardCommander.ChunkOffset = 0;
        CardCommander.PendingCommand = new ApduCommand(CommandCode.bfw, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));
        CardCommander.channel.Enqueue(CardCommander.PendingCommand);
    }

    /// <summary>
    /// bfw query naming a fixed code.
    /// </summary>
    internal void RequestCounter()
    {
        this.SetLabel(StringTable.dlq(-693131779));
        if (CardCommander.channel == null)
        {
            CardCommander.Presenter.ReportResult(ResultCode.NotConnected, string.Empty);
            return;
        }
        if (!CardCommander.Presenter.IsReadyForCommand())
        {
            CardCommander.Presenter.RunStartTaskAsync();
            return;
        }
        String payload = string.Empty;
        // The named code here is bds.
        String field = ByteConverter.ToHex(CommandCode.bds);
        payload = payload + FieldTags.dai + ByteConverter.ToLengthHex(field.Length / 2) + field;
        CardCommander.ChunkOffset = 0;
        CardCommander.PendingCommand = new ApduCommand(CommandCode.bfw, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));
        CardCommander.channel.Enqueue(CardCommander.PendingCommand);
    }

    /// <summary>
    /// bfw query naming a fixed code.
    /// </summary>
    internal void RequestTimeout()
    {
        this.SetLabel(StringTable.dlq(-693131811));
        if (CardCommander.channel == null)
        {
            CardCommander.Presenter.ReportResult(ResultCode.NotConnected, string.Empty);
            return;
        }
        if (!CardCommander.Presenter.IsReadyForCommand())
        {
            CardCommander.Presenter.RunStartTaskAsync();
            return;
        }
        String payload = string.Empty;
        // The named code here is bdm.
        String field = ByteConverter.ToHex(CommandCode.bdm);
        payload = payload + FieldTags.dai + ByteConverter.ToLengthHex(field.Length / 2) + field;
        CardCommander.ChunkOffset = 0;
        CardCommander.PendingCommand = new ApduCommand(CommandCode.bfw, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));
        CardCommander.channel.Enqueue(CardCommander.PendingCommand);
    }

    /// <summary>
    /// Builds a bcg frame from up to nine optional dictionary values after the size field, and
    /// clears IsStarted before queuing it.
    /// </summary>
    internal void LoadKeyTable(Dictionary<String, Object> parameters)
    {
        this.SetLabel(StringTable.dlq(-693131867));
        if (CardCommander.channel == null)
        {
            CardCommander.Presenter.ReportResult(ResultCode.NotConnected, string.Empty);
            return;
        }
        if (!CardCommander.Presenter.IsReadyForCommand())
        {
            CardCommander.Presenter.RunStartTaskAsync();
            return;
        }
        String payload = string.Empty;
        // The payload always begins with the size field for the current channel mode, even when
        // parameters is null; in that case it is the only field sent.
        String field = ByteConverter.EncodeTlv(ReaderSession.MaxPayloadSizes[CardCommander.channel.GetMode()], FieldTags.czn);
        payload += field;
        if (parameters != null)
        {
            try
            {
                // Each value is optional: a key that is absent or maps to null is skipped, and its
                // tag is left out. A present value that EncodeTlv cannot encode returns null,
                // which ends the call with InvalidInput and sends nothing. Fields go out in the
                // order of these checks, not in dictionary order.
                Object value = DictionaryHelper.Get(parameters, StringTable.dlq(-693122125));
                if (value != null)
                {
                    field = ByteConverter.EncodeTlv(value, FieldTags.cyg);
                    if (field != null)
                    {
                        payload += field;
                    }
                    else
                    {
                        CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                        return;
                    }
                }
                // This key and tag dao are read the same way by SendTagDictionary, SendBatchStart
                // and SendBatchContinue.
                value = DictionaryHelper.Get(parameters, StringTable.dlq(-693122145));
                if (value != null)
                {
                    field = ByteConverter.EncodeTlv(value, FieldTags.dao);
                    if (field != null)
                    {
                        payload += field;
                    }
                    else
                    {
                        CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                        return;
                    }
                }
                value = DictionaryHelper.Get(parameters, StringTable.dlq(-693122202));
                if (value != null)
                {
                    field = ByteConverter.EncodeTlv(value, FieldTags.cyw);
                    if (field != null)
                    {
                        payload += field;
                    }
                    else
                    {
                        CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                        return;
                    }
                }
                // This key goes under tag cxd here, in SendExtendedRecord and in SendEmvTags.
                value = DictionaryHelper.Get(parameters, StringTable.dlq(-693122184));
                if (value != null)
                {
                    field = ByteConverter.EncodeTlv(value, FieldTags.cxd);
                    if (field != null)
                    {
                        payload += field;
                    }
                    else
                    {
                        CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                        return;
                    }
                }
                // The next three keys map to dca, dcb and dcc exactly as in SendEmvTags.
                value = DictionaryHelper.Get(parameters, StringTable.dlq(-693122233));
                if (value != null)
                {
                    field = ByteConverter.EncodeTlv(value, FieldTags.dca);
                    if (field != null)
                    {
                        payload += field;
                    }
                    else
                    {
                        CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                        return;
                    }
                }
                value = DictionaryHelper.Get(parameters, StringTable.dlq(-693122217));
                if (value != null)
                {
                    field = ByteConverter.EncodeTlv(value, FieldTags.dcb);
                    if (field != null)
                    {
                        payload += field;
                    }
                    else
                    {
                        CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                        return;
                    }
                }
                value = DictionaryHelper.Get(parameters, StringTable.dlq(-693122268));
                if (value != null)
                {
                    field = ByteConverter.EncodeTlv(value, FieldTags.dcc);
                    if (field != null)
                    {
                        payload += field;
                    }
                    else
                    {
                        CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                        return;
                    }
                }
                value = DictionaryHelper.Get(parameters, StringTable.dlq(-693122445));
                if (value != null)
                {
                    field = ByteConverter.EncodeTlv(value, FieldTags.cwt);
                    if (field != null)
                    {
                        payload += field;
                    }
                    else
                    {
                        CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                        return;
                    }
                }

                // SendExtendedRecord reads this same key, but puts the value under tag cyt instead
                // of dcx.
                value = DictionaryHelper.Get(parameters, StringTable.dlq(-693120878));
                if (value != null)
                {
                    field = ByteConverter.EncodeTlv(value, FieldTags.dcx);
                    if (field != null)
                    {
                        payload += field;
                    }
                    else
                    {
                        CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                        return;
                    }
                }

            }
            catch (Exception)
            {
                // Any exception thrown while reading or encoding a value is reported as
                // InvalidInput, the same outcome as a null encoding, and nothing is queued.
                CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                return;
            }
        }
        // IsStarted is cleared before the frame is queued. StopCollecting clears the same flag and
        // StartCollecting sets it.
        CardCommander.IsStarted = false;
        CardCommander.ChunkOffset = 0;
        CardCommander.PendingCommand = new ApduCommand(CommandCode.bcg, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));
        CardCommander.channel.Enqueue(CardCommander.PendingCommand);
    }

    /// <summary>
    /// bfw query naming a fixed code.
    /// </summary>
    internal void RequestStatusFlags()
    {
        this.SetLabel(StringTable.dlq(-693131853));
        if (CardCommander.channel == null)
        {
            CardCommander.Presenter.ReportResult(ResultCode.NotConnected, string.Empty);
            return;
        }
        if (!CardCommander.Presenter.IsReadyForCommand())
        {
            CardCommander.Presenter.RunStartTaskAsync();
            return;
        }
        String payload = string.Empty;
        // The named code is bib, the code that SendIdentity sends.
        String field = ByteConverter.ToHex(CommandCode.bib);
        payload = payload + FieldTags.dai + ByteConverter.ToLengthHex(field.Length / 2) + field;
        CardCommander.ChunkOffset = 0;
        CardCommander.PendingCommand = new ApduCommand(CommandCode.bfw, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));
        CardCommander.channel.Enqueue(CardCommander.PendingCommand);
    }

    /// <summary>
    /// bfw query naming a fixed code.
    /// </summary>
    internal void RequestLimits()
    {
        this.SetLabel(StringTable.dlq(-693131885));
        if (CardCommander.channel == null)
        {
            CardCommander.Presenter.ReportResult(ResultCode.NotConnected, string.Empty);
            return;
        }
        if (!CardCommander.Presenter.IsReadyForCommand())
        {
            CardCommander.Presenter.RunStartTaskAsync();
            return;
        }
        String payload = string.Empty;
        // The named code is bdi, the code that SendRecord sends.
        String field = ByteConverter.ToHex(CommandCode.bdi);
        payload = payload + FieldTags.dai + ByteConverter.ToLengthHex(field.Length / 2) + field;
        CardCommander.ChunkOffset = 0;
        CardCommander.PendingCommand = new ApduCommand(CommandCode.bfw, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));
        CardCommander.channel.Enqueue(CardCommander.PendingCommand);
    }

    /// <summary>
    /// Sends a bce frame with one field whose value comes from StringTable rather than from the
    /// caller.
    /// </summary>
    internal void SendLabel()
    {
        this.SetLabel(StringTable.dlq(-693131914));
        if (CardCommander.channel == null)
        {
            CardCommander.Presenter.ReportResult(ResultCode.NotConnected, string.Empty);
            return;
        }
        if (!CardCommander.Presenter.IsReadyForCommand())
        {
            CardCommander.Presenter.RunStartTaskAsync();
            return;
        }
        String payload = string.Empty;
        // The value is fixed hex text, so its byte length is again Length / 2.
        String field = StringTable.dlq(-693133632);
        payload = payload + FieldTags.dba + ByteConverter.ToLengthHex(field.Length / 2) + field;
        CardCommander.ChunkOffset = 0;
        CardCommander.PendingCommand = new ApduCommand(CommandCode.bce, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));
        CardCommander.channel.Enqueue(CardCommander.PendingCommand);
    }

    /// <summary>
    /// Sends a bib frame with two required fields taken from the dictionary.
    /// </summary>
    internal void SendIdentity(Dictionary<String, Object> parameters)
    {
        this.SetLabel(StringTable.dlq(-693131938));
        if (CardCommander.channel == null)
        {
            CardCommander.Presenter.ReportResult(ResultCode.NotConnected, string.Empty);
            return;
        }
        if (!CardCommander.Presenter.IsReadyForCommand())
        {
            CardCommander.Presenter.RunStartTaskAsync();
            return;
        }
        String payload = string.Empty;
        // With null parameters, the outcome depends on how DictionaryHelper.Get treats null. There
        // is no try block here.
        Object value = DictionaryHelper.Get(parameters, StringTable.dlq(-693131999));
        // Both values are required: a missing entry and one that cannot be encoded both end with
        // InvalidInput, and nothing is sent.
        if (value != null)
        {
            String field = ByteConverter.EncodeTlv(value, FieldTags.dfp);
            if (field != null)
            {
                payload += field;
            }
            else
            {
                CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                return;
            }
        }
        else
        {
            CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
            return;
        }
        // The second required value goes under tag dfo and follows the same rule as the first.
        value = DictionaryHelper.Get(parameters, StringTable.dlq(-693132025));
        if (value != null)
        {
            String field = ByteConverter.EncodeTlv(value, FieldTags.dfo);
            if (field != null)
            {
                payload += field;
            }
            else
            {
                CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                return;
            }
        }
        else
        {
            CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
            return;
        }
        CardCommander.ChunkOffset = 0;
        // bib is the code that RequestStatusFlags names in its bfw query.
        CardCommander.PendingCommand = new ApduCommand(CommandCode.bib, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));
        CardCommander.channel.Enqueue(CardCommander.PendingCommand);
    }

    /// <summary>
    /// Sends a bdi frame with one required field and two optional ones.
    /// </summary>
    internal void SendRecord(Dictionary<String, Object> parameters)
    {
        this.SetLabel(StringTable.dlq(-693131538));
        if (CardCommander.channel == null)
        {
            CardCommander.Presenter.ReportResult(ResultCode.NotConnected, string.Empty);
            return;
        }
        if (!CardCommander.Presenter.IsReadyForCommand())
        {
            CardCommander.Presenter.RunStartTaskAsync();
            return;
        }
        String payload = string.Empty;
        // Only the second value, under tag cwp, is required; the first (czj) and third (dat) are
        // skipped when absent. There is no try block, so an exception thrown by the helpers is not
        // turned into InvalidInput here.
        Object value = DictionaryHelper.Get(parameters, StringTable.dlq(-693122554));
        if (value != null)
        {
            String field = ByteConverter.EncodeTlv(value, FieldTags.czj);
            if (field != null)
            {
                payload += field;
            }
            else
            {
                CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                return;
            }
        }
        value = DictionaryHelper.Get(parameters, StringTable.dlq(-693122479));
        if (value != null)
        {
            String field = ByteConverter.EncodeTlv(value, FieldTags.cwp);
            if (field != null)
            {
                payload += field;
            }
            else
            {
                CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                return;
            }
        }
        else
        {
            CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
            return;
        }
        value = DictionaryHelper.Get(parameters, StringTable.dlq(-693119165));
        if (value != null)
        {
            String field = ByteConverter.EncodeTlv(value, FieldTags.dat);
            if (field != null)
            {
                payload += field;
            }
            else
            {
                CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                return;
            }
        }
        CardCommander.ChunkOffset = 0;
        // bdi is the code that RequestLimits names in its bfw query.
        CardCommander.PendingCommand = new ApduCommand(CommandCode.bdi, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));
        CardCommander.channel.Enqueue(CardCommander.PendingCommand);
    }

    /// <summary>
    /// Sends a bcy frame built from the size field, optional single fields and two grouped
    /// encodings. No label is set.
    /// </summary>
    internal void SendExtendedRecord(Dictionary<String, Object> parameters)
    {
        if (CardCommander.channel == null)
        {
            CardCommander.Presenter.ReportResult(ResultCode.NotConnected, string.Empty);
            return;
        }
        if (!CardCommander.Presenter.IsReadyForCommand())
        {
            CardCommander.Presenter.RunStartTaskAsync();
            return;
        }
        String payload = string.Empty;
        // As in LoadKeyTable, the payload opens with the size field for the current mode before
        // any caller values.
        payload += ByteConverter.EncodeTlv(ReaderSession.MaxPayloadSizes[CardCommander.channel.GetMode()], FieldTags.czn);
        // The value for this key goes under tag cyt here, while LoadKeyTable puts the same key
        // under dcx.
        Object value = DictionaryHelper.Get(parameters, StringTable.dlq(-693120878));
        if (value != null)
        {
            String field = ByteConverter.EncodeTlv(value, FieldTags.cyt);
            if (field != null)
            {
                payload += field;
            }
            else
            {
                CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                return;
            }
        }
        value = DictionaryHelper.Get(parameters, StringTable.dlq(-693122184));
        if (value != null)
        {
            String field = ByteConverter.EncodeTlv(value, FieldTags.cxd);
            if (field != null)
            {
                payload += field;
            }
            else
            {
                CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                return;
            }
        }

        // The four values are encoded together by EncodeCombined whenever at least one of them is
        // present, with any missing ones passed as null. A null result means InvalidInput and
        // nothing is sent.
        Object first = DictionaryHelper.Get(parameters, StringTable.dlq(-693118934));
        Object second = DictionaryHelper.Get(parameters, StringTable.dlq(-693118923));
        Object third = DictionaryHelper.Get(parameters, StringTable.dlq(-693118949));
        Object fourth = DictionaryHelper.Get(parameters, StringTable.dlq(-693131532));
        if (first != null || second != null || third != null || fourth != null)
        {
            String field = ByteConverter.EncodeCombined(first, second, third, fourth);
            if (field == null)
            {
                CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                return;
            }
            payload += field;
        }

        // secondary is only used together with primary: if primary is absent, secondary is ignored
        // even when it is set.
        Object primary = DictionaryHelper.Get(parameters, StringTable.dlq(-693137086));
        Object secondary = DictionaryHelper.Get(parameters, StringTable.dlq(-693131580));
        if (primary != null)
        {
            String field = ByteConverter.EncodeCombined(primary, secondary);
            if (field == null)
            {
                CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                return;
            }
            payload += field;
        }

        // The last two values are optional single fields under daj and cys, appended after the
        // grouped encodings.
        value = DictionaryHelper.Get(parameters, StringTable.dlq(-693118467));
        if (value != null)
        {
            String field = ByteConverter.EncodeTlv(value, FieldTags.daj);
            if (field != null)
            {
                payload += field;
            }
            else
            {
                CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                return;
            }
        }
        value = DictionaryHelper.Get(parameters, StringTable.dlq(-693131602));
        if (value != null)
        {
            String field = ByteConverter.EncodeTlv(value, FieldTags.cys);
            if (field != null)
            {
                payload += field;
            }
            else
            {
                CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                return;
            }
        }
        CardCommander.ChunkOffset = 0;
        // There is no try block in this method, so exceptions from the encoders reach the caller
        // rather than becoming InvalidInput.
        CardCommander.PendingCommand = new ApduCommand(CommandCode.bcy, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));
        CardCommander.channel.Enqueue(CardCommander.PendingCommand);
    }

    /// <summary>
    /// Sends a beq frame with up to six optional fields.
    /// </summary>
    internal void SendEmvTags(Dictionary<String, Object> parameters)
    {
        this.SetLabel(StringTable.dlq(-693131590));
        if (CardCommander.channel == null)
        {
            CardCommander.Presenter.ReportResult(ResultCode.NotConnected, string.Empty);
            return;
        }
        if (!CardCommander.Presenter.IsReadyForCommand())
        {
            CardCommander.Presenter.RunStartTaskAsync();
            return;
        }
        String payload = string.Empty;
        // With null parameters no field is added, and the beq frame goes out with an empty body.
        if (parameters != null)
        {
            try
            {
                String field;
                // The first two keys map to czc and cxx. The remaining four use the same keys and
                // tags as in LoadKeyTable: cxd, dca, dcb and dcc.
                Object value = DictionaryHelper.Get(parameters, StringTable.dlq(-693131639));
                if (value != null)
                {
                    field = ByteConverter.EncodeTlv(value, FieldTags.czc);
                    if (field != null)
                    {
                        payload += field;
                    }
                    else
                    {
                        CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                        return;
                    }
                }
                value = DictionaryHelper.Get(parameters, StringTable.dlq(-693119885));
                if (value != null)
                {
                    field = ByteConverter.EncodeTlv(value, FieldTags.cxx);
                    if (field != null)
                    {
                        payload += field;
                    }
                    else
                    {
                        CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                        return;
                    }
                }
                value = DictionaryHelper.Get(parameters, StringTable.dlq(-693122184));
                if (value != null)
                {
                    field = ByteConverter.EncodeTlv(value, FieldTags.cxd);
                    if (field != null)
                    {
                        payload += field;
                    }
                    else
                    {
                        CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                        return;
                    }
                }
                value = DictionaryHelper.Get(parameters, StringTable.dlq(-693122233));
                if (value != null)
                {
                    field = ByteConverter.EncodeTlv(value, FieldTags.dca);
                    if (field != null)
                    {
                        payload += field;
                    }
                    else
                    {
                        CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                        return;
                    }
                }
                value = DictionaryHelper.Get(parameters, StringTable.dlq(-693122217));
                if (value != null)
                {
                    field = ByteConverter.EncodeTlv(value, FieldTags.dcb);
                    if (field != null)
                    {
                        payload += field;
                    }
                    else
                    {
                        CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                        return;
                    }
                }
                value = DictionaryHelper.Get(parameters, StringTable.dlq(-693122268));
                if (value != null)
                {
                    field = ByteConverter.EncodeTlv(value, FieldTags.dcc);
                    if (field != null)
                    {
                        payload += field;
                    }
                    else
                    {
                        CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                        return;
                    }
                }

            }
            catch (Exception)
            {
                // As in LoadKeyTable, an exception while encoding becomes InvalidInput with
                // nothing queued.
                CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                return;
            }
        }
        CardCommander.ChunkOffset = 0;
        CardCommander.PendingCommand = new ApduCommand(CommandCode.beq, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));
        CardCommander.channel.Enqueue(CardCommander.PendingCommand);
    }

    /// <summary>
    /// This overload takes string values and checks the whole dictionary with ByteConverter.AreHex
    /// before building anything. If that check fails, the send stops with InvalidInput and a
    /// message.
    /// </summary>
    internal void LoadKeyTable(Dictionary<String, String> parameters)
    {
        if (CardCommander.channel == null)
        {
            CardCommander.Presenter.ReportResult(ResultCode.NotConnected, string.Empty);
            return;
        }
        if (!CardCommander.Presenter.IsReadyForCommand())
        {
            CardCommander.Presenter.RunStartTaskAsync();
            return;
        }
        if (!ByteConverter.AreHex(parameters))
        {
            CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, StringTable.dlq(-693131617));
            return;
        }
        String payload = string.Empty;
        if (parameters != null)
        {
            try
            {
                String field;
                // Both values are optional and are added only when present, under dbr and cwx in
                // that order.
                Object value = DictionaryHelper.Get(parameters, StringTable.dlq(-693131669));
                if (value != null)
                {
                    field = ByteConverter.EncodeTlv(value, FieldTags.dbr);
                    if (field != null)
                    {
                        payload += field;
                    }
                    else
                    {
                        CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                        return;
                    }
                }
                value = DictionaryHelper.Get(parameters, StringTable.dlq(-693131679));
                if (value != null)
                {
                    field = ByteConverter.EncodeTlv(value, FieldTags.cwx);
                    if (field != null)
                    {
                        payload += field;
                    }
                    else
                    {
                        CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                        return;
                    }
                }
            }
            catch (Exception)
            {
                CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                return;
            }
        }
        CardCommander.ChunkOffset = 0;
        // bgq is sent even with an empty body when neither key is present.
        CardCommander.PendingCommand = new ApduCommand(CommandCode.bgq, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));
        CardCommander.channel.Enqueue(CardCommander.PendingCommand);
    }

    /// <summary>
    /// The name is checked twice: first on its own with IsHex, then inside a one-entry dictionary
    /// with the same check LoadKeyTable uses. Either failure stops the send.
    /// </summary>
    internal void SendUserName(String name)
    {
        if (CardCommander.channel == null)
        {
            CardCommander.Presenter.ReportResult(ResultCode.NotConnected, string.Empty);
            return;
        }
        if (!CardCommander.Presenter.IsReadyForCommand())
        {
            CardCommander.Presenter.RunStartTaskAsync();
            return;
        }
        if (!ByteConverter.IsHex(name))
        {
            CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, StringTable.dlq(-693131659));
            return;
        }
        // The second check puts the name under a fixed key in a fresh dictionary so that AreHex
        // can judge it. Each check reports its own message from StringTable.
        Dictionary<String, String> check = new Dictionary<String, String>();
        DictionaryHelper.Put(check, StringTable.dlq(-693131686), name);
        if (!ByteConverter.AreHex(check))
        {
            CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, StringTable.dlq(-693131731));
            return;
        }
        String payload = string.Empty;
        String field = name;
        // The name is already hex text, so it goes in unchanged, with a length of Length / 2
        // bytes, under tag dbq. SetReadMode uses the same tag.
        payload = payload + FieldTags.dbq + ByteConverter.ToLengthHex((field.Length / 2)) + field;
        CardCommander.ChunkOffset = 0;
        // The frame uses command bgo.
        CardCommander.PendingCommand = new ApduCommand(CommandCode.bgo, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));
        CardCommander.channel.Enqueue(CardCommander.PendingCommand);
    }

    /// <summary>
    /// Sends a bgm frame whose body and the resulting readMode depend on the kind GetRequest
    /// returns. No label is set.
    /// </summary>
    internal void SetReadMode()
    {
        if (CardCommander.channel == null)
        {
            CardCommander.Presenter.ReportResult(ResultCode.NotConnected, string.Empty);
            return;
        }
        if (!CardCommander.Presenter.IsReadyForCommand())
        {
            CardCommander.Presenter.RunStartTaskAsync();
            return;
        }
        // ChunkOffset is reset before the branch, so both paths start with a fresh resend budget.
        CardCommander.ChunkOffset = 0;
        // For ReaderKind.dlc, readMode becomes 1 and a fixed value is sent under dbq. For any
        // other kind, readMode becomes 0 and the frame has no body. Both branches clear commands
        // and use command bgm.
        if (this.GetRequest() == ReaderKind.dlc)
        {
            // readMode and commands are set before the frame is queued.
            readMode = 1;
            commands = null;
            String value = StringTable.dlq(-693123237);
            String payload = FieldTags.dbq + ByteConverter.ToLengthHex((value.Length / 2)) + value;
            CardCommander.PendingCommand = new ApduCommand(CommandCode.bgm, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));
        }
        else
        {
            readMode = 0;
            commands = null;
            CardCommander.PendingCommand = new ApduCommand(CommandCode.bgm, ChannelId, Flags.Ack, (byte[])null);
        }
        CardCommander.channel.Enqueue(CardCommander.PendingCommand);
    }

    /// <summary>
    /// Asks for a full set of fields with a DeviceInfo frame listing the wanted tags, then clears
    /// both key flags.
    /// </summary>
    internal void StartFullScan()
    {
        this.SetLabel(StringTable.dlq(-693131727));
        if (CardCommander.channel == null)
        {
            CardCommander.Presenter.ReportResult(ResultCode.NotConnected, string.Empty);
            return;
        }
        if (!CardCommander.Presenter.IsReadyForCommand())
        {
            CardCommander.Presenter.RunStartTaskAsync();
            return;
        }
        // The list is a plain run of tag codes with no values; the whole run is then wrapped as
        // one field under cyd. This list has 30 tags.
        String payload = string.Empty;
        String tags = string.Empty;
        tags += FieldTags.cxk;
        tags += FieldTags.cyk;
        tags += FieldTags.cxo;
        tags += FieldTags.cxn;
        tags += FieldTags.cxp;
        tags += FieldTags.cxq;
        tags += FieldTags.dbf;
        tags += FieldTags.cxr;
        tags += FieldTags.cxs;
        tags += FieldTags.cxz;
        tags += FieldTags.cya;
        tags += FieldTags.cyb;
        tags += FieldTags.czi;
        tags += FieldTags.czs;
        tags += FieldTags.czu;
        tags += FieldTags.cxl;
        tags += FieldTags.dam;
        tags += FieldTags.dan;
        tags += FieldTags.cza;
        tags += FieldTags.cyi;
        tags += FieldTags.cyh;
        tags += FieldTags.ddd;
        tags += FieldTags.dde;
        tags += FieldTags.ddm;
        tags += FieldTags.cyc;
        tags += FieldTags.ddn;
        tags += FieldTags.ddo;
        tags += FieldTags.dee;
        tags += FieldTags.deg;
        tags += FieldTags.deh;
        // The length header counts the bytes of the joined tag hex, tags.Length / 2, so adding or
        // removing a tag changes it to match.
        payload = payload + FieldTags.cyd + ByteConverter.ToLengthHex((tags.Length / 2)) + tags;
        CardCommander.ChunkOffset = 0;
        CardCommander.PendingCommand = new ApduCommand(CommandCode.DeviceInfo, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));
        CardCommander.channel.Enqueue(CardCommander.PendingCommand);
        // Both key flags are cleared after the frame is queued, whereas StartPartialScan sets
        // IsKeyLoaded.
        IsKeyLoading = false;
        IsKeyLoaded = false;
    }

    /// <summary>
    /// Same request as StartFullScan with a shorter tag list, and it marks the key as loaded. No
    /// label is set.
    /// </summary>
    internal void StartPartialScan()
    {
        if (CardCommander.channel == null)
        {
            CardCommander.Presenter.ReportResult(ResultCode.NotConnected, string.Empty);
            return;
        }
        if (!CardCommander.Presenter.IsReadyForCommand())
        {
            CardCommander.Presenter.RunStartTaskAsync();
            return;
        }
        String payload = string.Empty;
        // 28 tags: the same list as StartFullScan without deg and deh, and with cyc moved after
        // ddn and ddo.
        String tags = string.Empty;
        tags += FieldTags.cxk;
        tags += FieldTags.cyk;
        tags += FieldTags.cxo;
        tags += FieldTags.cxn;
        tags += FieldTags.cxp;
        tags += FieldTags.cxq;
        tags += FieldTags.dbf;
        tags += FieldTags.cxr;
        tags += FieldTags.cxs;
        tags += FieldTags.cxz;
        tags += FieldTags.cya;
        tags += FieldTags.cyb;
        tags += FieldTags.czi;
        tags += FieldTags.czs;
        tags += FieldTags.czu;
        tags += FieldTags.cxl;
        tags += FieldTags.dam;
        tags += FieldTags.dan;
        tags += FieldTags.cza;
        tags += FieldTags.cyi;
        tags += FieldTags.cyh;
        tags += FieldTags.ddd;
        tags += FieldTags.dde;
        tags += FieldTags.ddm;
        tags += FieldTags.ddn;
        tags += FieldTags.ddo;
        tags += FieldTags.cyc;
        tags += FieldTags.dee;
        payload = payload + FieldTags.cyd + ByteConverter.ToLengthHex((tags.Length / 2)) + tags;
        CardCommander.ChunkOffset = 0;
        // IsKeyLoaded is set before the frame is queued and IsKeyLoading is cleared after it; the
        // full scan clears both.
        IsKeyLoaded = true;
        CardCommander.PendingCommand = new ApduCommand(CommandCode.DeviceInfo, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));
        CardCommander.channel.Enqueue(CardCommander.PendingCommand);
        IsKeyLoading = false;
    }

    /// <summary>
    /// Sends a bga frame with up to three optional fields.
    /// </summary>
    internal void SendTagDictionary(Dictionary<String, Object> parameters)
    {
        if (CardCommander.channel == null)
        {
            CardCommander.Presenter.ReportResult(ResultCode.NotConnected, string.Empty);
            return;
        }
        if (!CardCommander.Presenter.IsReadyForCommand())
        {
            CardCommander.Presenter.RunStartTaskAsync();
            return;
        }
        String payload = string.Empty;
        String field = string.Empty;
        if (parameters != null)
        {
            try
            {
                // The fields go under dao, das and cyy. SendBatchStart and SendBatchContinue read
                // the same keys into the same tags.
                Object value = DictionaryHelper.Get(parameters, StringTable.dlq(-693122145));
                if (value != null)
                {
                    field = ByteConverter.EncodeTlv(value, FieldTags.dao);
                    if (field != null)
                    {
                        payload += field;
                    }
                    else
                    {
                        CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                        return;
                    }
                }
                value = DictionaryHelper.Get(parameters, StringTable.dlq(-693119136));
                if (value != null)
                {
                    field = ByteConverter.EncodeTlv(value, FieldTags.das);
                    if (field != null)
                    {
                        payload += field;
                    }
                    else
                    {
                        CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                        return;
                    }
                }
                value = DictionaryHelper.Get(parameters, StringTable.dlq(-693131749));
                if (value != null)
                {
                    field = ByteConverter.EncodeTlv(value, FieldTags.cyy);
                    if (field != null)
                    {
                        payload += field;
                    }
                    else
                    {
                        CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                        return;
                    }
                }

            }
            catch (Exception)
            {
                CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                return;
            }
        }
        CardCommander.ChunkOffset = 0;
        // A null dictionary, or one without these keys, sends bga with an empty body.
        CardCommander.PendingCommand = new ApduCommand(CommandCode.bga, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));
        CardCommander.channel.Enqueue(CardCommander.PendingCommand);
    }

    /// <summary>
    /// Queues a bei frame with no body after clearing IsStarted.
    /// </summary>
    internal void StopCollecting()
    {
        this.SetLabel(StringTable.dlq(-693131265));
        if (CardCommander.channel == null)
        {
            CardCommander.Presenter.ReportResult(ResultCode.NotConnected, string.Empty);
            return;
        }
        if (!CardCommander.Presenter.IsReadyForCommand())
        {
            CardCommander.Presenter.RunStartTaskAsync();
            return;
        }
        // StopCollecting and StartCollecting queue the same bei frame with no body. They differ
        // only in the value they leave in IsStarted, which is set before the frame is queued.
        IsStarted = false;
        CardCommander.ChunkOffset = 0;
        CardCommander.PendingCommand = new ApduCommand(CommandCode.bei, ChannelId, Flags.Ack, (byte[])null);
        CardCommander.channel.Enqueue(CardCommander.PendingCommand);
    }

    /// <summary>
    /// Queues the same bei frame as StopCollecting after setting IsStarted.
    /// </summary>
    internal void StartCollecting()
    {
        this.SetLabel(StringTable.dlq(-693131322));
        if (CardCommander.channel == null)
        {
            CardCommander.Presenter.ReportResult(ResultCode.NotConnected, string.Empty);
            return;
        }
        if (!CardCommander.Presenter.IsReadyForCommand())
        {
            CardCommander.Presenter.RunStartTaskAsync();
            return;
        }
        // Set to true here, the mirror of StopCollecting.
        IsStarted = true;
        CardCommander.ChunkOffset = 0;
        CardCommander.PendingCommand = new ApduCommand(CommandCode.bei, ChannelId, Flags.Ack, (byte[])null);
        CardCommander.channel.Enqueue(CardCommander.PendingCommand);
    }

    /// <summary>
    /// Sends a bgi frame with the same three optional fields as SendTagDictionary and starts a new
    /// logLines list.
    /// </summary>
    internal void SendBatchStart(Dictionary<String, Object> parameters)
    {
        if (CardCommander.channel == null)
        {
            CardCommander.Presenter.ReportResult(ResultCode.NotConnected, string.Empty);
            return;
        }
        if (!CardCommander.Presenter.IsReadyForCommand())
        {
            CardCommander.Presenter.RunStartTaskAsync();
            return;
        }
        String payload = string.Empty;
        String field = string.Empty;
        if (parameters != null)
        {
            try
            {
                Object value = DictionaryHelper.Get(parameters, StringTable.dlq(-693122145));
                if (value != null)
                {
                    field = ByteConverter.EncodeTlv(value, FieldTags.dao);
                    if (field != null)
                    {
                        payload += field;
                    }
                    else
                    {
                        CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                        return;
                    }
                }
                value = DictionaryHelper.Get(parameters, StringTable.dlq(-693119136));
                if (value != null)
                {
                    field = ByteConverter.EncodeTlv(value, FieldTags.das);
                    if (field != null)
                    {
                        payload += field;
                    }
                    else
                    {
                        CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                        return;
                    }
                }
                value = DictionaryHelper.Get(parameters, StringTable.dlq(-693131749));
                if (value != null)
                {
                    field = ByteConverter.EncodeTlv(value, FieldTags.cyy);
                    if (field != null)
                    {
                        payload += field;
                    }
                    else
                    {
                        CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                        return;
                    }
                }

            }
            catch (Exception)
            {
                CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                return;
            }
        }
        // logLines starts over as an empty list only after every field has been encoded. A return
        // with InvalidInput leaves the old list in place.
        logLines = new List<String>();
        CardCommander.ChunkOffset = 0;
        // The only difference from SendBatchContinue is the command code, bgi here and bge there.
        CardCommander.PendingCommand = new ApduCommand(CommandCode.bgi, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));
        CardCommander.channel.Enqueue(CardCommander.PendingCommand);
    }

    /// <summary>
    /// Sends caller hex text as a single cyz field in a bgw frame.
    /// </summary>
    internal void SendMessageText(String text)
    {
        if (CardCommander.channel == null)
        {
            CardCommander.Presenter.ReportResult(ResultCode.NotConnected, string.Empty);
            return;
        }
        if (!CardCommander.Presenter.IsReadyForCommand())
        {
            CardCommander.Presenter.RunStartTaskAsync();
            return;
        }
        // text must pass the same IsHex check as SendUserName. It is then sent as hex, so its byte
        // length is Length / 2.
        if (!ByteConverter.IsHex(text))
        {
            CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, StringTable.dlq(-693131659));
            return;
        }
        String payload = string.Empty;
        String field = text;
        // The text goes in unchanged under tag cyz.
        payload = payload + FieldTags.cyz + ByteConverter.ToLengthHex((field.Length / 2)) + field;
        CardCommander.ChunkOffset = 0;
        CardCommander.PendingCommand = new ApduCommand(CommandCode.bgw, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));
        CardCommander.channel.Enqueue(CardCommander.PendingCommand);
    }

    /// <summary>
    /// Queues a bgu frame with no body. No label is set.
    /// </summary>
    internal void CancelOperation()
    {
        if (CardCommander.channel == null)
        {
            CardCommander.Presenter.ReportResult(ResultCode.NotConnected, string.Empty);
            return;
        }
        if (!CardCommander.Presenter.IsReadyForCommand())
        {
            CardCommander.Presenter.RunStartTaskAsync();
            return;
        }
        // Even with no body, this resets ChunkOffset and replaces PendingCommand, so a later
        // SendByte resends the bgu frame.
        CardCommander.ChunkOffset = 0;
        CardCommander.PendingCommand = new ApduCommand(CommandCode.bgu, ChannelId, Flags.Ack, (byte[])null);
        CardCommander.channel.Enqueue(CardCommander.PendingCommand);
    }

    /// <summary>
    /// Same fields and checks as SendBatchStart, sent with command bge.
    /// </summary>
    internal void SendBatchContinue(Dictionary<String, Object> parameters)
    {
        if (CardCommander.channel == null)
        {
            CardCommander.Presenter.ReportResult(ResultCode.NotConnected, string.Empty);
            return;
        }
        if (!CardCommander.Presenter.IsReadyForCommand())
        {
            CardCommander.Presenter.RunStartTaskAsync();
            return;
        }
        String payload = string.Empty;
        String field = string.Empty;
        if (parameters != null)
        {
            try
            {
                Object value = DictionaryHelper.Get(parameters, StringTable.dlq(-693122145));
                if (value != null)
                {
                    field = ByteConverter.EncodeTlv(value, FieldTags.dao);
                    if (field != null)
                    {
                        payload += field;
                    }
                    else
                    {
                        CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                        return;
                    }
                }
                value = DictionaryHelper.Get(parameters, StringTable.dlq(-693119136));
                if (value != null)
                {
                    field = ByteConverter.EncodeTlv(value, FieldTags.das);
                    if (field != null)
                    {
                        payload += field;
                    }
                    else
                    {
                        CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                        return;
                    }
                }
                value = DictionaryHelper.Get(parameters, StringTable.dlq(-693131749));
                if (value != null)
                {
                    field = ByteConverter.EncodeTlv(value, FieldTags.cyy);
                    if (field != null)
                    {
                        payload += field;
                    }
                    else
                    {
                        CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                        return;
                    }
                }

            }
            catch (Exception)
            {
                CardCommander.Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                return;
            }
        }
        // logLines is reset here too, after the fields have been encoded and before the frame is
        // queued.
        logLines = new List<String>();
        CardCommander.ChunkOffset = 0;
        CardCommander.PendingCommand = new ApduCommand(CommandCode.bge, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));
        CardCommander.channel.Enqueue(CardCommander.PendingCommand);
    }

    /// <summary>
    /// Requests a short list of fields with a bes frame.
    /// </summary>
    internal void SendCloseRecord()
    {
        this.SetLabel(StringTable.dlq(-693131345));
        if (CardCommander.channel == null)
        {
            CardCommander.Presenter.ReportResult(ResultCode.NotConnected, string.Empty);
            return;
        }
        if (!CardCommander.Presenter.IsReadyForCommand())
        {
            CardCommander.Presenter.RunStartTaskAsync();
            return;
        }
        String payload = string.Empty;
        // Five tags taken from the scan lists, wrapped under cyd as the scans do, but sent with
        // command bes instead of DeviceInfo.
        String tags = string.Empty;
        tags += FieldTags.cxz;
        tags += FieldTags.cya;
        tags += FieldTags.cyb;
        tags += FieldTags.cxp;
        tags += FieldTags.czi;
        payload = payload + FieldTags.cyd + ByteConverter.ToLengthHex((tags.Length / 2)) + tags;
        CardCommander.ChunkOffset = 0;
        CardCommander.PendingCommand = new ApduCommand(CommandCode.bes, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));
        CardCommander.channel.Enqueue(CardCommander.PendingCommand);
    }
}
