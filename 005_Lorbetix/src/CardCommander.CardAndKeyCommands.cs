/*
 * Turns caller requests into queued reader commands. Most methods follow one path. With no channel
 * they report DeviceNotConnected. If the presenter is not ready they start its startup task and
 * drop the request. Otherwise they validate the input and encode it as hex TLV text (tag, byte
 * length, value), then reset ChunkOffset, record the command in PendingCommand and enqueue it on
 * the channel. A few paths differ: SelectDevice sends through SendUpdate, TrySendCardRead may hold
 * its payload in DeferredPayload, and the Audio-only methods call SecurityState or start a task
 * instead of queuing a command.
 */
using System;
using System.Collections.Generic;


using System.IO;


using System.Threading.Tasks;

using valsavel_universal;

using System.ComponentModel;


using System.Text.RegularExpressions;

internal sealed partial class CardCommander
{

    /// <summary>
    /// Starts a card transaction by queuing one command whose payload joins three fields in order.
    /// First comes the maximum payload size for the channel's current mode under tag czn, then a
    /// fixed table value under cxw, then the swipe check mode under cyg. On success IsStarted
    /// becomes true; any early return leaves it unchanged.
    /// </summary>
    internal void BeginCardTransaction()
    {

        // The label is set before any check, so it changes even when the call then fails for lack
        // of a channel or readiness.
        SetLabel(StringTable.dlq(-693131330));



        // Guard shared by this file: with no channel nothing can be queued, so the caller is told
        // DeviceNotConnected and the method ends.
        if (channel == null)
        {

            Presenter.ReportResult(ResultCode.DeviceNotConnected, String.Empty);



            return;

        }



        // When the presenter is not ready, its startup task is begun without waiting and this
        // request is dropped, not queued; the caller has to issue it again once startup is done.
        if (!Presenter.IsReadyForCommand())
        {

            Presenter.RunStartTaskAsync();



            return;

        }



        String payload = String.Empty;



        // MaxPayloadSizes is indexed by the channel's mode, so every mode GetMode can return needs
        // an entry; this lookup sits outside the try block below.
        String field = ByteConverter.EncodeTlv(ReaderSession.MaxPayloadSizes[channel.GetMode()], FieldTags.czn);



        payload += field;



        String str = StringTable.dlq(-693123237);



        // Hand-built TLV: tag, then length in bytes, then value. The value is hex text, so its
        // character count is halved; a four-character value such as "0102" gives a length of 2
        // bytes.
        payload += FieldTags.cxw + ByteConverter.ToLengthHex(str.Length / 2) + str;



        try
        {

            // Only this encoding step is inside the try, so only this field's failure, whether a
            // null result or an exception, is turned into InvalidInput.
            field = ByteConverter.EncodeTlv(valsavel_universal.CheckCardMode.SWIPE, FieldTags.cyg);



            if (field != null)
            {

                payload += field;

            }

            else
            {

                Presenter.ReportResult(ResultCode.InvalidInput, String.Empty);



                return;

            }
        }
        catch (Exception exception)
        {

            // Exceptions from the encoder are reported exactly like a null result, so the caller
            // gets the same InvalidInput either way.
            Presenter.ReportResult(ResultCode.InvalidInput, String.Empty);



            return;

        }



        // ChunkOffset goes back to 0 for every new command, so no offset left from an earlier
        // transfer carries over into this one.
        ChunkOffset = 0;



        // PendingCommand is assigned before Enqueue, so the command is already recorded by the
        // time it reaches the channel. Every command built in this file passes Flags.Ack.
        PendingCommand = new ApduCommand(CommandCode.bcg, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));



        channel.Enqueue(PendingCommand);



        // IsStarted is set only after the command is queued, so a failure in any step above leaves
        // the flag as it was.
        IsStarted = true;

    }



    /// <summary>
    /// Sends the reply data from args as one command under code bhe. ReplyData is converted to hex
    /// as a byte array and used whole as the payload, without a tag; the three other values read
    /// from args are stored on the instance and are not added to the payload.
    /// </summary>
    internal void SendCardData(Dictionary<String, Object> args)
    {

        if (channel == null)
        {

            Presenter.ReportResult(ResultCode.DeviceNotConnected, String.Empty);



            return;

        }



        if (!Presenter.IsReadyForCommand())
        {

            Presenter.RunStartTaskAsync();



            return;

        }



        String payload = String.Empty;



        // ReplyData is kept on the instance, not in a local, so it stays available after this call
        // returns.
        ReplyData = DictionaryHelper.Get(args, StringTable.dlq(-693135264));

        payload = ByteConverter.FormatAs(ReplyData, typeof(byte[]));



        // A null conversion result becomes an empty payload, so the command is still sent,
        // carrying no data.
        if (payload == null)
        {

            payload = String.Empty;

        }



        // These three fields are overwritten on every call that gets past the guards, whatever the
        // payload turned out to be.
        ReplyStatus = DictionaryHelper.Get(args, StringTable.dlq(-693135242));

        ReplyCode = DictionaryHelper.Get(args, StringTable.dlq(-693135283));

        ReplyMode = DictionaryHelper.Get(args, StringTable.dlq(-693135266));



        ChunkOffset = 0;



        PendingCommand = new ApduCommand(CommandCode.bhe, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));



        channel.Enqueue(PendingCommand);

    }



    /// <summary>
    /// Sends one optional field, the value under one args key encoded under tag dcs, with code bho.
    /// A null args or a null value gives an empty payload, and the command is still sent.
    /// </summary>
    internal void SendIdentity(Dictionary<String, String> args)
    {

        if (channel == null)
        {

            Presenter.ReportResult(ResultCode.DeviceNotConnected, String.Empty);



            return;

        }



        if (!Presenter.IsReadyForCommand())
        {

            Presenter.RunStartTaskAsync();



            return;

        }



        String payload = String.Empty;



        if (args != null)
        {

            try
            {

                Object obj;



                // The lookup and the encoding sit inside the try, so an exception from either
                // becomes InvalidInput and nothing is sent.
                obj = DictionaryHelper.Get(args, StringTable.dlq(-693120878));



                if (obj != null)
                {

                    string field;



                    field = ByteConverter.EncodeTlv(obj, FieldTags.dcs);



                    // EncodeTlv returning null marks a value it could not encode; the whole
                    // command is abandoned rather than sent without that field.
                    if (field != null)
                    {

                        payload += field;

                    }

                    else
                    {

                        Presenter.ReportResult(ResultCode.InvalidInput, String.Empty);



                        return;

                    }
                }



            }
            catch (Exception exception)
            {

                Presenter.ReportResult(ResultCode.InvalidInput, String.Empty);



                return;

            }
        }



        // Reached with an empty payload when args is null or the value was null; HexToBytes then
        // gets an empty string.
        ChunkOffset = 0;



        PendingCommand = new ApduCommand(CommandCode.bho, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));



        channel.Enqueue(PendingCommand);

    }



    /// <summary>
    /// Builds the same single dcs field from the same key as SendIdentity but sends it under code
    /// bhm; the two differ only in command code, so a change to the field rules belongs in both.
    /// </summary>
    internal void SendRecord(Dictionary<String, String> args)
    {

        if (channel == null)
        {

            Presenter.ReportResult(ResultCode.DeviceNotConnected, String.Empty);



            return;

        }



        if (!Presenter.IsReadyForCommand())
        {

            Presenter.RunStartTaskAsync();



            return;

        }



        String payload = String.Empty;



        if (args != null)
        {

            try
            {

                Object obj;



                obj = DictionaryHelper.Get(args, StringTable.dlq(-693120878));



                if (obj != null)
                {

                    string field;



                    field = ByteConverter.EncodeTlv(obj, FieldTags.dcs);



                    if (field != null)
                    {

                        payload += field;

                    }

                    else
                    {

                        Presenter.ReportResult(ResultCode.InvalidInput, String.Empty);



                        return;

                    }
                }



            }
            catch (Exception exception)
            {

                Presenter.ReportResult(ResultCode.InvalidInput, String.Empty);



                return;

            }
        }



        ChunkOffset = 0;



        PendingCommand = new ApduCommand(CommandCode.bhm, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));



        channel.Enqueue(PendingCommand);

    }



    /// <summary>
    /// Same shape as SendIdentity, but with a different args key, tag dcz and command code biq.
    /// </summary>
    internal void SendExtendedRecord(Dictionary<String, String> args)
    {

        if (channel == null)
        {

            Presenter.ReportResult(ResultCode.DeviceNotConnected, String.Empty);



            return;

        }



        if (!Presenter.IsReadyForCommand())
        {

            Presenter.RunStartTaskAsync();



            return;

        }



        String payload = String.Empty;

        if (args != null)
        {

            try
            {

                Object obj;



                obj = DictionaryHelper.Get(args, StringTable.dlq(-693135683));



                if (obj != null)
                {

                    string field;



                    field = ByteConverter.EncodeTlv(obj, FieldTags.dcz);



                    if (field != null)
                    {

                        payload += field;

                    }

                    else
                    {

                        Presenter.ReportResult(ResultCode.InvalidInput, String.Empty);



                        return;

                    }
                }



            }
            catch (Exception exception)
            {

                Presenter.ReportResult(ResultCode.InvalidInput, String.Empty);



                return;

            }
        }



        ChunkOffset = 0;



        PendingCommand = new ApduCommand(CommandCode.biq, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));



        channel.Enqueue(PendingCommand);

    }



    /// <summary>
    /// Sends a bare command, code bis, with a null payload; there is no input to check, so only the
    /// channel and readiness guards can stop it.
    /// </summary>
    internal void RequestCardReset()
    {

        if (channel == null)
        {

            Presenter.ReportResult(ResultCode.DeviceNotConnected, String.Empty);



            return;

        }



        if (!Presenter.IsReadyForCommand())
        {

            Presenter.RunStartTaskAsync();



            return;

        }



        ChunkOffset = 0;



        PendingCommand = new ApduCommand(CommandCode.bis, ChannelId, Flags.Ack, null);



        channel.Enqueue(PendingCommand);

    }



    /// <summary>
    /// Chooses one of two commands by which keys args holds. When all three of the first keys are
    /// present it sends deo, dep and deq fields under code bhr; otherwise it sends up to four
    /// optional fields (dcb, dca, dcc, dcs) under code biu. Fields join the payload in the order
    /// shown, and the first one that fails to encode cancels the whole command.
    /// </summary>
    internal void SendEmvTags(Dictionary<String, String> args)
    {

        SetLabel(StringTable.dlq(-693131391));



        if (channel == null)
        {

            Presenter.ReportResult(ResultCode.DeviceNotConnected, String.Empty);



            return;

        }



        if (!Presenter.IsReadyForCommand())
        {

            Presenter.RunStartTaskAsync();



            return;

        }



        String payload = String.Empty;



        // ContainsKey only proves the keys exist; if a lookup below still gives null, that field
        // is simply left out of the bhr payload.
        if (args != null && args.ContainsKey(StringTable.dlq(-693131679)) && args.ContainsKey(StringTable.dlq(-693131418)) && args.ContainsKey(StringTable.dlq(-693131398)))
        {

            if (args != null)
            {

                try
                {

                    Object obj;



                    obj = DictionaryHelper.Get(args, StringTable.dlq(-693131679));



                    if (obj != null)
                    {

                        String field = ByteConverter.EncodeTlv(obj, FieldTags.deo);



                        if (field != null)
                        {

                            payload += field;

                        }

                        else
                        {

                            Presenter.ReportResult(ResultCode.InvalidInput, String.Empty);



                            return;

                        }
                    }



                    obj = DictionaryHelper.Get(args, StringTable.dlq(-693131418));



                    if (obj != null)
                    {

                        String field = ByteConverter.EncodeTlv(obj, FieldTags.dep);



                        if (field != null)
                        {

                            payload += field;

                        }

                        else
                        {

                            Presenter.ReportResult(ResultCode.InvalidInput, String.Empty);



                            return;

                        }
                    }



                    obj = DictionaryHelper.Get(args, StringTable.dlq(-693131398));



                    if (obj != null)
                    {

                        String field = ByteConverter.EncodeTlv(obj, FieldTags.deq);



                        if (field != null)
                        {

                            payload += field;

                        }

                        else
                        {

                            Presenter.ReportResult(ResultCode.InvalidInput, String.Empty);



                            return;

                        }
                    }



                }
                catch (Exception exception)
                {

                    Presenter.ReportResult(ResultCode.InvalidInput, String.Empty);



                    return;

                }
            }



            ChunkOffset = 0;



            PendingCommand = new ApduCommand(CommandCode.bhr, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));



            channel.Enqueue(PendingCommand);

        }

        else

        {

            // Fallback branch: with args null the try is skipped and a biu command with an empty
            // payload is still queued.
            if (args != null)
            {

                try
                {

                    Object obj;



                    // Each of these four fields is optional; a null lookup skips it, so any mix of
                    // them, including none, produces a command.
                    obj = DictionaryHelper.Get(args, StringTable.dlq(-693122217));



                    if (obj != null)
                    {

                        String field = ByteConverter.EncodeTlv(obj, FieldTags.dcb);



                        if (field != null)
                        {

                            payload += field;

                        }

                        else
                        {

                            Presenter.ReportResult(ResultCode.InvalidInput, String.Empty);



                            return;

                        }
                    }



                    obj = DictionaryHelper.Get(args, StringTable.dlq(-693122233));



                    if (obj != null)
                    {

                        String field = ByteConverter.EncodeTlv(obj, FieldTags.dca);



                        if (field != null)
                        {

                            payload += field;

                        }

                        else
                        {

                            Presenter.ReportResult(ResultCode.InvalidInput, String.Empty);



                            return;

                        }
                    }



                    obj = DictionaryHelper.Get(args, StringTable.dlq(-693122268));



                    if (obj != null)
                    {

                        String field = ByteConverter.EncodeTlv(obj, FieldTags.dcc);



                        if (field != null)
                        {

                            payload += field;

                        }

                        else
                        {

                            Presenter.ReportResult(ResultCode.InvalidInput, String.Empty);



                            return;

                        }
                    }



                    obj = DictionaryHelper.Get(args, StringTable.dlq(-693120878));



                    if (obj != null)
                    {

                        String field = ByteConverter.EncodeTlv(obj, FieldTags.dcs);



                        if (field != null)
                        {

                            payload += field;

                        }

                        else
                        {

                            Presenter.ReportResult(ResultCode.InvalidInput, String.Empty);



                            return;

                        }
                    }



                }
                catch (Exception exception)
                {

                    Presenter.ReportResult(ResultCode.InvalidInput, String.Empty);



                    return;

                }
            }



            ChunkOffset = 0;



            PendingCommand = new ApduCommand(CommandCode.biu, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));



            channel.Enqueue(PendingCommand);

        }

    }



    /// <summary>
    /// Bare status query under code bja with no payload, guarded the same way as RequestCardReset.
    /// </summary>
    internal void RequestStatusQuery()
    {

        if (channel == null)
        {

            Presenter.ReportResult(ResultCode.DeviceNotConnected, String.Empty);



            return;

        }



        if (!Presenter.IsReadyForCommand())
        {

            Presenter.RunStartTaskAsync();



            return;

        }



        ChunkOffset = 0;



        PendingCommand = new ApduCommand(CommandCode.bja, ChannelId, Flags.Ack, null);



        channel.Enqueue(PendingCommand);

    }



    /// <summary>
    /// Sends hex data through channel.SendUpdate rather than the command queue. Checks run in a set
    /// order: channel, readiness, null, empty, then hex, and each failing check reports and
    /// returns.
    /// </summary>
    internal void SelectDevice(string data)
    {

        // data is joined to the label before the null check; string concatenation with null yields
        // just the prefix, so this line does not throw.
        SetLabel(StringTable.dlq(-693131408) + data);



        if (channel == null)
        {

            Presenter.ReportResult(ResultCode.DeviceNotConnected, String.Empty);



            return;

        }



        if (!Presenter.IsReadyForCommand())
        {

            Presenter.RunStartTaskAsync();



            return;

        }



        if (data == null)
        {

            Presenter.ReportResult(ResultCode.InvalidInput, StringTable.dlq(-693131473));



            return;

        }



        // Equals against String.Empty is true only for a zero-length string; the case-insensitive
        // option has no effect on that comparison.
        if (data.Equals(String.Empty, StringComparison.OrdinalIgnoreCase))
        {

            Presenter.ReportResult(ResultCode.InvalidInput, StringTable.dlq(-693131470));



            return;

        }



        // Empty input has already been rejected above, so IsHex is never asked about an empty
        // string here.
        if (!ByteConverter.IsHex(data))
        {

            Presenter.ReportResult(ResultCode.InvalidInput, StringTable.dlq(-693131659));



            return;

        }



        ChunkOffset = 0;



        // Nothing is queued on this path, so PendingCommand is cleared; it then never points at an
        // older command while this update is out.
        PendingCommand = null;



        // SendUpdate is passed the hex string itself, not converted bytes.
        channel.SendUpdate(data);

    }



    /// <summary>
    /// Starts a key load by asking for a fixed list of 15 tags under code DeviceInfo. The tags are
    /// joined into one hex string and wrapped in a single cyd container, and the key-load flags
    /// change just before the command is queued.
    /// </summary>
    internal void StartKeyLoad()
    {

        SetLabel(StringTable.dlq(-693131498));



        if (channel == null)
        {

            Presenter.ReportResult(ResultCode.DeviceNotConnected, String.Empty);



            return;

        }



        if (!Presenter.IsReadyForCommand())
        {

            Presenter.RunStartTaskAsync();



            return;

        }



        String payload = String.Empty;



        String tags = String.Empty;

        tags += FieldTags.cxk + FieldTags.cyk + FieldTags.cxo + FieldTags.cxp + FieldTags.cxq + FieldTags.cxr + FieldTags.cxs + FieldTags.cxz;

        tags += FieldTags.cya + FieldTags.cyb + FieldTags.czi + FieldTags.czs + FieldTags.czu + FieldTags.cyi + FieldTags.cyh;



        // The container length is the byte count of all tags together; if, for example, each of
        // the 15 tags were two bytes, the string would be 60 characters and the length 30.
        payload += FieldTags.cyd + ByteConverter.ToLengthHex(tags.Length / 2) + tags;



        ChunkOffset = 0;



        PendingCommand = new ApduCommand(CommandCode.DeviceInfo, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));



        // The key-load flags are set before queueing, so a reply that comes back at once is read
        // as the answer to a load in progress.
        IsKeyLoading = true;



        // IsKeyLoaded is cleared at the same moment, so a result left from an earlier load cannot
        // be read as the outcome of this one.
        IsKeyLoaded = false;



        channel.Enqueue(PendingCommand);

    }



    /// <summary>
    /// Encodes up to twelve optional cardholder fields. keyIds and tags are parallel arrays: the
    /// key at a given index is read from args and its value is encoded under the tag at the same
    /// index, so both arrays must keep the same length and order.
    /// </summary>
    internal void SendCardHolderData(Dictionary<String, Object> args)
    {

        SetLabel(StringTable.dlq(-693133085));



        if (channel == null)
        {

            Presenter.ReportResult(ResultCode.DeviceNotConnected, String.Empty);



            return;

        }



        if (!Presenter.IsReadyForCommand())
        {

            Presenter.RunStartTaskAsync();



            return;

        }



        String payload = String.Empty;



        int[] keyIds = { -693118331, -693133109, -693133099, -693133126, -693133178, -693133204, -693133200, -693133225, -693133254, -693133288, -693132810, -693132839 };



        String[] tags = { FieldTags.ddr, FieldTags.dds, FieldTags.ddu, FieldTags.ddv, FieldTags.ddw, FieldTags.ddx, FieldTags.ddy, FieldTags.ddz, FieldTags.dea, FieldTags.deb, FieldTags.dec, FieldTags.ded };



        try
        {

            // The loop is bounded by keyIds; were tags ever shorter, tags[index] would throw and
            // the catch below would report InvalidInput. Fields land in the payload in array
            // order, with null values skipped.
            for (int index = 0; index < keyIds.Length; index++)
            {

                Object obj = DictionaryHelper.Get(args, StringTable.dlq(keyIds[index]));



                if (obj != null)
                {

                    String field = ByteConverter.EncodeTlv(obj, tags[index]);



                    if (field != null)
                    {

                        payload += field;

                    }

                    else
                    {

                        Presenter.ReportResult(ResultCode.InvalidInput, String.Empty);



                        return;

                    }
                }
            }

        }
        catch (Exception exception)
        {

            Presenter.ReportResult(ResultCode.InvalidInput, String.Empty);



            return;

        }



        ChunkOffset = 0;



        // With all twelve values null the bfo command is still sent, with an empty payload.
        PendingCommand = new ApduCommand(CommandCode.bfo, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));



        channel.Enqueue(PendingCommand);

    }



    /// <summary>
    /// Sends a bare abort command, code bfg, after setting the label; there is no payload and no
    /// input to check.
    /// </summary>
    internal void RequestAbort()
    {

        SetLabel(StringTable.dlq(-693132876));



        if (channel == null)
        {

            Presenter.ReportResult(ResultCode.DeviceNotConnected, String.Empty);



            return;

        }



        if (!Presenter.IsReadyForCommand())
        {

            Presenter.RunStartTaskAsync();



            return;

        }



        ChunkOffset = 0;



        PendingCommand = new ApduCommand(CommandCode.bfg, ChannelId, Flags.Ack, null);



        channel.Enqueue(PendingCommand);

    }



    /// <summary>
    /// Bare reboot command under code bfe with a null payload.
    /// </summary>
    internal void RequestReboot()
    {

        SetLabel(StringTable.dlq(-693132928));



        if (channel == null)
        {

            Presenter.ReportResult(ResultCode.DeviceNotConnected, String.Empty);



            return;

        }



        if (!Presenter.IsReadyForCommand())
        {

            Presenter.RunStartTaskAsync();



            return;

        }



        ChunkOffset = 0;



        PendingCommand = new ApduCommand(CommandCode.bfe, ChannelId, Flags.Ack, null);



        channel.Enqueue(PendingCommand);

    }



    /// <summary>
    /// Sends one optional field under tag def with command code bfe, the code RequestReboot also
    /// uses; here the payload carries the field, or is empty when args or the value is null.
    /// </summary>
    internal void SendLoyaltyData(Dictionary<String, Object> args)
    {

        if (channel == null)
        {

            Presenter.ReportResult(ResultCode.DeviceNotConnected, String.Empty);



            return;

        }



        if (!Presenter.IsReadyForCommand())
        {

            Presenter.RunStartTaskAsync();



            return;

        }



        String payload = String.Empty;



        if (args != null)
        {

            try
            {

                Object obj = DictionaryHelper.Get(args, StringTable.dlq(-693132945));



                if (obj != null)
                {

                    String field = ByteConverter.EncodeTlv(obj, FieldTags.def);



                    if (field != null)
                    {

                        payload += field;

                    }

                    else
                    {

                        Presenter.ReportResult(ResultCode.InvalidInput, String.Empty);



                        return;

                    }
                }

            }
            catch (Exception exception)
            {

                Presenter.ReportResult(ResultCode.InvalidInput, String.Empty);



                return;

            }
        }



        ChunkOffset = 0;



        PendingCommand = new ApduCommand(CommandCode.bfe, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));



        channel.Enqueue(PendingCommand);

    }



    /// <summary>
    /// Works only in Audio mode and queues no command: it skips the readiness check and passes true
    /// to SecurityState.eku. Any other mode gets CommandNotAvailable.
    /// </summary>
    internal void EnableInputDevice()
    {

        SetLabel(StringTable.dlq(-693132937));



        if (channel == null)
        {

            Presenter.ReportResult(ResultCode.DeviceNotConnected, String.Empty);



            return;

        }



        if (channel.GetMode() != ReaderKind.Audio)
        {

            Presenter.ReportResult(ResultCode.CommandNotAvailable, String.Empty);



            return;

        }



        SecurityState.eku(true);

    }



    /// <summary>
    /// Sends a terminal id, first cut or padded toward 8 characters, under tag des, followed by a
    /// cyd container listing 15 fixed tags, all in one bfs command.
    /// </summary>
    internal void SendTerminalId(string terminalId)
    {

        SetLabel(StringTable.dlq(-693132989));



        if (channel == null)
        {

            Presenter.ReportResult(ResultCode.DeviceNotConnected, String.Empty);



            return;

        }



        if (!Presenter.IsReadyForCommand())
        {

            Presenter.RunStartTaskAsync();



            return;

        }



        // The hex check runs on the raw input, before any cutting or padding.
        if (!ByteConverter.IsHex(terminalId))
        {

            Presenter.ReportResult(ResultCode.InvalidInput, StringTable.dlq(-693131659));



            return;

        }



        String value = terminalId;



        // Longer ids keep only their last 8 characters: "123456789A" (10 characters) becomes
        // "3456789A". One pass is enough, since this Substring always yields exactly 8.
        while (value.Length > 8)
        {

            value = value.Substring(value.Length - 8);

        }

        // Shorter ids get the table string put in front until the length is at least 8; padding
        // goes on the left, so the original characters stay at the end.
        while (value.Length < 8)
        {

            value = StringTable.dlq(-693123128) + value;

        }



        String payload = String.Empty;

        // The length field is value.Length / 2; for an 8-character value that is 4 bytes.
        payload += FieldTags.des + ByteConverter.ToLengthHex(value.Length / 2) + value;



        String tags = "";

        tags += FieldTags.cww + FieldTags.det + FieldTags.deu + FieldTags.dev + FieldTags.dew + FieldTags.dex + FieldTags.dey + FieldTags.dez + FieldTags.dfa;

        tags += FieldTags.dfb + FieldTags.dfc + FieldTags.dfd + FieldTags.dfe + FieldTags.dff + FieldTags.dfg;



        // The tag list follows the des field in the same payload, so the device gets the id and
        // the list in one command.
        payload += FieldTags.cyd + ByteConverter.ToLengthHex(tags.Length / 2) + tags;



        ChunkOffset = 0;



        // bfs is also the code SendTagQuery and SendTagWrite use; here it carries the des field
        // ahead of the tag list.
        PendingCommand = new ApduCommand(CommandCode.bfs, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));



        channel.Enqueue(PendingCommand);

    }



    /// <summary>
    /// Queries the single tag ddh. ddh is on SendTagQuery's allow list, so it passes the range test
    /// there.
    /// </summary>
    internal void SendDefaultTag()
    {

        SendTagQuery(FieldTags.ddh);

    }



    /// <summary>
    /// Reads one tag from the device. The input must be hex, must split into exactly one tag, and
    /// must be on a fixed allow list or inside 0xDF2000 to 0xDF207F. It is then sent in a cyd
    /// container under code bfs.
    /// </summary>
    internal void SendTagQuery(string str)
    {

        SetLabel(StringTable.dlq(-693132973));



        if (channel == null)
        {

            Presenter.ReportResult(ResultCode.DeviceNotConnected, String.Empty);



            return;

        }



        if (!Presenter.IsReadyForCommand())
        {

            Presenter.RunStartTaskAsync();



            return;

        }



        if (!ByteConverter.IsHex(str))
        {

            Presenter.ReportResult(ResultCode.InvalidInput, StringTable.dlq(-693131659));



            return;

        }



        // SplitTags breaks the hex string into tag strings; the count it returns decides the next
        // step.
        List<string> tagList = ByteConverter.SplitTags(str);



        // Here's one tag one time

        if (tagList.Count > 1)
        {

            Presenter.ReportResult(ResultCode.InvalidInput, StringTable.dlq(-693133001));



            return;

        }



        // Input that yields no tag at all is reported through RaiseSend as a TLV format error, not
        // through ReportResult.
        if (tagList.Count == 0)
        {

            Presenter.RaiseSend(TagStatus.INVALID_TLV_FORMAT, String.Empty);



            return;

        }



        int tagValue = 0;



        try
        {

            // Parsing in base 16 gives the tag's numeric value, e.g. "DF2010" becomes 0xDF2010,
            // which the range test below compares.
            tagValue = Convert.ToInt32(str, 16);

        }
        catch (Exception exception)
        {

            Presenter.ReportResult(ResultCode.InvalidInput, String.Empty);

        }



        // Tags on this allow list skip the range test; any other tag must fall inside the range
        // checked below.
        if (!DictionaryHelper.AreEqual(str, StringTable.dlq(-693133053)) && !DictionaryHelper.AreEqual(str, StringTable.dlq(-693133034)) && !DictionaryHelper.AreEqual(str, StringTable.dlq(-693132563)) && !DictionaryHelper.AreEqual(str, StringTable.dlq(-693132576)) && !DictionaryHelper.AreEqual(str, StringTable.dlq(-693132553)) && !DictionaryHelper.AreEqual(str, StringTable.dlq(-693132598)) && !DictionaryHelper.AreEqual(str, StringTable.dlq(-693132607))

         && !DictionaryHelper.AreEqual(str, FieldTags.ddh)

         && !DictionaryHelper.AreEqual(str, StringTable.dlq(-693132588)) && !DictionaryHelper.AreEqual(str, StringTable.dlq(-693132631)) && !DictionaryHelper.AreEqual(str, StringTable.dlq(-693132614)) && !DictionaryHelper.AreEqual(str, StringTable.dlq(-693132657)) && !DictionaryHelper.AreEqual(str, StringTable.dlq(-693132672)) && !DictionaryHelper.AreEqual(str, StringTable.dlq(-693132651)) && !DictionaryHelper.AreEqual(str, StringTable.dlq(-693132698)) && !DictionaryHelper.AreEqual(str, StringTable.dlq(-693132675)) && !DictionaryHelper.AreEqual(str, FieldTags.dej) && !DictionaryHelper.AreEqual(str, FieldTags.dek) && !DictionaryHelper.AreEqual(str, FieldTags.dem) && !DictionaryHelper.AreEqual(str, StringTable.dlq(-693132688)) && !DictionaryHelper.AreEqual(str, StringTable.dlq(-693132731)) && !DictionaryHelper.AreEqual(str, StringTable.dlq(-693132714)) && !DictionaryHelper.AreEqual(str, StringTable.dlq(-693132757)))
        {

            // The range is inclusive at both ends, 128 tags from 0xDF2000 to 0xDF207F. For example
            // 0xDF207F is accepted while 0xDF2080 is refused with TAG_NOT_ALLOWED_TO_ACCESS.
            if (tagValue < 0xDF2000 || tagValue > 0xDF207F)
            {

                Presenter.RaiseSend(TagStatus.TAG_NOT_ALLOWED_TO_ACCESS, String.Empty);



                return;

            }

        }



        String payload = String.Empty;



        // The single tag is wrapped as given; a three-byte tag such as "DF2010" gives a length of
        // 3.
        payload += FieldTags.cyd + ByteConverter.ToLengthHex(str.Length / 2) + str;



        ChunkOffset = 0;



        PendingCommand = new ApduCommand(CommandCode.bfs, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));



        channel.Enqueue(PendingCommand);

    }



    /// <summary>
    /// Sends any hex tag string in a cyd container under code bfs. It makes no tag-count or
    /// allow-list check and sets no label; SendTagQuery applies those limits to its single tag.
    /// </summary>
    internal void SendTagWrite(string tags)
    {

        if (channel == null)
        {

            Presenter.ReportResult(ResultCode.DeviceNotConnected, String.Empty);



            return;

        }



        if (!Presenter.IsReadyForCommand())
        {

            Presenter.RunStartTaskAsync();



            return;

        }



        if (!ByteConverter.IsHex(tags))
        {

            Presenter.ReportResult(ResultCode.InvalidInput, StringTable.dlq(-693131659));



            return;

        }



        String payload = String.Empty;



        payload += FieldTags.cyd + ByteConverter.ToLengthHex(tags.Length / 2) + tags;



        ChunkOffset = 0;



        PendingCommand = new ApduCommand(CommandCode.bfs, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));



        channel.Enqueue(PendingCommand);

    }



    /// <summary>
    /// Sends four fixed tags through SendTagWrite, which sets no label, so the label from the last
    /// labelled call stays in place.
    /// </summary>
    internal void SendPresetTag()
    {

        SendTagWrite(FieldTags.ddi + FieldTags.ddj + FieldTags.ddl + FieldTags.ddk);

    }



    /// <summary>
    /// Sends an integer index, turned into hex by FormatAs, as a cyz field under code bds. The byte
    /// length comes from the converted string, so it follows whatever width FormatAs produces for
    /// an int.
    /// </summary>
    internal void SendConfigIndex(int index)
    {

        SetLabel(StringTable.dlq(-693132740));



        if (channel == null)
        {

            Presenter.ReportResult(ResultCode.DeviceNotConnected, String.Empty);



            return;

        }



        if (!Presenter.IsReadyForCommand())
        {

            Presenter.RunStartTaskAsync();



            return;

        }



        String payload = String.Empty;



        String indexHex = ByteConverter.FormatAs(index, typeof(int));



        payload += FieldTags.cyz + ByteConverter.ToLengthHex(indexHex.Length / 2) + indexHex;



        ChunkOffset = 0;



        PendingCommand = new ApduCommand(CommandCode.bds, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));



        channel.Enqueue(PendingCommand);

    }



    /// <summary>
    /// Builds a payment request from two args entries and sends them in order under code bfi. The
    /// first, under tag cym, is required; the second, under tag czx, is optional.
    /// </summary>
    internal void SendPaymentRequest(Dictionary<String, Object> args)
    {

        SetLabel(StringTable.dlq(-693132798));



        if (channel == null)
        {

            Presenter.ReportResult(ResultCode.DeviceNotConnected, String.Empty);



            return;

        }



        if (!Presenter.IsReadyForCommand())
        {

            Presenter.RunStartTaskAsync();



            return;

        }



        String payload = String.Empty;



        try
        {

            Object obj = DictionaryHelper.Get(args, StringTable.dlq(-693119368));



            if (obj != null)
            {

                String field = ByteConverter.EncodeTlv(obj, FieldTags.cym);



                if (field != null)
                {

                    payload += field;

                }

                else
                {

                    Presenter.ReportResult(ResultCode.InvalidInput, String.Empty);



                    return;

                }
            }

            else
            {

                // A null first value stops the command with InvalidInput, unlike the optional
                // fields elsewhere in this file.
                Presenter.ReportResult(ResultCode.InvalidInput, String.Empty);



                return;

            }



            obj = DictionaryHelper.Get(args, StringTable.dlq(-693119409));



            if (obj != null)
            {

                // When the second value is null, the payload holds only the cym field.
                String field = ByteConverter.EncodeTlv(obj, FieldTags.czx);



                if (field != null)
                {

                    payload += field;

                }

                else
                {

                    Presenter.ReportResult(ResultCode.InvalidInput, String.Empty);



                    return;

                }
            }

        }
        catch (Exception exception)
        {

            Presenter.ReportResult(ResultCode.InvalidInput, String.Empty);



            return;

        }



        ChunkOffset = 0;



        PendingCommand = new ApduCommand(CommandCode.bfi, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));



        channel.Enqueue(PendingCommand);

    }



    /// <summary>
    /// Sends a one-field flag under tag cxt with code bee; enabled picks one table value and
    /// disabled the other. SendEnableFlag builds the same field but sends code beg.
    /// </summary>
    internal void SendSwitchFlag(bool enabled)
    {

        SetLabel(StringTable.dlq(-693132781));



        if (channel == null)
        {

            Presenter.ReportResult(ResultCode.DeviceNotConnected, String.Empty);



            return;

        }



        if (!Presenter.IsReadyForCommand())
        {

            Presenter.RunStartTaskAsync();



            return;

        }



        String payload = String.Empty;



        String flag;



        if (enabled)
        {

            flag = StringTable.dlq(-693123237);

        }

        else
        {

            flag = StringTable.dlq(-693133632);

        }



        // The byte length is derived from the chosen value's own hex form, as for every field
        // here.
        payload += FieldTags.cxt + ByteConverter.ToLengthHex(flag.Length / 2) + flag;



        ChunkOffset = 0;



        PendingCommand = new ApduCommand(CommandCode.bee, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));



        channel.Enqueue(PendingCommand);

    }



    /// <summary>
    /// Same flag field as SendSwitchFlag, with optional extra data appended under tag czp. The flag
    /// enters the payload before the data is checked, but nothing is sent unless the data also
    /// passes.
    /// </summary>
    internal void SendSwitchFlagWithData(bool enabled, string data)
    {

        SetLabel(StringTable.dlq(-693132781));



        if (channel == null)
        {

            Presenter.ReportResult(ResultCode.DeviceNotConnected, String.Empty);



            return;

        }



        if (!Presenter.IsReadyForCommand())
        {

            Presenter.RunStartTaskAsync();



            return;

        }



        String payload = String.Empty;



        String flag;



        if (enabled)
        {

            flag = StringTable.dlq(-693123237);

        }

        else
        {

            flag = StringTable.dlq(-693133632);

        }



        payload += FieldTags.cxt + ByteConverter.ToLengthHex(flag.Length / 2) + flag;



        if (!ByteConverter.IsHex(data))
        {

            Presenter.ReportResult(ResultCode.InvalidInput, StringTable.dlq(-693131659));



            return;

        }



        // Non-empty data must parse into at least one TLV item; zero items is reported through
        // RaiseSend as a format error.
        if (data != null && !data.Equals(String.Empty))
        {

            if (TlvParser2.Parse(data).Count == 0)
            {

                Presenter.RaiseSend(TagStatus.INVALID_TLV_FORMAT);



                return;

            }



            // The data is appended unchanged, only wrapped with its tag and byte length.
            payload += FieldTags.czp + ByteConverter.ToLengthHex(data.Length / 2) + data;

        }



        ChunkOffset = 0;



        PendingCommand = new ApduCommand(CommandCode.bee, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));



        channel.Enqueue(PendingCommand);

    }



    /// <summary>
    /// Sends hex data under tag czp with code bdy. Null becomes empty, and empty data skips the hex
    /// check.
    /// </summary>
    internal void SendOptionalData(string data)
    {

        SetLabel(StringTable.dlq(-693132302));



        if (channel == null)
        {

            Presenter.ReportResult(ResultCode.DeviceNotConnected, String.Empty);



            return;

        }



        if (!Presenter.IsReadyForCommand())
        {

            Presenter.RunStartTaskAsync();



            return;

        }



        if (data == null)
        {

            data = String.Empty;

        }



        if (!data.Equals(String.Empty) && !ByteConverter.IsHex(data))
        {

            Presenter.ReportResult(ResultCode.InvalidInput, StringTable.dlq(-693131659));



            return;

        }



        String payload = String.Empty;



        // For empty data the field is the tag plus the encoding of length 0, with no value bytes.
        payload += FieldTags.czp + ByteConverter.ToLengthHex(data.Length / 2) + data;



        ChunkOffset = 0;



        PendingCommand = new ApduCommand(CommandCode.bdy, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));



        channel.Enqueue(PendingCommand);

    }



    /// <summary>
    /// Like SendOptionalData, but the data is not wrapped in a tag: a fixed table prefix goes in
    /// front and the result is sent raw under code bfy.
    /// </summary>
    internal void SendPrefixedData(string data)
    {

        SetLabel(StringTable.dlq(-693132334));



        if (channel == null)
        {

            Presenter.ReportResult(ResultCode.DeviceNotConnected, String.Empty);



            return;

        }



        if (!Presenter.IsReadyForCommand())
        {

            Presenter.RunStartTaskAsync();



            return;

        }



        String payload = data;



        if (payload == null)
        {

            payload = String.Empty;

        }



        if (!payload.Equals(String.Empty) && !ByteConverter.IsHex(payload))
        {

            Presenter.ReportResult(ResultCode.InvalidInput, StringTable.dlq(-693131659));



            return;

        }



        // The prefix is added after validation, so it is never itself passed to IsHex.
        payload = StringTable.dlq(-693132355) + payload;



        ChunkOffset = 0;



        PendingCommand = new ApduCommand(CommandCode.bfy, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));



        channel.Enqueue(PendingCommand);

    }



    /// <summary>
    /// Turns a string into one byte per character and sends it as a czc field under code bdw. Input
    /// failing the table pattern reports InvalidInput and then calls RequestModel.
    /// </summary>
    internal void SendRawHex(string digits)
    {

        SetLabel(StringTable.dlq(-693132408));



        if (channel == null)
        {

            Presenter.ReportResult(ResultCode.DeviceNotConnected, String.Empty);



            return;

        }



        if (!Presenter.IsReadyForCommand())
        {

            Presenter.RunStartTaskAsync();



            return;

        }



        // A null input is caught here before Regex.Match is reached.
        if (digits == null || !Regex.Match(digits, StringTable.dlq(-693132433)).Success)
        {

            Presenter.ReportResult(ResultCode.InvalidInput, String.Empty);



            // RequestModel runs after the error is reported, and on this rejection path only.
            RequestModel();



            return;

        }



        MemoryStream stream = new MemoryStream();



        // Each position's slice goes through Convert.ToByte as a decimal number, so "1234" becomes
        // the bytes 0x01 0x02 0x03 0x04 and a four-byte czc field.
        for (int index = 0; index < digits.Length; index++)
        {

            stream.WriteByte(Convert.ToByte(DictionaryHelper.Slice(digits, index, index + 1)));

        }



        String payload = String.Empty;



        String hex = ByteConverter.ToHex(stream.ToArray());



        payload += FieldTags.czc + ByteConverter.ToLengthHex(hex.Length / 2) + hex;



        ChunkOffset = 0;



        PendingCommand = new ApduCommand(CommandCode.bdw, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));



        channel.Enqueue(PendingCommand);

    }



    /// <summary>
    /// Stores the bytes in Payload and then starts chunked sending at offset 0; this method itself
    /// makes no connection or readiness check.
    /// </summary>
    internal void QueueBinaryPayload(byte[] data)
    {

        Payload = data;



        SendChunk(0);

    }



    /// <summary>
    /// Packs a 12-character decimal code into 6 bytes, two digits per byte, and sends it as a cxy
    /// field under code bde.
    /// </summary>
    internal void SendTwelveDigitCode(string code)
    {

        SetLabel(StringTable.dlq(-693132420));



        if (channel == null)
        {

            Presenter.ReportResult(ResultCode.DeviceNotConnected, String.Empty);



            return;

        }



        if (!Presenter.IsReadyForCommand())
        {

            Presenter.RunStartTaskAsync();



            return;

        }



        // code must not be null, since its Length is read here, outside the try. Any length other
        // than 12 reports InvalidInput.
        if (code.Length != 12)
        {

            Presenter.ReportResult(ResultCode.InvalidInput, String.Empty);



            return;

        }



        byte[] bytes;



        try
        {

            bytes = new byte[code.Length / 2];



            // Each pair is parsed as a decimal int and masked to one byte: "123456789012" gives
            // 12, 34, 56, 78, 90, 12, that is 0x0C 0x22 0x38 0x4E 0x5A 0x0C. A pair that is not a
            // number throws and the catch reports it.
            for (int index = 0; index < code.Length - 1; index += 2)
            {

                bytes[index / 2] = (byte)(Convert.ToInt32(DictionaryHelper.Slice(code, index, index + 2)) & 255);

            }

        }
        catch (Exception exception)
        {

            Presenter.ReportResult(ResultCode.InvalidInput, String.Empty);



            return;

        }



        String payload = String.Empty;



        String hex = ByteConverter.ToHex(bytes);



        payload += FieldTags.cxy + ByteConverter.ToLengthHex(hex.Length / 2) + hex;



        ChunkOffset = 0;



        PendingCommand = new ApduCommand(CommandCode.bde, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));



        channel.Enqueue(PendingCommand);

    }



    /// <summary>
    /// Same flag field as SendSwitchFlag under tag cxt, sent with code beg.
    /// </summary>
    internal void SendEnableFlag(bool enabled)
    {

        SetLabel(StringTable.dlq(-693132475));



        if (channel == null)
        {

            Presenter.ReportResult(ResultCode.DeviceNotConnected, String.Empty);



            return;

        }



        if (!Presenter.IsReadyForCommand())
        {

            Presenter.RunStartTaskAsync();



            return;

        }



        String payload = String.Empty;



        String flag;



        if (enabled)
        {

            flag = StringTable.dlq(-693123237);

        }

        else
        {

            flag = StringTable.dlq(-693133632);

        }



        payload += FieldTags.cxt + ByteConverter.ToLengthHex(flag.Length / 2) + flag;



        ChunkOffset = 0;



        PendingCommand = new ApduCommand(CommandCode.beg, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));



        channel.Enqueue(PendingCommand);

    }



    /// <summary>
    /// Builds a card-read request and returns whether it was accepted; false means an error was
    /// already reported. An amount field built from up to four args values is required and a mask
    /// field under czj is optional. The payload is either queued at once or kept in
    /// DeferredPayload.
    /// </summary>
    internal bool TrySendCardRead(Dictionary<String, Object> args)
    {

        SetLabel(StringTable.dlq(-693132504));



        if (channel == null)
        {

            Presenter.ReportResult(ResultCode.DeviceNotConnected, String.Empty);



            return false;

        }



        if (!Presenter.IsReadyForCommand())
        {

            Presenter.RunStartTaskAsync();



            return false;

        }



        String payload = String.Empty;



        try
        {

            String cardData;

            Object first = DictionaryHelper.Get(args, StringTable.dlq(-693122445));

            Object second = DictionaryHelper.Get(args, StringTable.dlq(-693122492));

            // At least one of the first two values must be present; with both null the call fails
            // with InvalidInput before the encoder runs.
            if (first != null || second != null)
            {

                Object third = DictionaryHelper.Get(args, StringTable.dlq(-693122479));

                Object fourth = DictionaryHelper.Get(args, StringTable.dlq(-693122500));



                // status is a one-element array so EncodeAmount can hand back a reason code along
                // with its result.
                int[] status = new int[1];

                cardData = ByteConverter.EncodeAmount(first, second, third, fourth, status);

                // A null result with status 1 is reported as InputOutOfRange with a table message;
                // a null result with any other status is plain InvalidInput.
                if (cardData == null && status[0] == 1)
                {

                    Presenter.ReportResult(ResultCode.InputOutOfRange, StringTable.dlq(-693132490));



                    return false;

                }



                if (cardData == null)
                {

                    Presenter.ReportResult(ResultCode.InvalidInput, String.Empty);



                    return false;

                }



                payload += cardData;

            }

            else
            {

                Presenter.ReportResult(ResultCode.InvalidInput, String.Empty);



                return false;

            }



            Object mask = DictionaryHelper.Get(args, StringTable.dlq(-693122554));



            if (mask != null)
            {

                String field = ByteConverter.EncodeTlv(mask, FieldTags.czj);



                if (field != null)
                {

                    payload += field;

                }

                else
                {

                    Presenter.ReportResult(ResultCode.InvalidInput, String.Empty);



                    return false;

                }
            }

        }
        catch (Exception exception)
        {

            Presenter.ReportResult(ResultCode.InvalidInput, String.Empty);



            return false;

        }



        // The payload is queued now when ForceSend is set or the channel is not in Audio mode.
        // ForceSend is cleared once used, so it covers one send only.
        if (ForceSend || channel.GetMode() != ReaderKind.Audio)
        {

            ChunkOffset = 0;



            PendingCommand = new ApduCommand(CommandCode.bdm, ChannelId, Flags.Ack, ByteConverter.HexToBytes(payload));



            ForceSend = false;



            channel.Enqueue(PendingCommand);

        }

        else
        {

            // In Audio mode without ForceSend the payload is only kept in DeferredPayload. Nothing
            // is queued, ChunkOffset and PendingCommand keep their values, and the method still
            // returns true.
            DeferredPayload = payload;

        }



        return true;

    }



    /// <summary>
    /// Audio-only call that goes to SecurityState directly; while IsChecking is set it reports DeviceBusy.
    /// </summary>
    internal void SendPinPrompt(string value)
    {

        SetLabel(StringTable.dlq(-693132517));



        if (channel == null)
        {

            Presenter.ReportResult(ResultCode.DeviceNotConnected, String.Empty);



            return;

        }



        // No readiness check is made here; the mode check follows straight after the channel
        // check.
        if (channel.GetMode() != ReaderKind.Audio)
        {

            Presenter.ReportResult(ResultCode.CommandNotAvailable, String.Empty);



            return;

        }



        if (SecurityState.IsChecking)
        {

            Presenter.ReportResult(ResultCode.DeviceBusy, String.Empty);



            return;

        }



        // value is passed to SecurityState.ekt as given, with no validation in this method.
        SecurityState.ekt(value);

    }



    /// <summary>
    /// Works only in Audio mode. After the channel, mode, readiness and busy checks pass, it starts
    /// Callbacks.Instance.Run as a task and returns without waiting for it.
    /// </summary>
    internal void RunBackgroundWork()
    {

        SetLabel(StringTable.dlq(-693130011));



        if (channel == null)
        {

            Presenter.ReportResult(ResultCode.DeviceNotConnected, String.Empty);



            return;

        }



        if (channel.GetMode() != ReaderKind.Audio)
        {

            Presenter.ReportResult(ResultCode.CommandNotAvailable, String.Empty);



            return;

        }



        if (!Presenter.IsReadyForCommand())
        {

            Presenter.RunStartTaskAsync();



            return;

        }



        if (SecurityState.IsChecking)
        {

            Presenter.ReportResult(ResultCode.DeviceBusy, String.Empty);



            return;

        }



        // The ?? assignment creates the Action once, stores it in Callbacks.OnCompleted and reuses
        // it on later calls. Task.Factory.StartNew runs it on the default scheduler, so Run
        // executes on a thread-pool thread.
        Task.Factory.StartNew(Callbacks.OnCompleted ?? (Callbacks.OnCompleted = new Action(Callbacks.Instance.Run)));

    }

}
