/*
 * Manages one POS-to-card-reader link: the constructor picks a transmitter and response handler
 * for the ReaderKind, starts a watchdog and, for the kinds that reach that point, runs the
 * handshake on a background task. Handshake sends an optional wake-up frame and then a parameter
 * request, and blocks on handshakeLock until ProcessReceived validates the matching reply and
 * pulses it. Once isSecure is set, SendCommand cuts each ApduCommand into numbered blocks, each
 * with a header and a checksum. ProcessReceived parses incoming frames from receiveBuffer and acts
 * on acknowledgements and resend requests. It also reassembles multi-block responses before
 * handing them to commander.HandleFrame. At most one SendJob is kept in currentJob: each new send
 * first calls CancelPending, and the static flags and key are shared by every session instance.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using System.IO;
using System.Threading.Tasks;

/// <summary>
/// POS終端與讀卡機連線及傳輸類別
/// </summary>
internal sealed partial class ReaderSession
{


	/// <summary>
	/// Gates the hex dump of every frame in Transmit and ProcessReceived; it starts false, so no
	/// per-frame device messages are produced.
	/// </summary>
	private static bool logFrames = false;
		/// <summary>
		/// Gates logging of the whole command bytes in SendCommand and of the reassembled response
		/// in ProcessReceived.
		/// </summary>
		private static bool logPayloads = false;
	/// <summary>
	/// Monitor object pulsed by Enqueue and when a multi-block response completes, to wake one
	/// thread waiting on it.
	/// </summary>
	private object queueLock = new object();
	/// <summary>
	/// Handshake waits on this monitor, and ProcessReceived pulses it when a handshake reply passes
	/// its checksum.
	/// </summary>
	private object handshakeLock = new object();
	/// <summary>
	/// These three tables are filled once in the static constructor and keyed by ReaderKind; a
	/// lookup for a kind not added there throws KeyNotFoundException.
	/// </summary>
	internal static readonly System.Collections.Generic.Dictionary<ReaderKind, int> MaxPayloadSizes;
	internal static readonly System.Collections.Generic.Dictionary<ReaderKind, int> MaxBlockSizes;
	internal static readonly System.Collections.Generic.Dictionary<ReaderKind, int> TimeoutsMs;
	private static int maxPollMisses = 4;
		/// <summary>
		/// In dja mode errorCount is compared with this using ==, so each error report fires once,
		/// when the count reaches exactly 3.
		/// </summary>
		private static int maxChecksumErrors = 3;
		/// <summary>
		/// Bytes of command data per outgoing block. It starts at 100 and is replaced from the dja
		/// settings or from the handshake reply, in both cases as a hex value minus 6.
		/// </summary>
		private int blockSize = 100;
		private ReaderKind mode;
	private CardCommander commander;
	private Transmitter transmitter;
	private CommandHandler handler;
	private SessionOptions options;
	private System.Collections.Generic.List<ApduCommand> commandQueue = new System.Collections.Generic.List<ApduCommand>();
	/// <summary>
	/// Accumulates raw bytes across reads for Bluetooth, Serial and Usb so a frame split over
	/// several reads can be completed. It stays null in dja mode, where each read is parsed on its
	/// own.
	/// </summary>
	private System.IO.MemoryStream receiveBuffer;
		private ReaderSession.Watchdog watchdog;
	/// <summary>
	/// The single active retransmission job; suspendedJob holds an unstarted copy while sending is
	/// paused.
	/// </summary>
	private ReaderSession.SendJob currentJob;
		private ReaderSession.SendJob suspendedJob;
		private ReaderSession.PollTimer pollTimer;
		private ReaderSession.KeepAliveTimer keepAliveTimer;
		private ReaderController controller;
	/// <summary>
	/// Enqueue rejects new commands with byr while this is true; Reset and a completed multi-block
	/// response clear it.
	/// </summary>
	private bool awaitingResponse;
	/// <summary>
	/// Set only when a checksum-valid reply of the 0x66-prefixed form arrives. Handshake gives up
	/// after a wake-up if it is still false.
	/// </summary>
	private bool handshakeAcknowledged;
	/// <summary>
	/// True once parameters are negotiated. SendCommand transmits only when this is set, and
	/// ProcessReceived switches to block parsing.
	/// </summary>
	internal bool isSecure;
	private bool sendWakeUp;
	/// <summary>
	/// Chunks of the current command as cut by SendCommand; blockIndex selects the chunk BuildBlock
	/// wraps. incomingBlocks collects response chunks by index until the last one arrives.
	/// </summary>
	private System.Collections.Generic.List<byte[]> outgoingBlocks;
	private System.Collections.Generic.List<byte[]> incomingBlocks;
	private int blockIndex;
	internal int retryCount = 0;
	/// <summary>
	/// Counts dja-mode checksum and length failures in the secure branch; a good frame resets it to
	/// 0.
	/// </summary>
	private int errorCount;
		/// <summary>
		/// These one-shot flags make each eject, wait and reset notification run once. They are
		/// static, so they are shared by all sessions until ResetFlags clears them.
		/// </summary>
		private static bool ejectNotified = false;
		private static bool waitNotified = false;
		private static bool resetNotified = false;
		/// <summary>
		/// Read by the SendJob constructor, which then replaces any requested timeout with 9000 ms,
		/// or 90000 ms when isExtendedTimeout is also set.
		/// </summary>
		internal static bool isLongResponse = false;
	private static bool isExtendedTimeout = false;
	/// <summary>
	/// Payload of the previous secure frame, compared with the next one to detect a repeated
	/// transmission.
	/// </summary>
	private static byte[] lastPayload = new byte[0];
	/// <summary>
	/// When set, SendCommand appends a checksum and encrypts with encryptionKey. ProcessReceived
	/// then decrypts frames whose header bit 7 is set.
	/// </summary>
	internal static bool isEncryptedChannel = false;
	internal static byte[] encryptionKey = null;
		private static int frameCounter = 0;

	/// <summary>
	/// Per-kind limits: None gets 0 everywhere, which Handshake and SendUpdate treat as "cannot
	/// negotiate". Usb has the smallest payload (58) and block limit (128).
	/// </summary>
	static ReaderSession()
	{
		ReaderSession.TimeoutsMs = new System.Collections.Generic.Dictionary<ReaderKind, int>();
		ReaderSession.TimeoutsMs.Add(ReaderKind.None, 0);
		ReaderSession.TimeoutsMs.Add(ReaderKind.dja, 2000);
		ReaderSession.TimeoutsMs.Add(ReaderKind.Bluetooth, 2000);
		ReaderSession.TimeoutsMs.Add(ReaderKind.Serial, 2000);
		ReaderSession.TimeoutsMs.Add(ReaderKind.Usb, 3000);

		ReaderSession.MaxBlockSizes = new System.Collections.Generic.Dictionary<ReaderKind, int>();
		ReaderSession.MaxBlockSizes.Add(ReaderKind.None, 0);
		ReaderSession.MaxBlockSizes.Add(ReaderKind.dja, 65535);
		ReaderSession.MaxBlockSizes.Add(ReaderKind.Bluetooth, 65535);
		ReaderSession.MaxBlockSizes.Add(ReaderKind.Serial, 256);
		ReaderSession.MaxBlockSizes.Add(ReaderKind.Usb, 128);

		ReaderSession.MaxPayloadSizes = new System.Collections.Generic.Dictionary<ReaderKind, int>();
		ReaderSession.MaxPayloadSizes.Add(ReaderKind.None, 0);
		ReaderSession.MaxPayloadSizes.Add(ReaderKind.dja, 250);
		ReaderSession.MaxPayloadSizes.Add(ReaderKind.Bluetooth, 100);
		ReaderSession.MaxPayloadSizes.Add(ReaderKind.Serial, 100);
		ReaderSession.MaxPayloadSizes.Add(ReaderKind.Usb, 58);
	}

	/// <summary>
	/// Sets up the transport for the given kind. Each failure path reports bur, hands off to a
	/// controller or commander retry and returns before the watchdog or handshake is started.
	/// </summary>
	internal ReaderSession(ReaderController owner, CardCommander cardCommander, ReaderKind kind, MemoryStream outputStream, MemoryStream inputStream, MemoryStream recordStream, SessionOptions sessionOptions, Channel channel, ResponseSink sink, bool wakeUp, object state, System.Collections.Generic.Dictionary<string, string> settings, string address, string service, string target, PayloadKind payloadKind, LORBETIX_BLUETOOTH.BluetoothPort bluetoothPort, ExecutionContext context)
	{
		this.controller = owner;
		this.commander = cardCommander;
		this.mode = kind;
		this.sendWakeUp = wakeUp;
		this.isSecure = false;
		// Bluetooth accepts three stream sources in priority order: output plus input streams,
		// output plus record streams, or a BluetoothPort. If none is supplied, it falls back to
		// ReadCardAsync.
		if (kind == ReaderKind.Bluetooth)
		{
			if (outputStream != null && inputStream != null)
			{
				this.handshakeAcknowledged = false;
				this.receiveBuffer = new MemoryStream();
				this.transmitter = new BluetoothTransmitter(owner, this, outputStream);
				this.handler = new BluetoothResponseHandler(owner, this, inputStream);
				this.transmitter.Open();
				this.handler.Reset();
			}
			else if (outputStream != null && recordStream != null)
			{
				this.handshakeAcknowledged = false;
				this.receiveBuffer = new MemoryStream();
				this.transmitter = new BluetoothTransmitter(owner, this, outputStream);
				this.handler = new ja(owner, this, recordStream);
				this.transmitter.Open();
				this.handler.Reset();
			}
			else if (bluetoothPort != null)
			{
				this.receiveBuffer = new MemoryStream();
				this.transmitter = new BluetoothTransmitter(owner, this, bluetoothPort);
				this.handler = new BluetoothResponseHandler(owner, this, bluetoothPort);
				this.transmitter.Open();
				this.handler.Reset();
			}
			else
			{
				owner.ReportResult(ResultCode.bur, string.Empty);
				owner.ReadCardAsync();
				return;
			}
		}
		else if (kind == ReaderKind.dja)
		{
			// dja mode passes address, service, target and payloadKind to both ends and publishes
			// this session's objects through SecurityState's static fields.
			this.transmitter = new oi(owner, this, address, service, target, payloadKind);
			this.handler = new rt(owner, this, address, service, target, payloadKind);
			this.transmitter.Open();
			this.handler.Reset();
			SecurityState.controller = owner;
			SecurityState.commander = cardCommander;
			SecurityState.transmitter = (oi)this.transmitter;
			SecurityState.receiver = (rt)this.handler;
			// When settings are given, the session counts as secure straight away, with no
			// handshake. The block size is hex minus 6, e.g. "0100" gives 256 - 6 = 250. Unlike
			// the handshake path it is not capped by MaxBlockSizes, and a missing key throws from
			// the Dictionary indexer.
			if (settings != null)
			{
				string firstSetting = settings[StringTable.dlq(-693136604)];
				string deviceNameText = settings[StringTable.dlq(-693141378)];
				string thirdSetting = settings[StringTable.dlq(-693136626)];
				string blockSizeText = settings[StringTable.dlq(-693136613)];
				this.isSecure = true;
				CardCommander.deviceName = (deviceNameText == null ? string.Empty : deviceNameText);
				this.blockSize = System.Convert.ToInt32(blockSizeText, 16) - 6;
			}
		}
		else if (kind == ReaderKind.Usb)
		{
			// Usb needs an ExecutionContext; without one the session reports bur and asks the
			// controller to reconnect.
			if (context == null)
			{
				owner.ReportResult(ResultCode.bur, string.Empty);
				owner.ConnectUsbAsync();
				return;
			}
			this.receiveBuffer = new MemoryStream();
			this.transmitter = new UsbTransmitter(this, context);
			this.handler = new UsbReceiver(this, context);
			this.handler.Reset();
		}
		else
		{
			owner.ReportResult(ResultCode.bur, string.Empty);
			cardCommander.ExecuteAsync(kind);
			return;
		}
		this.watchdog = new ReaderSession.Watchdog(this);
		this.watchdog.Start();
		if (kind == ReaderKind.Bluetooth || kind == ReaderKind.Serial || kind == ReaderKind.Usb)
		{
			// Handshake blocks in Monitor.Wait, so it runs on a thread-pool task to keep the
			// constructor's caller from stalling.
			System.Threading.Tasks.Task.Factory.StartNew(new System.Action(this.RunHandshake));
		}
	}

	private void LogDebug(string message)
	{
	}

	/// <summary>
	/// Re-arms the one-shot eject, wait and reset notifications that ProcessReceived fires on dja
	/// frames.
	/// </summary>
	internal void ResetFlags()
	{
		ejectNotified = false;
		waitNotified = false;
		resetNotified = false;
	}

	/// <summary>
	/// Drops any pending retransmission and queued commands and clears isSecure, so the next
	/// SendCommand handshakes again.
	/// </summary>
	internal void Reset()
	{
		this.CancelPending();
		this.commandQueue.Clear();
		this.awaitingResponse = false;
		this.isSecure = false;
	}

	/// <summary>
	/// Tears down in order: clears state, stops the watchdog, cancels the job, closes the
	/// transmitter and then runs the handler's ExecuteAsync. Mode becomes None, so later GetTimeout
	/// lookups use a 0 ms base. It returns 0 on every path that does not throw.
	/// </summary>
	async internal Task<int> StopAsync()
	{
		this.Reset();
		if (this.watchdog != null)
		{
			this.watchdog.Stop();
		}
		if (this.currentJob != null)
		{
			this.currentJob.Cancel();
		}
		this.LogDebug(StringTable.dlq(-693137116));
		await this.transmitter.CloseAsync();
		await this.handler.ExecuteAsync();
		this.LogDebug(StringTable.dlq(-693137142));
		// This condition holds only in Serial mode, and only then are the options closed.
		if (this.mode != ReaderKind.Bluetooth && this.mode == ReaderKind.Serial && this.options != null)
		{
			this.options.Close();
		}
		this.mode = ReaderKind.None;
		return 0;
	}

	internal ReaderKind GetMode()
	{
		return this.mode;
	}

	/// <summary>
	/// Refuses the command with byr while a response is awaited. While SecurityState.IsChecking is
	/// set, it also refuses anything that is neither a reply nor the bcb command. Otherwise it
	/// appends and pulses queueLock; Monitor.Pulse must run inside the lock or it throws
	/// SynchronizationLockException.
	/// </summary>
	internal void Enqueue(ApduCommand response)
	{
		this.LogDebug(StringTable.dlq(-693134109));
		if (this.awaitingResponse)
		{
			this.controller.ReportResult(ResultCode.byr, string.Empty);
			return;
		}
		if (!CommandComparer.Matches(response.GetCode(), CommandCode.bcb) &&
			!response.IsReply() && SecurityState.IsChecking)
		{
			this.controller.ReportResult(ResultCode.byr, string.Empty);
			return;
		}

		this.commandQueue.Add(response);
        lock (queueLock)
        {
            Monitor.Pulse(queueLock);       //响铃线程
        }
	}

	/// <summary>
	/// Wraps the chunk at blockIndex as [dja prefix byte] header0 header1 lenHi lenLo data
	/// checksum. The checksum covers everything before it, including the prefix. Example: the
	/// second of three 100-byte chunks gives header1 = (2&lt;&lt;4)|1 = 0x21 and length bytes 00
	/// 64. Indexes are masked to 4 bits, so only 16 chunks get distinct numbers. It returns null
	/// when no command has been split.
	/// </summary>
	private byte[] BuildBlock(bool eot, byte seq)
	{
		if (this.outgoingBlocks == null)
		{
			return null;
		}
		byte[] array = this.outgoingBlocks[this.blockIndex];
		byte[] header = new byte[2];
		if (ReaderSession.isEncryptedChannel)
		{
			// Bit 7 marks an encrypted payload, bit 6 the eot argument and the low 3 bits the
			// block type. SendJob copies are built with bit 6 set, and ProcessReceived reads bit 6
			// on incoming frames as a repeat marker.
			header[0] |= 128;
		}
		if (eot)
		{
			header[0] |= 64;
		}
		header[0] |= (byte)(seq & 7);
		header[1] |= (byte)((this.outgoingBlocks.Count - 1 & 15) << 4);
		header[1] |= (byte)(this.blockIndex & 15);
		MemoryStream memoryStream = new MemoryStream();
		if (this.mode == ReaderKind.dja)
		{
			memoryStream.WriteByte(SecurityState.ekg);
		}
		memoryStream.Write(header, 0, header.Length);
		memoryStream.WriteByte((byte)(array.Length >> 8 & 255));
		memoryStream.WriteByte((byte)(array.Length & 255));
		memoryStream.Write(array, 0, array.Length);
		memoryStream.WriteByte(Checksum.Compute(memoryStream.ToArray()));
		return memoryStream.ToArray();
	}

	/// <summary>
	/// Builds a zero-length control frame with the given type and indices, plus checksum, and
	/// transmits it at once without a SendJob. Nothing retries it.
	/// </summary>
	private void SendAck(byte blockType, byte lastIndex, byte index)
	{
		this.LogDebug(StringTable.dlq(-693134129));
		byte[] array = new byte[2];
		if (ReaderSession.isEncryptedChannel)
		{
			array[0] |= 128;
		}
		array[0] |= blockType;
		array[1] |= (byte)((lastIndex & 15) << 4);
		array[1] |= (byte)(index & 15);
		MemoryStream memoryStream = new MemoryStream();
		if (this.mode == ReaderKind.dja)
		{
			memoryStream.WriteByte(SecurityState.ekg);
		}
		memoryStream.Write(array, 0, array.Length);
		memoryStream.WriteByte(0);
		memoryStream.WriteByte(0);
		memoryStream.WriteByte(Checksum.Compute(memoryStream.ToArray()));
		this.Transmit(memoryStream.ToArray());
	}

	/// <summary>
	/// Runs Handshake synchronously when not yet secure, blocking the caller until a reply pulses
	/// handshakeLock. During key loading it only reports through RaiseShow whether the handshake
	/// succeeded and sends nothing.
	/// </summary>
	internal void SendCommand(ApduCommand command)
	{
		this.LogDebug(StringTable.dlq(-693134113));
		if (!this.isSecure)
		{
			this.Handshake();
			if (CardCommander.IsKeyLoading)
			{
				this.commander.ClearPendingFrame();
				if (this.isSecure)
				{
					this.controller.RaiseShow(true);
					return;
				}
				this.controller.RaiseShow(false);
				return;
			}
		}
		if (this.isSecure)
		{
			// A bfy command switches SendJob timeouts to the long values. The extended value is
			// used only when the TLV entry's label matches the StringTable string, ignoring case.
			if (CommandComparer.Matches(command.GetCode(), CommandCode.bfy))
			{
				ReaderSession.isLongResponse = true;
				List<DeviceKey> request = TlvParser2.ParseEntries(ByteConverter.ToHex(command.GetData()));
				DeviceKey key = TlvParser2.Find(request, StringTable.dlq(-693134128));
				if (key._label != null && key._label.Equals(StringTable.dlq(-693134169), StringComparison.OrdinalIgnoreCase))
				{
					ReaderSession.isExtendedTimeout = true;
				}
				else
				{
					ReaderSession.isExtendedTimeout = false;
				}
			}
			else
			{
				ReaderSession.isLongResponse = false;
				ReaderSession.isExtendedTimeout = false;
			}
			byte[] frame = command.ToBytes();
			if (ReaderSession.logPayloads)
			{
				this.controller.SetDeviceMessage(StringTable.dlq(-693134150) + ByteConverter.ToHex(frame));
			}
			this.outgoingBlocks = new List<byte[]>();
			// The checksum is appended before encryption, so it protects the plain bytes and is
			// checked after decryption.
			if (ReaderSession.isEncryptedChannel && frame != null)
			{
				byte crc = Checksum.Compute(frame);
				byte[] array = new byte[frame.Length + 1];
				Array.Copy(frame, 0, array, 0, frame.Length);
				array[frame.Length] = crc;
				frame = CryptoHelper.EncryptPayload(array, ReaderSession.encryptionKey);
			}
			// Cuts the frame into blockSize chunks, e.g. 230 bytes with blockSize 100 gives chunks
			// of 100, 100 and 30. Only chunk 0 is sent here; ProcessReceived sends each following
			// chunk when a zero-length Data acknowledgement arrives.
			for (int i = 0; i < frame.Length; i += this.blockSize)
			{
				byte[] array2 = new byte[Math.Min(this.blockSize, frame.Length - i)];
				Array.Copy(frame, i, array2, 0, array2.Length);
				this.outgoingBlocks.Add(array2);
			}
			this.blockIndex = 0;
			frame = this.BuildBlock(false, BlockType.Data);
			if (frame == null)
			{
				return;
			}
			// Commands expecting an answer get a SendJob holding the bit-6-marked copy with the
			// per-command timeout. Replies are sent once with no retransmission job.
			if (!command.IsReply())
			{
				byte[] response = this.BuildBlock(true, BlockType.Data);
				this.retryCount = 0;
				this.CancelPending();
				this.currentJob = new ReaderSession.SendJob(this, response, this.GetTimeout(command));
				this.currentJob.Start();
			}
			this.Transmit(frame);
			return;
		}
	}

	/// <summary>
	/// Logs the frame when enabled and hands it to the transmitter.
	/// </summary>
	private void Transmit(byte[] array)
	{
		this.LogDebug(StringTable.dlq(-693134202) + BitConverter.ToString(array));
		if (ReaderSession.logFrames)
		{
			bool flag = false;
			// dja frames begin with the SecurityState.ekg prefix byte, so the header byte carrying
			// bit 6 sits at index 1 and marks a retransmitted copy in the log.
			if (this.mode == ReaderKind.dja && (array[1] & 64) != 0)
			{
				flag = true;
			}
			this.controller.SetDeviceMessage(StringTable.dlq(-693109966) + ByteConverter.dgo() + StringTable.dlq(-693134190) + ByteConverter.ToHex(array) + (flag ? StringTable.dlq(-693134212) : string.Empty));
		}
		this.transmitter.Send(array);
	}

	/// <summary>
	/// Per-command timeout: the base value for the mode is multiplied per command code, then in dja
	/// mode increased by the estimated transfer time, and finally capped at 15000 ms. Example: Bluetooth
	/// with bfu gives 2000*12 = 24000, capped to 15000.
	/// </summary>
	private int GetTimeout(ApduCommand command)
	{
		int num = ReaderSession.TimeoutsMs[this.mode];
		if (CommandComparer.Matches(command.GetCode(), CommandCode.bgs))
		{
			num *= 7;
		}
		else if (CommandComparer.Matches(command.GetCode(), CommandCode.bgm))
		{
			num *= 4;
		}
		else if (CommandComparer.Matches(command.GetCode(), CommandCode.bgo))
		{
			num *= 4;
		}
		else if (CommandComparer.Matches(command.GetCode(), CommandCode.bgq))
		{
			num *= 4;
		}
		else if (CommandComparer.Matches(command.GetCode(), CommandCode.bfu))
		{
			num *= 12;
			if (this.controller.pendingOperation == SessionMode.drc)
			{
				num *= 4;
			}
		}
		else if (CommandComparer.Matches(command.GetCode(), CommandCode.bgu))
		{
			num *= 3;
		}
		else if (CommandComparer.Matches(command.GetCode(), CommandCode.bgw))
		{
			num *= 2;
		}
		else if (CommandComparer.Matches(command.GetCode(), CommandCode.bhm))
		{
			num *= 2;
		}
		else if (CommandComparer.Matches(command.GetCode(), CommandCode.bhr))
		{
			num *= 4;
		}
		// dja adds a transfer-time allowance: command bytes plus ekj and ekk, times 8, divided by
		// SecurityState.transferRate and truncated. Example: 1200 bytes at rate 9600 add 1. Above
		// a rate of 11000, ekj and ekk are each scaled by 3.675 and rounded up first. Any
		// exception here is swallowed and leaves the unadjusted value.
		if (this.mode == ReaderKind.dja)
		{
			try
			{
				int num2 = command.GetData().Length;
				if (SecurityState.transferRate > 11000.0)
				{
					num2 += (int)Math.Ceiling(SecurityState.ekj * 3.675) + (int)Math.Ceiling(SecurityState.ekk * 3.675);
				}
				else
				{
					num2 += SecurityState.ekj + SecurityState.ekk;
				}
				num += (int)(num2 * 8.0 / SecurityState.transferRate);
			}
			catch (Exception)
			{
			}
		}
		else if (this.mode == ReaderKind.Usb && CommandComparer.Matches(command.GetCode(), CommandCode.DeviceInfo))
		{
			num *= 2;
		}
		// The cap applies only to this result; the SendJob constructor may still replace it with
		// 9000 or 90000 when long-response flags are set.
		if (num > 15000)
		{
			num = 15000;
		}
		return num;
	}
    //基本参数获取
    private void Handshake()
	{
		// Obtains the reader's basic parameters. In Bluetooth or Serial mode with wake-up enabled,
		// it first sends the wake-up frame under a SendJob and waits once on handshakeLock. Start
		// and Transmit run while holding the lock, so ProcessReceived's lock-and-pulse cannot
		// happen before Wait releases it, and the reply's pulse is not lost. The wait has no
		// timeout, and any exception is swallowed before the lock is released.
		if (this.mode == ReaderKind.Bluetooth || this.mode == ReaderKind.Serial)
		{
			if (this.sendWakeUp)
			{
				byte[] wakeUp = ByteConverter.HexToBytes(StringTable.dlq(-693134257));
				this.CancelPending();
				this.retryCount = 0;
				this.currentJob = new ReaderSession.SendJob(this, wakeUp, ReaderSession.TimeoutsMs[this.mode]);
                try
                {
                    //同时进行该线程的挂起
                    Monitor.Enter(handshakeLock);
                    this.currentJob.Start();
                    this.Transmit(wakeUp);
                    while (true)
                    {
                        this.LogDebug(StringTable.dlq(-693134254));
                        // Monitor.Wait releases handshakeLock while waiting.
                        Monitor.Wait(handshakeLock);
                        this.LogDebug(StringTable.dlq(-693134307));
                        break;
                    }
                }
                catch (Exception)
                {

                }
                finally
                {
                    //锁释放
                    Monitor.Exit(handshakeLock);
                }
			}
		}
		// A wake-up that never produced a 0x66-form acknowledgement ends the handshake and falls
		// back to ReadCardAsync. Other modes clear sendWakeUp.
		if (this.mode == ReaderKind.Bluetooth || this.mode == ReaderKind.Serial)
		{
			if (this.sendWakeUp && !this.handshakeAcknowledged)
			{
				this.controller.ReadCardAsync();
				return;
			}
		}
		else
		{
			this.sendWakeUp = false;
		}
		// Usb sends a fixed byte sequence. Other modes send a header, the SecurityState.ekg byte,
		// the mode's maximum payload as two big-endian bytes (Bluetooth 100 gives 00 64) and a
		// checksum.
		MemoryStream memoryStream = new MemoryStream();
		if (this.mode == ReaderKind.Usb)
		{
			memoryStream.WriteByte(0);
			memoryStream.WriteByte(0);
			memoryStream.WriteByte(0);
			memoryStream.WriteByte(6);
			memoryStream.WriteByte(208);
			memoryStream.WriteByte(0);
			memoryStream.WriteByte(0);
			memoryStream.WriteByte(0);
			memoryStream.WriteByte(0);
			memoryStream.WriteByte(109);
			memoryStream.WriteByte(204);
		}
		else
		{
			memoryStream.WriteByte(80);
			memoryStream.WriteByte(128);
			memoryStream.WriteByte(0);
			memoryStream.WriteByte(3);
			memoryStream.WriteByte(SecurityState.ekg);
			// A mode with a zero maximum payload (None) cannot negotiate, so an error is reported
			// instead of sending a frame with length 0.
			int num = ReaderSession.MaxPayloadSizes[this.mode];
			if (num <= 0)
			{
				this.controller.ReportResult(ResultCode.bur, string.Empty);
				return;
			}
			memoryStream.WriteByte((byte)(num >> 8 & 255));
			memoryStream.WriteByte((byte)(num & 255));
			memoryStream.WriteByte(Checksum.Compute(memoryStream.ToArray()));
		}
		// For Bluetooth/Serial the frame is wrapped in 0xAA ... 0xBB, and any 0xAA, 0xBB or 0xCC inside is
		// prefixed with 0xCC so the delimiters stay unique. Example: 01 AA 02 becomes AA 01 CC AA
		// 02 BB.
		if (this.mode == ReaderKind.Bluetooth || this.mode == ReaderKind.Serial)
		{
			byte[] array = memoryStream.ToArray();
			memoryStream.SetLength(0L);
			memoryStream.WriteByte(170);
			for (int i = 0; i < array.Length; i++)
			{
				if (array[i] == 170 || array[i] == 187 || array[i] == 204)
				{
					memoryStream.WriteByte(204);
				}
				memoryStream.WriteByte(array[i]);
			}
			memoryStream.WriteByte(187);
		}
		// Sends the request under a fresh SendJob and waits on handshakeLock exactly as for the
		// wake-up frame, until ProcessReceived pulses after a valid reply.
		this.CancelPending();
		this.retryCount = 0;
		this.currentJob = new ReaderSession.SendJob(this, memoryStream.ToArray(), ReaderSession.TimeoutsMs[this.mode]);
        try
        {
            //同时进行该线程的挂起
            Monitor.Enter(handshakeLock);
            this.currentJob.Start();
            this.Transmit(memoryStream.ToArray());
            while (true)
            {
                this.LogDebug(StringTable.dlq(-693134254));
                Monitor.Wait(handshakeLock);
                this.LogDebug(StringTable.dlq(-693134307));
                break;
            }
        }
        catch (Exception)
        {

        }
        finally
        {
            //锁释放
            Monitor.Exit(handshakeLock);
        }
		// After the wait, Bluetooth is marked secure here and reported connected. Serial starts
		// the print task and Usb reports connection; for Usb, isSecure is set by ProcessReceived
		// when it parses the reply.
		if (this.mode == ReaderKind.Bluetooth)
		{
			this.isSecure = true;
			this.controller.OnBluetoothConnected();
			return;
		}
		if (this.mode == ReaderKind.Serial)
		{
			this.controller.RunPrintTaskAsync();
			return;
		}
		if (this.mode == ReaderKind.Usb)
		{
			this.controller.OnUsbConnected();
		}
	}

	/// <summary>
	/// Builds and sends the update request frame. In Usb mode an extra inner checksum over the
	/// inner part is added before the outer checksum. Delimiting for Bluetooth/Serial works as in Handshake.
	/// </summary>
	internal void SendUpdate(string input)
	{
		MemoryStream memoryStream = new MemoryStream();
		MemoryStream memoryStream2 = new MemoryStream();
		// The Usb frame has an outer header followed by an inner header. memoryStream2 keeps its
		// own copy of the inner part so a separate inner checksum can be computed after the TLV is
		// added.
		if (this.mode == ReaderKind.Usb)
		{
			memoryStream.WriteByte(0);
			memoryStream.WriteByte(0);
			memoryStream.WriteByte(0);
			memoryStream.WriteByte(11);
			memoryStream2.WriteByte(208);
			memoryStream2.WriteByte(0);
			memoryStream2.WriteByte(0);
			memoryStream2.WriteByte(0);
			memoryStream2.WriteByte(5);
			try
			{
				byte[] array = memoryStream2.ToArray();
				memoryStream.Write(array, 0, array.Length);
			}
			catch (IOException)
			{
			}
		}
		else
		{
			// Other modes reuse the Handshake layout with 8 as the fourth byte and the mode's
			// maximum payload.
			memoryStream.WriteByte(80);
			memoryStream.WriteByte(128);
			memoryStream.WriteByte(0);
			memoryStream.WriteByte(8);
			memoryStream.WriteByte(SecurityState.ekg);
			int num = ReaderSession.MaxPayloadSizes[this.mode];
			if (num <= 0)
			{
				this.controller.ReportResult(ResultCode.bur, string.Empty);
				return;
			}
			memoryStream.WriteByte((byte)(num >> 8 & 255));
			memoryStream.WriteByte((byte)(num & 255));
		}
		// The TLV is built before anything is sent; a null result or any exception reports bus and
		// returns without transmitting.
		string text = string.Empty;
		try
		{
			string text2 = ByteConverter.EncodeTlv((object)StringTable.dlq(-693123237), FieldTags.dcw);
			if (text2 != null)
			{
				text += text2;
			}
			else
			{
				this.controller.ReportResult(ResultCode.bus, string.Empty);
				return;
			}
		}
		catch (Exception)
		{
			this.controller.ReportResult(ResultCode.bus, string.Empty);
			return;
		}
		// The session id is stored before the frame is sent, even if writing the TLV bytes later
		// fails.
		this.controller.SetSessionId(input);
		try
		{
			byte[] array2 = ByteConverter.HexToBytes(text);
			memoryStream.Write(array2, 0, array2.Length);
		}
		catch (IOException)
		{
			this.controller.ReportResult(ResultCode.bus, string.Empty);
		}
		if (this.mode == ReaderKind.Usb)
		{
			try
			{
				byte[] array3 = ByteConverter.HexToBytes(text);
				memoryStream2.Write(array3, 0, array3.Length);
				// Inner checksum over inner header plus TLV, written into the outer stream. The
				// outer checksum that follows then also covers that inner checksum byte.
				memoryStream.WriteByte(Checksum.Compute(memoryStream2.ToArray()));
			}
			catch (IOException)
			{
			}
		}
		memoryStream.WriteByte(Checksum.Compute(memoryStream.ToArray()));
		if (this.mode == ReaderKind.Bluetooth || this.mode == ReaderKind.Serial)
		{
			byte[] array4 = memoryStream.ToArray();
			memoryStream.SetLength(0L);
			memoryStream.WriteByte(170);
			for (int i = 0; i < array4.Length; i++)
			{
				if (array4[i] == 170 || array4[i] == 187 || array4[i] == 204)
				{
					memoryStream.WriteByte(204);
				}
				memoryStream.WriteByte(array4[i]);
			}
			memoryStream.WriteByte(187);
		}
		// Sent under a SendJob with the mode's base timeout, or the long-response values if those
		// flags are set.
		this.CancelPending();
		this.retryCount = 0;
		this.currentJob = new ReaderSession.SendJob(this, memoryStream.ToArray(), ReaderSession.TimeoutsMs[this.mode]);
		this.currentJob.Start();
		this.Transmit(memoryStream.ToArray());
	}

	internal void ProcessReceived(byte[] buffer)
	{
		// Parses at most one frame from the start of the data. When bytes follow that frame, flag
		// is set and the method calls itself with an empty array to parse the remainder from
		// receiveBuffer. The recursion deepens by one level per extra frame in a read.
		this.LogDebug(StringTable.dlq(-693133882) + BitConverter.ToString(buffer));
		if (ReaderSession.logFrames)
		{
			this.controller.SetDeviceMessage(StringTable.dlq(-693109966) + ByteConverter.dgo() + StringTable.dlq(-693133906) + ByteConverter.ToHex(buffer));
		}
		// Buffering modes append the new bytes and parse the whole buffer. Each read also replaces
		// the PollTimer (Bluetooth, Serial) or KeepAliveTimer (Usb), and dja parses only the bytes
		// just received.
		if (this.mode == ReaderKind.Bluetooth || this.mode == ReaderKind.Serial)
		{
			this.receiveBuffer.Write(buffer, 0, buffer.Length);
			buffer = this.receiveBuffer.ToArray();
			this.StartPolling();
		}
		else if (this.mode == ReaderKind.Usb)
		{
			this.receiveBuffer.Write(buffer, 0, buffer.Length);
			buffer = this.receiveBuffer.ToArray();
			this.StartKeepAlive();
		}
		if (buffer.Length == 0)
		{
			return;
		}
		bool flag = false;
		// Before negotiation three forms are recognised by the first byte: 0x51 with a 4-byte
		// header, 0x66 with a 2-byte header, and any other 4-byte-header frame carrying a nested
		// parameter frame.
		if (!this.isSecure)
		{
			if (buffer[0] == 81)
			{
				if (buffer.Length >= 4)
				{
					// Big-endian length in bytes 2-3; the frame plus its checksum needs length + 5
					// bytes. Example: 51 00 00 03 a b c ck gives length 3, needs 8 bytes, checks
					// the first 7 and reads the checksum at index 7.
					int length = (int)(buffer[2] & 255) << 8 | ((int)buffer[3] & 255);
					if (buffer.Length >= length + 5)
					{
						byte[] frame = new byte[length + 4];
						Array.Copy(buffer, 0, frame, 0, frame.Length);
						if (this.mode == ReaderKind.Bluetooth || this.mode == ReaderKind.Serial || this.mode == ReaderKind.Usb)
						{
							this.receiveBuffer.SetLength(0L);
							// receiveBuffer keeps only the bytes after the checksum, e.g. a
							// 10-byte buffer holding an 8-byte frame leaves 2 bytes for the
							// recursive pass.
							this.receiveBuffer.Write(buffer, frame.Length + 1, buffer.Length - frame.Length - 1);
							flag = true;
						}
						if (Checksum.Compute(frame) == buffer[frame.Length])
						{
							// A valid frame of this form cancels the pending job, reports buq and
							// wakes the thread waiting in Handshake.
							this.CancelPending();
							this.controller.ReportResult(ResultCode.buq, string.Empty);
							lock (handshakeLock)
							{
								Monitor.Pulse(handshakeLock);
							}
						}
						else
						{
							this.controller.SetDeviceMessage(StringTable.dlq(-693123917));
						}
					}
					else
					{
						// An incomplete frame only logs; in buffering modes the bytes stay in
						// receiveBuffer and are completed by the next read.
						this.controller.SetDeviceMessage(StringTable.dlq(-693133893));
					}
				}
			}
			else if (buffer[0] == 102)
			{
				if (buffer.Length > 2)
				{
					// One length byte: 66 02 x y ck gives a 4-byte frame checked with Checksum.clw
					// against the byte at index 4. Success sets handshakeAcknowledged, which
					// Handshake requires after a wake-up.
					int length = (int)(buffer[1] & 255);
					if (buffer.Length >= length + 3)
					{
						byte[] frame = new byte[length + 2];
						Array.Copy(buffer, 0, frame, 0, frame.Length);
						if (this.mode == ReaderKind.Bluetooth || this.mode == ReaderKind.Serial || this.mode == ReaderKind.Usb)
						{
							this.receiveBuffer.SetLength(0L);
							this.receiveBuffer.Write(buffer, frame.Length + 1, buffer.Length - frame.Length - 1);
							flag = true;
						}
						if (Checksum.clw(frame) == buffer[frame.Length])
						{
							this.CancelPending();
							this.handshakeAcknowledged = true;
							lock (handshakeLock)
							{
								Monitor.Pulse(handshakeLock);
							}
						}
					}
				}
			}
			else if (buffer.Length >= 4)
			{
				int length = (int)(buffer[2] & 255) << 8 | ((int)buffer[3] & 255);
				if (buffer.Length >= length + 5)
				{
					byte[] frame = new byte[length + 4];
					Array.Copy(buffer, 0, frame, 0, frame.Length);
					if (this.mode == ReaderKind.Bluetooth || this.mode == ReaderKind.Serial || this.mode == ReaderKind.Usb)
					{
						this.receiveBuffer.SetLength(0L);
						this.receiveBuffer.Write(buffer, frame.Length + 1, buffer.Length - frame.Length - 1);
						flag = true;
					}
					if (Checksum.Compute(frame) == buffer[frame.Length])
					{
						// The body is the payload after the 4-byte header. A body starting 80 01
						// holds a nested frame: a 5-byte header with its length in bytes 3-4, then
						// its own checksum. An inner length of 20 therefore needs a body of at
						// least 26 bytes.
						byte[] body = new byte[length];
						Array.Copy(buffer, 4, body, 0, body.Length);
						if (body.Length > 2 && body[0] == 80 && body[1] == 1)
						{
							if (body.Length >= 5)
							{
								int innerLength = (int)(body[3] & 255) << 8 | ((int)body[4] & 255);
								if (body.Length >= innerLength + 6)
								{
									byte[] innerFrame = new byte[innerLength + 5];
									Array.Copy(body, 0, innerFrame, 0, innerFrame.Length);
									if (Checksum.Compute(innerFrame) == body[innerFrame.Length])
									{
										byte[] content = new byte[innerLength];
										Array.Copy(body, 5, content, 0, content.Length);
										List<DeviceKey> request = TlvParser2.ParseEntries(ByteConverter.ToHex(content));
										string modelText = TlvParser2.Find(request, FieldTags.cxo)._label;
										string nameText = TlvParser2.Find(request, FieldTags.cxk)._label;
										string unusedText = TlvParser2.Find(request, FieldTags.cxl)._label;
										string blockSizeText = TlvParser2.Find(request, FieldTags.czo)._label;
										string batteryText = TlvParser2.Find(request, FieldTags.dfm)._label;
										string statusText = TlvParser2.Find(request, FieldTags.dfn)._label;
										CardCommander.deviceName = ((nameText == null) ? string.Empty : nameText);
										CardCommander.deviceModel = ByteConverter.ToAscii(ByteConverter.HexToBytes(modelText));
										if (batteryText != null)
										{
											// Battery level is parsed as hex, and only positive
											// values are forwarded to the options and to the
											// transmitter when it is an eg.
											CardCommander.batteryLevel = System.Convert.ToInt32(batteryText, 16);
											if (CardCommander.batteryLevel > 0)
											{
                                                if (this.options != null)
                                                    {
														this.options.SetBatteryLevel(CardCommander.batteryLevel);
													}
													if (this.transmitter is eg)
													{
														((eg)this.transmitter).SetBatteryLevel(CardCommander.batteryLevel);
													}
												}
											}
											if (statusText != null)
											{
												CardCommander.statusCode = System.Convert.ToInt32(statusText, 16);
											}
											// From here on, frames take the secure branch below.
											this.isSecure = true;
											// A missing size field keeps the current block size.
											if (blockSizeText != null)
											{
												// Example: "0100" gives 256 - 6 = 250, which Usb
												// caps to 128 and Bluetooth keeps.
												this.blockSize = (int)Math.Min(System.Convert.ToInt32(blockSizeText, 16) - 6, ReaderSession.MaxBlockSizes[this.mode]);
											}
											// The pulse releases Handshake, which then runs its
											// per-mode completion.
											this.CancelPending();
											lock (handshakeLock)
											{
												Monitor.Pulse(handshakeLock);
											}
                                    }
										else
										{
											this.controller.SetDeviceMessage(StringTable.dlq(-693123917));
										}
									}
									else
									{
										this.controller.SetDeviceMessage(StringTable.dlq(-693133893));
									}
								}
							}
							else if (body.Length > 2 && body[0] == 12 && body[1] == 150 && body.Length >= 5)
							{
								int innerLength = (int)(body[3] & 255) << 8 | ((int)body[4] & 255);
								if (body.Length >= innerLength + 6)
								{
									byte[] innerFrame = new byte[innerLength + 5];
									Array.Copy(body, 0, innerFrame, 0, innerFrame.Length);
									if (Checksum.Compute(innerFrame) == body[innerFrame.Length])
									{
										byte[] content = new byte[innerLength];
										Array.Copy(body, 5, content, 0, content.Length);
										List<DeviceKey> request2 = TlvParser2.ParseEntries(ByteConverter.ToHex(content));
										string firstValue = TlvParser2.Find(request2, FieldTags.dgg)._label;
										string secondValue = TlvParser2.Find(request2, FieldTags.dgh)._label;
										string thirdValue = TlvParser2.Find(request2, FieldTags.dgi)._label;
										this.controller.ReportResult(ResultCode.bxn, StringTable.dlq(-693133950) + firstValue + StringTable.dlq(-693133969) + secondValue + StringTable.dlq(-693133964) + thirdValue);
									}
									else
									{
										this.controller.SetDeviceMessage(StringTable.dlq(-693123917));
									}
								}
								else
								{
									this.controller.SetDeviceMessage(StringTable.dlq(-693133893));
								}
							}
						}
					else
					{
						this.controller.SetDeviceMessage(StringTable.dlq(-693123917));
					}
				}
			}
		}
		else if (buffer.Length >= 4)
		{
			// Secure frames use the same 4-byte header and trailing checksum as above.
			int length = (int)(buffer[2] & 255) << 8 | ((int)buffer[3] & 255);
			if (buffer.Length >= length + 5)
			{
				byte[] frame = new byte[length + 4];
				Array.Copy(buffer, 0, frame, 0, frame.Length);
				if (this.mode == ReaderKind.Bluetooth || this.mode == ReaderKind.Serial || this.mode == ReaderKind.Usb)
				{
					this.receiveBuffer.SetLength(0L);
					this.receiveBuffer.Write(buffer, frame.Length + 1, buffer.Length - frame.Length - 1);
					flag = true;
				}
				if (Checksum.Compute(frame) == buffer[frame.Length])
				{
					this.errorCount = 0;
					// Header decode: bit 7 marks encrypted data, bit 6 marks a repeat, the low 3
					// bits give the block type, the high nibble of byte 1 is the last index and
					// the low nibble this block's index.
					bool encrypted = (buffer[0] >> 7 & 1) == 1;
					bool repeatFlag = (buffer[0] >> 6 & 1) == 1;
					byte blockType = (byte)(buffer[0] & 7);
					byte lastIndex = (byte)(buffer[1] >> 4 & 15);
					byte index = (byte)(buffer[1] & 15);
					byte[] payload = new byte[length];
					Array.Copy(buffer, 4, payload, 0, payload.Length);

					// A frame counts as a repeat only when bit 6 is set and its payload equals the
					// previous frame's payload. lastPayload is updated on every valid frame.
					bool isRepeat = false;
					if (repeatFlag && ReaderSession.lastPayload != null && CommandComparer.Matches(ReaderSession.lastPayload, payload))
					{
						isRepeat = true;
					}
					ReaderSession.lastPayload = payload;
                    // In dja mode, the first block of a new response with byte 5 equal to 223 and
                    // byte 6 equal to 59, 60 or 61 starts the eject, wait or reset task. Each task
                    // starts once until ResetFlags.
                    if (this.mode == ReaderKind.dja && index == 0 && payload.Length >= 7 && !isRepeat && payload[5] == 223)
                    {
                        if (payload[6] == 59 && !ReaderSession.ejectNotified)
                        {
                            this.controller.RunEjectTaskAsync();
                            ReaderSession.ejectNotified = true;
                        }
                        else if (payload[6] == 60 && !ReaderSession.waitNotified)
                        {
                            this.controller.RunWaitTaskAsync();
                            ReaderSession.waitNotified = true;
                        }
                        else if (payload[6] == 61 && !ReaderSession.resetNotified)
                        {
                            this.controller.RunResetTaskAsync();
                            ReaderSession.resetNotified = true;
                        }
                    }
					// These three block types end the exchange: the job is cancelled and an
					// outcome is reported. The method returns before the remainder pass, so
					// leftover bytes wait in receiveBuffer for the next call.
					if (blockType == BlockType.ejt)
					{
						this.CancelPending();
						this.controller.RaiseSend(FailureKind.dnx, string.Empty);
						return;
					}
					if (blockType == BlockType.ejv)
					{
						this.CancelPending();
						this.controller.ReportResult(ResultCode.byh, string.Empty);
						return;
					}
					if (blockType == BlockType.ejx)
					{
						this.CancelPending();
						this.controller.ReportResult(ResultCode.bup, string.Empty);
						return;
					}
					else if (blockType == BlockType.Resend)
					{
						this.CancelPending();
						this.blockIndex = (int)index;
						byte[] block = this.BuildBlock(true, BlockType.Data);

						if (block == null)
						{
							if (flag && this.receiveBuffer.Length > 0L)
							{
								this.ProcessReceived(new byte[0]);
							}
							return;
						}
						this.CancelPending();
						this.currentJob = new ReaderSession.SendJob(this, block, ReaderSession.TimeoutsMs[this.mode]);
						this.currentJob.Start();
						this.Transmit(block);
						if (flag && this.receiveBuffer.Length > 0L)
						{
							this.ProcessReceived(new byte[0]);
						}
						return;
					}
					else if (blockType == BlockType.Data)
					{
						// A zero-length Data frame acknowledges the previous chunk, so the next
						// chunk is sent with its retransmission job. Once the index passes the
						// last chunk, nothing more is sent and the job stays cancelled.
						if (blockType == BlockType.Data && length == 0)
						{
							this.blockIndex++;
							this.CancelPending();
							if (this.outgoingBlocks != null && this.blockIndex < this.outgoingBlocks.Count)
							{

								payload = this.BuildBlock(false, BlockType.Data);
								byte[] ackBlock = this.BuildBlock(true, BlockType.Data);
								this.CancelPending();
								this.currentJob = new ReaderSession.SendJob(this, ackBlock, ReaderSession.TimeoutsMs[this.mode]);
								this.currentJob.Start();
								this.Transmit(payload);
							}
							if (flag && this.receiveBuffer.Length > 0L)
							{
								this.ProcessReceived(new byte[0]);
							}
							return;
						}
						// Index 0 starts assembly, keeping any list already started. A later index
						// arriving with no assembly in progress makes the session ask the peer to
						// resend from 0.
						if (index == 0)
						{
							if (this.incomingBlocks == null)
							{
								this.incomingBlocks = new List<byte[]>();
							}
						}
						else if (this.incomingBlocks == null)
						{
							this.SendAck(BlockType.Resend, lastIndex, 0);
							if (flag && this.receiveBuffer.Length > 0L)
							{
								this.ProcessReceived(new byte[0]);
							}
							return;
						}
						// A duplicate index replaces the stored chunk, and the next expected index
						// is appended. A gap requests a resend of the first missing index: holding
						// 2 chunks and receiving index 4 asks for index 2. Single-block responses
						// (last index 0) are not acknowledged.
						if (this.incomingBlocks.Count > index)
						{
							this.incomingBlocks.RemoveAt((int)index);
							this.incomingBlocks.Insert((int)index, payload);
							if (lastIndex > 0)
							{
								this.SendAck(BlockType.Data, lastIndex, index);
							}
						}
						else if (this.incomingBlocks.Count == index)
						{
							this.incomingBlocks.Add(payload);
							if (lastIndex > 0)
							{
								this.SendAck(BlockType.Data, lastIndex, index);
							}
						}
						else
						{
							this.SendAck(BlockType.Resend, lastIndex, (byte)this.incomingBlocks.Count);
						}
						// The response is complete when the last index has arrived and every
						// earlier slot is filled. Chunks 0 through the last index are then
						// concatenated in order.
						if (index == lastIndex && this.incomingBlocks.Count > (int)lastIndex)
						{
							this.CancelPending();
							MemoryStream memoryStream = new MemoryStream();
							for (int i = 0; i < this.incomingBlocks.Count && i <= (int)lastIndex; i++)
							{
								byte[] part = this.incomingBlocks[i];
								memoryStream.Write(part, 0, part.Length);
							}
							// Clearing awaitingResponse and pulsing queueLock lets a waiting
							// thread send the next queued command.
							this.awaitingResponse = false;
                            //锁定
                            Monitor.Enter(this.queueLock);
                            try
                            {
                                //响铃,响一个线程
                                Monitor.Pulse(this.queueLock);
                            }
                            finally
                            {
                                //永远执行锁释放
                                Monitor.Exit(this.queueLock);
                            }

							// Resetting the list makes the next index-0 frame start a fresh
							// response.
							this.incomingBlocks = null;
							byte[] data = memoryStream.ToArray();
							byte[] decrypted = new byte[0];
							try
							{
								// Decrypts only when the channel is encrypted and the frame's bit
								// 7 is set. The last decrypted byte gives the padding length to
								// strip, and a value outside 0..8 is sent to the catch. After a
								// failure, processing continues with data as it stood when the
								// exception occurred.
								if (ReaderSession.isEncryptedChannel && encrypted)
								{
									data = CryptoHelper.DecryptPayload(data, ByteConverter.HexToBytes(this.controller.GetSessionKey()));
									int padding = (int)data[data.Length - 1];
									if (padding > 8 || padding < 0)
									{
										decrypted = CryptoHelper.DecryptPayload(data, ByteConverter.HexToBytes(this.controller.GetSessionKey()));
										throw new Exception();
									}
									byte[] trimmed = new byte[data.Length - padding];
									Array.Copy(data, 0, trimmed, 0, trimmed.Length);
									data = trimmed;
								}
							}
							catch (Exception)
							{
								this.controller.SetDeviceMessage(StringTable.dlq(-693133985) + ByteConverter.ToHex(decrypted));
							}
							if (ReaderSession.logPayloads)
							{
								this.controller.SetDeviceMessage(StringTable.dlq(-693134017) + ByteConverter.ToHex(data));
							}
							// If the result is a checksum-valid inner frame and a reply, the split
							// command is dropped, so later Resend requests build nothing.
							if (data.Length > 5)
							{
								int innerLength = (int)(data[3] & 255) << 8 | ((int)data[4] & 255);
								if (data.Length >= innerLength + 6)
								{
									byte[] innerFrame = new byte[innerLength + 5];
									Array.Copy(data, 0, innerFrame, 0, innerFrame.Length);
									if (Checksum.Compute(innerFrame) == data[innerFrame.Length])
									{
										ApduCommand reply = new ApduCommand(data);
										if (reply.IsReply())
										{
											this.outgoingBlocks = null;
										}
									}
								}
							}
							// Non-empty data goes to the commander together with the repeat flag
							// so it can skip duplicates.
							if (data != null && data.Length > 0)
							{
								this.commander.HandleFrame(data, isRepeat);
							}
						}
					}
					else
					{
						// Other block types are ignored apart from parsing any remaining buffered
						// bytes.
						if (flag && this.receiveBuffer.Length > 0L)
						{
							this.ProcessReceived(new byte[0]);
						}
						return;
					}
				}
				else
				{
					// In dja mode checksum errors accumulate; reaching exactly 3 reports
					// ChecksumError once, and counts beyond 3 report nothing until a good frame
					// resets the counter.
					this.controller.SetDeviceMessage(StringTable.dlq(-693123917));
					if (this.mode == ReaderKind.dja)
					{
						this.errorCount++;
						if (this.errorCount == ReaderSession.maxChecksumErrors)
						{
							this.controller.ReportResult(ResultCode.ChecksumError, string.Empty);
						}
					}
				}
			}
			else
			{
				// An incomplete secure frame in dja mode is dropped, because nothing is buffered
				// there. It shares the same counter but reports bup at the threshold.
				if (this.mode == ReaderKind.dja)
				{
					this.controller.SetDeviceMessage(StringTable.dlq(-693133893));
					this.errorCount++;
					if (this.errorCount == ReaderSession.maxChecksumErrors)
					{
						this.controller.ReportResult(ResultCode.bup, string.Empty);
					}
				}
			}
		}
		else
		{
			if (this.mode == ReaderKind.dja)
			{
				this.controller.SetDeviceMessage(StringTable.dlq(-693133893));
				this.errorCount++;
				if (this.errorCount == ReaderSession.maxChecksumErrors)
				{
					this.controller.ReportResult(ResultCode.bup, string.Empty);
				}
			}
		}
		// Parses the next frame left in receiveBuffer after the one just handled.
		if (flag && this.receiveBuffer.Length > 0L)
		{
			this.ProcessReceived(new byte[0]);
		}
	}

	/// <summary>
	/// Has no effect when no job is pending.
	/// </summary>
	internal void SetSendDelay(int num)
	{
		if (this.currentJob != null)
		{
			this.currentJob.SetDelay(num);
		}
	}

    /// <summary>
    /// Cancels and forgets the current job; each send path calls this first, so only the newest job
    /// stays referenced.
    /// </summary>
    internal void CancelPending()
	{
		if (this.currentJob != null)
		{
			this.currentJob.Cancel();
			this.currentJob = null;
		}
	}

	/// <summary>
	/// Stores an unstarted copy of the current job's frame and timeout and cancels the original.
	/// The SendJob constructor rechecks isLongResponse, so the copied timeout becomes 9000 or 90000
	/// if those flags are set now.
	/// </summary>
	internal void SuspendSend()
	{
		if (this.currentJob != null)
		{
			this.suspendedJob = new ReaderSession.SendJob(this, this.currentJob.Payload, this.currentJob.TimeoutMs);
			this.currentJob.Cancel();
			this.currentJob = null;
		}
	}

	/// <summary>
	/// Starts a new job from the suspended copy, again through the constructor's timeout override,
	/// and clears the copy so a second resume does nothing.
	/// </summary>
	internal void ResumeSend()
	{
		if (this.suspendedJob != null)
		{
            this.currentJob = new ReaderSession.SendJob(this, this.suspendedJob.Payload, this.suspendedJob.TimeoutMs);
            this.currentJob.Start();
			this.suspendedJob = null;
		}
	}

	/// <summary>
	/// Every received chunk in Bluetooth or Serial mode stops the old timer and starts a fresh one.
	/// </summary>
	internal void StartPolling()
	{
		if (this.pollTimer != null)
		{
			this.pollTimer.Stop();
		}
		this.pollTimer = new ReaderSession.PollTimer(this);
		this.pollTimer.Start();
	}

	/// <summary>
	/// The Usb counterpart of StartPolling, called on each received Usb chunk.
	/// </summary>
	internal void StartKeepAlive()
	{
		if (this.keepAliveTimer != null)
		{
			this.keepAliveTimer.Stop();
		}
		this.keepAliveTimer = new ReaderSession.KeepAliveTimer(this);
		this.keepAliveTimer.Start();
	}

	private void RunHandshake()
	{
		// Parameterless wrapper so the constructor can start Handshake through
		// Task.Factory.StartNew.
		this.Handshake();
	}

	private sealed partial class PollTimer
	{
        private bool stopped;
		private ReaderSession owner;
		/// <summary>
		/// Fixed 500 ms interval shared by every PollTimer.
		/// </summary>
		private static readonly int IntervalMs = 500;

		internal PollTimer(ReaderSession session)
		{
			this.owner = session;
		}
	}

	private sealed partial class SendJob
	{
		private bool cancelled;
		internal byte[] Payload;
		internal int TimeoutMs;
		internal int sentCount;
		private ReaderSession owner;

		internal SendJob(ReaderSession session, byte[] array, int num)
		{
			// When a long response is expected, the requested timeout is discarded: 9000 ms, or
			// 90000 ms with the extended flag. The GetTimeout cap of 15000 does not apply to these
			// values.
			if (ReaderSession.isLongResponse)
			{
				num = 9000;
				if (ReaderSession.isExtendedTimeout)
				{
					num = 90000;
				}
			}
			this.owner = session;
			// Payload and TimeoutMs are read back by SuspendSend and ResumeSend to rebuild the
			// job.
			this.Payload = array;
			this.TimeoutMs = num;
			this.sentCount = 0;
		}
	}

	private sealed partial class KeepAliveTimer
	{
		private bool stopped;
		private ReaderSession owner;
		/// <summary>
		/// Fixed 500 ms interval shared by every KeepAliveTimer.
		/// </summary>
		private static readonly int IntervalMs = 500;

		internal KeepAliveTimer(ReaderSession session)
		{
			this.owner = session;
		}
	}

	internal sealed partial class Watchdog
	{
		private bool stopped;
		private ReaderSession owner;

		internal Watchdog(ReaderSession session)
		{
			// Holds the owning session; the constructor starts one watchdog per successfully
			// set-up session, and StopAsync stops it.
			this.owner = session;
		}
	}
}
