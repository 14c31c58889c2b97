/*
 * Validates incoming reader frames and turns each frame's channel and status flag into login-state
 * changes, presenter events, results or a one-byte Ack/Nak reply. All state is static, so every
 * instance shares one presenter, one reader session and the pending-command slots. SetPending must
 * run before StartWorker, because StartWorker copies the pending alias, owner, tag and mode into
 * the session only when it first creates it. Later calls go through PumpWorker and GetRequest,
 * which do nothing or return a default until that session exists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;


internal sealed partial class CardCommander
{
    private static ReaderController Presenter;
    /// <summary>
    /// Created once by StartWorker. It stays null until then, and the methods that use it check for
    /// null first.
    /// </summary>
    private static ReaderSession channel;
    /// <summary>
    /// HandleFrame clears this when a non-reply frame arrives with a code other than bcd. If it was
    /// set, its code is first copied into pendingFrame.
    /// </summary>
    private static ApduCommand PendingCommand;
    private static ApduCommand pendingFrame;
    private static int ChunkOffset;
    private static int[] SlotNumbers;
    private static string[] Codes;
    private static string[] Serials;
    private static string[] Values;
    private static string[] ExtraData;
    private static int ReadIndex;
    private static int WriteIndex;
    private static Dictionary<int, string> Cache;
    private static byte[] Payload;
    private static List<string> logLines;
    private static object ReplyData;
    private static object ReplyStatus;
    private static object ReplyCode;
    private static object ReplyMode;
    internal int readMode;
    internal List<ApplicationEntry> commands;
    internal CardCommander(ReaderController presenter)
    {
        Presenter = presenter;
    }
    /// <summary>
    /// The voltage values rise steadily from 3.397 to 4.11.
    /// </summary>
    private static double[] voltageTable = new double[]
	{
		3.397,
		3.442,
		3.475,
		3.5,
		3.518,
		3.534,
		3.546,
		3.555,
		3.565,
		3.573,
		3.579,
		3.584,
		3.588,
		3.596,
		3.601,
		3.605,
		3.609,
		3.613,
		3.618,
		3.621,
		3.626,
		3.629,
		3.634,
		3.637,
		3.641,
		3.644,
		3.648,
		3.651,
		3.654,
		3.657,
		3.661,
		3.663,
		3.665,
		3.669,
		3.672,
		3.675,
		3.678,
		3.681,
		3.684,
		3.688,
		3.692,
		3.695,
		3.698,
		3.702,
		3.706,
		3.71,
		3.714,
		3.717,
		3.721,
		3.726,
		3.73,
		3.734,
		3.738,
		3.743,
		3.748,
		3.753,
		3.758,
		3.763,
		3.768,
		3.773,
		3.778,
		3.784,
		3.787,
		3.795,
		3.801,
		3.806,
		3.812,
		3.819,
		3.823,
		3.83,
		3.837,
		3.843,
		3.85,
		3.856,
		3.862,
		3.869,
		3.877,
		3.884,
		3.889,
		3.899,
		3.907,
		3.914,
		3.922,
		3.932,
		3.94,
		3.948,
		3.955,
		3.966,
		3.975,
		3.982,
		3.993,
		4.002,
		4.011,
		4.022,
		4.033,
		4.043,
		4.054,
		4.066,
		4.077,
		4.092,
		4.11
	};
    private static readonly int MaxFrameCount = 2;
    private static readonly byte ChannelId = 0;
    private static readonly int ChunkSize = 512;
    internal static string deviceName = string.Empty;
    internal static string deviceModel = string.Empty;
    /// <summary>
    /// Starts at -1. The other status fields start at -1 or an empty string.
    /// </summary>
    internal static int batteryLevel = -1;
    internal static int statusCode = -1;
    internal static string serialNumber = string.Empty;
    internal static string firmwareVersion = string.Empty;
    internal static string keySerial = string.Empty;
    internal static int errorCode = -1;
    internal static string lastMessage = string.Empty;
    internal static bool IsKeyLoading = false;
    internal static bool IsKeyLoaded = false;
    /// <summary>
    /// HandleFrame sets this from each valid frame's channel: true on cky, false on any channel
    /// except ckz, which leaves it unchanged.
    /// </summary>
    internal static bool isLoggedIn = false;
    internal static bool isReady = false;
    private static bool IsStarted = false;
    private static string DeferredPayload = string.Empty;
    private static bool ForceSend = false;
    private static bool IsPrepared = false;
    private static string pendingAlias = string.Empty;
    private static string pendingOwner = string.Empty;
    private static string pendingTag = string.Empty;
    private static PayloadKind pendingMode = 0;
    private void SetLabel(string text)
    {
    }
    /// <summary>
    /// Only stores the values. They reach a session only if this runs before the first StartWorker
    /// call.
    /// </summary>
    internal void SetPending(string alias, string owner, string tag, PayloadKind mode)
    {
        pendingAlias = alias;
        pendingOwner = owner;
        pendingTag = tag;
        pendingMode = mode;
    }
    /// <summary>
    /// Runs only while no session exists. Later calls are ignored, including new pending values, so
    /// they do not replace the running session.
    /// </summary>
    internal void StartWorker(ReaderKind kind, MemoryStream input, MemoryStream output, MemoryStream extra, SessionOptions options, Channel port, ResponseSink sink, bool flag, object state, Dictionary<string, string> settings, LORBETIX_BLUETOOTH.BluetoothPort bluetoothPort, ExecutionContext context)
    {
        if (channel == null)
        {
            channel = new ReaderSession(Presenter, this, kind, input, output, extra, options, port, sink, flag, state, settings, pendingAlias, pendingOwner, pendingTag, pendingMode, bluetoothPort, context);
        }
    }
    internal void PumpWorker()
    {
        if (channel != null)
        {
            channel.Reset();
        }
    }
    /// <summary>
    /// Returns the default ReaderKind when no session has been started.
    /// </summary>
    internal ReaderKind GetRequest()
    {
        if (channel != null)
        {
            return channel.GetMode();
        }
        return default(ReaderKind);
    }
    /// <summary>
    /// Clears only PendingCommand. Any pendingFrame saved by HandleFrame is kept.
    /// </summary>
    internal void ClearPendingFrame()
    {
        PendingCommand = null;
    }
    /// <summary>
    /// If the frame is too short, its length does not fit, or its checksum fails, the reader is
    /// answered with Nak and nothing else happens.
    /// </summary>
    internal void HandleFrame(byte[] frame, bool isReply)
    {
        this.SetLabel(StringTable.dlq(-693134059) + BitConverter.ToString(frame));
        if (frame.Length > 5)
        {
            // Bytes 3 and 4 hold the body length, high byte first. For example, 0x01 0x02 gives
            // 258.
            int num = (int)(frame[3] & byte.MaxValue) << 8 | (int)(frame[4] & byte.MaxValue);
            // Bytes past the checksum are ignored. A frame shorter than header, body and checksum
            // is answered with Nak.
            if (frame.Length >= num + 6)
            {
                // The checksum covers the 5 header bytes plus the body. With num = 2, bytes 0 to 6
                // are summed and compared with frame[7], so the frame needs at least 8 bytes.
                byte[] array = new byte[num + 5];
                Array.Copy(frame, 0, array, 0, array.Length);
                if (Checksum.Compute(array) == frame[array.Length])
                {
                    ApduCommand command = new ApduCommand(frame);
                    // Reply frames and bcd frames leave the pending command in place. Any other
                    // frame ends it and keeps only its code, with zeroed arguments, in
                    // pendingFrame.
                    if (!CommandComparer.Matches(command.GetCode(), CommandCode.bcd) && !isReply)
                    {
                        if (PendingCommand != null)
                        {
                            pendingFrame = new ApduCommand(PendingCommand.GetCode(), 0, 0, null);
                        }
                        PendingCommand = null;
                    }
                    // The channel is checked before the flag. A ckz frame raises Disabled and
                    // returns at once, so its flag is never acted on.
                    if (command.GetChannel() == FrameFlag.cky)
                    {
                        Presenter.RaiseSend(FlagSourceB.Enabled);
                        isLoggedIn = true;
                    }
                    else
                    {
                        if (command.GetChannel() == FrameFlag.ckz)
                        {
                            Presenter.RaiseSend(FlagSourceB.Disabled);
                            return;
                        }
                        isLoggedIn = false;
                    }
                    // Only an Ack frame reaches HandleCommand. The isReply flag is passed along
                    // with it.
                    if (command.GetFlag() == Flags.Ack)
                    {
                        this.HandleCommand(command, isReply);
                        return;
                    }
                    // When the reader sends Nak, this side answers with Ack and does nothing else.
                    if (command.GetFlag() == Flags.Nak)
                    {
                        this.SendByte(Flags.Ack);
                        return;
                    }
                    // Error flags are reported to the presenter with an empty message, and no
                    // reply byte is sent. Flags not matched below are ignored after the login
                    // state is updated.
                    if (command.GetFlag() == Flags.CommandFailed)
                    {
                        Presenter.ReportResult(ResultCode.CommandFailed, string.Empty);
                        return;
                    }
                    if (command.GetFlag() == Flags.DeviceBusy)
                    {
                        Presenter.ReportResult(ResultCode.DeviceBusy, string.Empty);
                        return;
                    }
                    if (command.GetFlag() == Flags.InvalidInput)
                    {
                        Presenter.ReportResult(ResultCode.InvalidInput, string.Empty);
                        return;
                    }
                    if (command.GetFlag() != Flags.cmd && command.GetFlag() == Flags.Unsupported)
                    {
                        Presenter.ReportResult(ResultCode.Unsupported, string.Empty);
                        return;
                    }
                }
                else
                {
                    this.SendByte(Flags.Nak);
                }
            }
            else
            {
                this.SendByte(Flags.Nak);
                return;
            }
        }
        else
        {
            this.SendByte(Flags.Nak);
        }
    }
}
