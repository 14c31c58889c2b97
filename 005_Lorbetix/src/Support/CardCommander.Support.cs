// CardCommander members that ReaderController calls and no CardCommander piece holds.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

internal sealed partial class CardCommander
{
    /// <summary>Key block of the last key injection, read back when the reader asks for keys.</summary>
    internal static string keyBlock;

    /// <summary>Ends the reader worker: the session stops and is dropped.</summary>
    internal async Task ExecuteAsync(ReaderKind kind)
    {
        ReaderSession session = channel;
        channel = null;
        if (session != null)
        {
            await session.StopAsync();
        }
    }

    /// <summary>
    /// LED control (controlLED): each entry whose key is the LED prefix and the LED's number goes, in
    /// key order, as one ModeType field holding that number and the number of its LEDMode. No file
    /// tells this frame; its command and tag are the table's bgs and ModeType.
    /// </summary>
    internal void SendProfile(Dictionary<string, object> info)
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
        string prefix = StringTable.dlq(-693117973);
        string payload = string.Empty;
        try
        {
            foreach (string key in info.Keys.Where(k => k.StartsWith(prefix)).OrderBy(k => k, StringComparer.Ordinal))
            {
                object mode;
                ((Dictionary<string, object>)info[key]).TryGetValue(StringTable.dlq(-693117958), out mode);
                payload += ByteConverter.EncodeTlv(new byte[] { byte.Parse(key.Substring(prefix.Length)), Convert.ToByte(mode) }, FieldTags.ModeType);
            }
        }
        catch (Exception)
        {
            Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
            return;
        }
        ChunkOffset = 0;
        PendingCommand = new ApduCommand(CommandCode.bgs, ChannelId, Flags.PlainData, ByteConverter.HexToBytes(payload));
        channel.Enqueue(PendingCommand);
    }

    /// <summary>
    /// WiFi settings write (updateWiFiSettings): each setting given goes under the tag the WiFi
    /// settings read reports it from (ReadTags in Grouped mode), the texts as ASCII and the port
    /// (TerminalCounter) as four little-endian bytes, inside one RawTlvTag element as SendRawTlv
    /// sends.
    /// </summary>
    internal void SendBatchContinue(Dictionary<string, string> param)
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
        string body = string.Empty;
        int[] keys = { -693134689, -693134702, -693134744, -693134708 };
        string[] tags = { FieldTags.TerminalName, FieldTags.TerminalModel, FieldTags.TerminalCounter, FieldTags.TerminalVersion };
        for (int i = 0; i < keys.Length; i++)
        {
            string value = DictionaryHelper.GetValue(param, StringTable.Get(keys[i]));
            int port = 0;
            if (value != null && tags[i] == FieldTags.TerminalCounter && !int.TryParse(value, out port))
            {
                Presenter.ReportResult(ResultCode.ERROR_INVALID_INPUT, string.Empty);
                return;
            }
            string hex = value == null ? null : tags[i] == FieldTags.TerminalCounter ? ByteConverter.ToHex(BitConverter.GetBytes(port)) : ByteConverter.StringToHex(value);
            body += hex == null ? string.Empty : tags[i] + ByteConverter.ToLengthHex(hex.Length / 2) + hex;
        }
        body = FieldTags.RawTlvTag + ByteConverter.ToLengthHex(body.Length / 2) + body;
        ChunkOffset = 0;
        PendingCommand = new ApduCommand(CommandCode.RawTlv, ChannelId, Flags.PlainData, ByteConverter.HexToBytes(body));
        channel.Enqueue(PendingCommand);
    }

    // The builders of these commands are not in the tree; each call is answered as a command the
    // reader stack does not offer.

    internal void ClearBuffer() { Presenter.ReportResult(ResultCode.CommandNotAvailable, string.Empty); }

    internal void ResetDevice() { Presenter.ReportResult(ResultCode.CommandNotAvailable, string.Empty); }

    internal void UploadKey(string value) { Presenter.ReportResult(ResultCode.CommandNotAvailable, string.Empty); }

    internal void SendAccount(string value) { Presenter.ReportResult(ResultCode.CommandNotAvailable, string.Empty); }

    internal void SendAddress(string value) { Presenter.ReportResult(ResultCode.CommandNotAvailable, string.Empty); }

    internal void SetLineText(Mode mode, string text) { Presenter.ReportResult(ResultCode.CommandNotAvailable, string.Empty); }

    internal void SelectLine(Mode mode) { Presenter.ReportResult(ResultCode.CommandNotAvailable, string.Empty); }

    internal void SetRecordIndex(int value) { Presenter.ReportResult(ResultCode.CommandNotAvailable, string.Empty); }

    internal void LoadKeyTable(Dictionary<int, string[]> table) { Presenter.ReportResult(ResultCode.CommandNotAvailable, string.Empty); }
}
