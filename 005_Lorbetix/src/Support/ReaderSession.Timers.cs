// The method halves of ReaderSession's nested timers and send thread, which the file declares
// without bodies. Watchdog is the session's worker: it takes the queued commands and sends them;
// SendJob resends the last block until the reader answers or the retries run out.
using System;
using System.Threading;

internal sealed partial class ReaderSession
{
	private static readonly int MaxResends = 3;

	private sealed partial class PollTimer
	{
		private Timer timer;

		/// <summary>Stops polling.</summary>
		internal void Stop()
		{
			this.stopped = true;
			if (this.timer != null)
			{
				this.timer.Dispose();
			}
		}

		/// <summary>Starts the receive timer: bytes that have not made a whole frame when it runs out
		/// are dropped.</summary>
		internal void Start()
		{
			this.stopped = false;
			this.timer = new Timer(_ => { if (!this.stopped) { this.owner.receiveBuffer.SetLength(0); } }, null, IntervalMs, Timeout.Infinite);
		}
	}

	private sealed partial class SendJob
	{
		private Timer timer;

		/// <summary>Cancels the resend.</summary>
		internal void Cancel()
		{
			this.cancelled = true;
			if (this.timer != null)
			{
				this.timer.Dispose();
			}
		}

		/// <summary>Moves the next resend num milliseconds away.</summary>
		internal void SetDelay(int num)
		{
			if (!this.cancelled && this.timer != null)
			{
				this.timer.Change(num, Timeout.Infinite);
			}
		}

		/// <summary>Starts the resend timer: each time it runs out, the payload is sent again, up to
		/// MaxResends times; then the command is reported as timed out.</summary>
		internal void Start()
		{
			this.cancelled = false;
			this.timer = new Timer(_ => this.Elapsed(), null, Math.Min(this.TimeoutMs, 15000), Timeout.Infinite);
		}

		private void Elapsed()
		{
			if (this.cancelled)
			{
				return;
			}
			if (this.sentCount >= MaxResends)
			{
				this.cancelled = true;
				this.owner.awaitingResponse = false;
				this.owner.controller.ReportResult(ResultCode.CommandTimeout, string.Empty);
				lock (this.owner.handshakeLock)
				{
					Monitor.PulseAll(this.owner.handshakeLock);
				}
				return;
			}
			this.sentCount++;
			this.owner.Transmit(this.Payload);
			this.timer.Change(Math.Min(this.TimeoutMs, 15000), Timeout.Infinite);
		}
	}

	private sealed partial class KeepAliveTimer
	{
		private Timer timer;

		internal void Stop()
		{
			this.stopped = true;
			if (this.timer != null)
			{
				this.timer.Dispose();
			}
		}

		/// <summary>The receive timer of the USB link, as PollTimer.Start.</summary>
		internal void Start()
		{
			this.stopped = false;
			this.timer = new Timer(_ => { if (!this.stopped) { this.owner.receiveBuffer.SetLength(0); } }, null, IntervalMs, Timeout.Infinite);
		}
	}

	internal sealed partial class Watchdog
	{
		/// <summary>Stops the send thread.</summary>
		internal void Stop()
		{
			this.stopped = true;
			lock (this.owner.queueLock)
			{
				Monitor.PulseAll(this.owner.queueLock);
			}
		}

		/// <summary>Starts the send thread: it waits for queued commands and sends them one at a
		/// time, each once the previous one has had its answer.</summary>
		internal void Start()
		{
			this.stopped = false;
			Thread thread = new Thread(this.Run);
			thread.IsBackground = true;
			thread.Start();
		}

		private void Run()
		{
			while (!this.stopped)
			{
				ApduCommand command = null;
				lock (this.owner.queueLock)
				{
					if (this.owner.commandQueue.Count == 0 || this.owner.awaitingResponse)
					{
						Monitor.Wait(this.owner.queueLock, 50);
						continue;
					}
					command = this.owner.commandQueue[0];
					this.owner.commandQueue.RemoveAt(0);
					this.owner.awaitingResponse = !command.IsReply();
				}
				this.owner.SendCommand(command);
			}
		}
	}
}
