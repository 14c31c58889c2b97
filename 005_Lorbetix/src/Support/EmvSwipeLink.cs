// The link layer of the EmvSwipeApi stack (CardTerminal), which its files use and no file
// declares: outgoing frames with a command byte, device replies with a status byte, the queue
// that sends one command at a time, and the port. The port is a USB HID device of the second
// reader family or the audio jack; neither exists on this machine, so opening it connects nothing.
using System;
using System.Collections.Generic;

internal sealed class OutgoingFrame
{
	private readonly byte command;
	private readonly byte[] payload;
	private byte status;

	internal OutgoingFrame(byte command, byte[] payload)
	{
		this.command = command;
		this.payload = payload ?? new byte[0];
	}

	internal byte GetCommand() { return this.command; }

	internal byte GetStatus() { return this.status; }
}

/// <summary>A reply of the device: command byte and status (0xF0/0xF2 done, 0xF1 NAK, 0xF3 not
/// supported, ...).</summary>
internal sealed class CommandMessage
{
	private readonly byte command;
	private readonly int status;

	internal CommandMessage(byte command, int status)
	{
		this.command = command;
		this.status = status;
	}

	internal byte GetCommand() { return this.command; }

	internal int GetStatus() { return this.status; }
}

/// <summary>Sends one frame at a time: the next frame goes out when the current command is
/// completed.</summary>
internal sealed class CommandQueue
{
	private readonly CardTerminal terminal;
	private readonly Queue<OutgoingFrame> frames = new Queue<OutgoingFrame>();
	private readonly List<CommandMessage> received = new List<CommandMessage>();
	private OutgoingFrame current;
	private bool running;

	internal CommandQueue(CardTerminal terminal) { this.terminal = terminal; }

	internal void Start() { lock (this.frames) { this.running = true; } }

	internal void Stop() { lock (this.frames) { this.running = false; this.current = null; this.frames.Clear(); } }

	internal bool Enqueue(OutgoingFrame frame)
	{
		lock (this.frames)
		{
			if (!this.running)
			{
				return false;
			}
			this.frames.Enqueue(frame);
			if (this.current == null)
			{
				this.current = this.frames.Dequeue();
			}
			return true;
		}
	}

	/// <summary>A message queued for the device itself (ack/priority command).</summary>
	internal void Enqueue(CommandMessage message) { lock (this.frames) { this.received.Add(message); } }

	internal void Receive(CommandMessage message) { lock (this.frames) { this.received.Add(message); } }

	internal byte GetCurrentCommand() { lock (this.frames) { return this.current == null ? (byte)0 : this.current.GetCommand(); } }

	/// <summary>The current command is done: the next queued frame becomes current.</summary>
	internal void Complete(byte command)
	{
		lock (this.frames)
		{
			if (this.current != null && this.current.GetCommand() == command)
			{
				this.current = this.frames.Count > 0 ? this.frames.Dequeue() : null;
			}
		}
	}

	internal bool IsEmpty() { lock (this.frames) { return this.current == null && this.frames.Count == 0; } }

	internal void Flush() { lock (this.frames) { this.received.Clear(); } }

	internal void Clear() { lock (this.frames) { this.frames.Clear(); this.current = null; } }
}

/// <summary>Keeps the command of the frame being received and hands accepted frames on.</summary>
internal sealed class FrameSequencer
{
	private readonly CardTerminal terminal;
	private byte pending;

	internal FrameSequencer(CardTerminal terminal) { this.terminal = terminal; }

	internal byte GetPendingCommand() { return this.pending; }

	internal void Accept(OutgoingFrame frame) { this.pending = frame.GetCommand(); }

	internal void Reset() { this.pending = 0; }
}

/// <summary>Status polling of the audio-jack reader: no audio reader exists here.</summary>
internal sealed class StatusPoller
{
	private readonly CardTerminal terminal;

	internal StatusPoller(CardTerminal terminal) { this.terminal = terminal; }

	internal void Start() { }
}

internal sealed class PortLink
{
	private readonly CardTerminal terminal;

	internal PortLink(CardTerminal terminal) { this.terminal = terminal; }

	internal void Open() { }

	internal void Close() { }
}

/// <summary>Audio-jack transport of the reader stack: ReaderSession refuses the audio kind, so
/// these only keep their state.</summary>
internal sealed class AudioChannel
{
	internal bool IsReady() { return false; }
}

internal sealed class AudioRequest
{
	internal enum RequestType
	{
		NONE,
		RANDOM_NUMBER_TYPE_SWIPE_CARD
	}

	private bool active;

	internal RequestType GetRequestType() { return RequestType.NONE; }

	internal bool IsActive() { return this.active; }

	internal void Stop() { this.active = false; }
}

internal sealed class AudioResponse
{
	internal enum ResponseOption
	{
		NONE,
		DATABS_STARTTP_OPTION_RANDOM_NUMBER
	}

	private bool active;

	internal ResponseOption GetOption() { return ResponseOption.NONE; }

	internal bool IsActive() { return this.active; }

	internal void Stop() { this.active = false; }
}
