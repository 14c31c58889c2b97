// The reader stack's transport classes, which its files use and no file declares: Transmitter sends
// bytes to the reader, CommandHandler receives them. BluetoothTransmitter sends over a Bluetooth port
// (or a stream), ja reads recorded bytes, UsbTransmitter/UsbReceiver are the USB pair over
// ExecutionContext, oi/rt the BLE-like pair.
using System;
using System.IO;
using System.Threading.Tasks;
using LORBETIX_BLUETOOTH;

internal abstract class Transmitter
{
	/// <summary>Opens the link.</summary>
	internal virtual void Open() { }

	/// <summary>Sends bytes.</summary>
	internal abstract void Send(byte[] data);

	/// <summary>Closes the link.</summary>
	internal virtual Task<int> CloseAsync() { return Task.FromResult(0); }
}

internal abstract class CommandHandler
{
	internal abstract void Reset();

	internal abstract Task<int> ExecuteAsync();
}

internal class BluetoothTransmitter : Transmitter
{
	private BluetoothPort port;
	private MemoryStream stream;

	internal BluetoothTransmitter(ReaderController controller, ReaderSession session, BluetoothPort port)
	{
		this.port = port;
	}

	internal BluetoothTransmitter(ReaderController controller, ReaderSession session, MemoryStream stream)
	{
		this.stream = stream;
	}

	internal override void Send(byte[] data)
	{
		if (this.port != null)
		{
			this.port.Write(data);
		}
		else
		{
			this.stream.Write(data, 0, data.Length);
		}
	}

	internal override Task<int> CloseAsync()
	{
		if (this.port != null)
		{
			this.port.Close();
		}
		return Task.FromResult(0);
	}
}

/// <summary>Transmitter that also reports the battery level (SetBatteryLevel).</summary>
internal class eg : BluetoothTransmitter
{
	internal int batteryLevel;

	internal eg(ReaderController controller, ReaderSession session, BluetoothPort port) : base(controller, session, port) { }

	internal void SetBatteryLevel(int level) { this.batteryLevel = level; }
}

/// <summary>Feeds recorded reader bytes into the session.</summary>
internal sealed class ja : CommandHandler
{
	private ReaderSession session;
	private MemoryStream stream;

	internal ja(ReaderController controller, ReaderSession session, MemoryStream stream)
	{
		this.session = session;
		this.stream = stream;
	}

	internal override void Reset()
	{
		byte[] data = this.stream.ToArray();
		if (data.Length > 0)
		{
			this.session.ProcessReceived(data);
		}
	}

	internal override Task<int> ExecuteAsync() { return Task.FromResult(0); }
}

internal sealed class UsbTransmitter : Transmitter
{
	private ExecutionContext context;

	internal UsbTransmitter(ReaderSession session, ExecutionContext context) { this.context = context; }

	internal override void Send(byte[] data) { this.context.Write(data); }
}

internal sealed class UsbReceiver : CommandHandler
{
	private ReaderSession session;
	private ExecutionContext context;

	internal UsbReceiver(ReaderSession session, ExecutionContext context)
	{
		this.session = session;
		this.context = context;
	}

	internal override void Reset() { this.context.SetReceiver(this.session.ProcessReceived); }

	internal override Task<int> ExecuteAsync() { this.context.Close(); return Task.FromResult(0); }
}

/// <summary>BLE-like link: no such link exists on this machine, so sending reports nothing sent.</summary>
internal sealed class oi : Transmitter
{
	internal oi(ReaderController controller, ReaderSession session, string address, string service, string target, PayloadKind kind) { }

	internal override void Send(byte[] data) { }
}

internal sealed class rt : CommandHandler
{
	internal rt(ReaderController controller, ReaderSession session, string address, string service, string target, PayloadKind kind) { }

	internal override void Reset() { }

	internal override Task<int> ExecuteAsync() { return Task.FromResult(0); }
}

/// <summary>The USB HID device of the reader stack; opened by path through the companion
/// assembly's usb_hid. No HID device of the reader is on this machine.</summary>
internal sealed class ExecutionContext
{
	private ReaderController controller;
	private Action<byte[]> receiver;

	internal ExecutionContext(ReaderController controller) { this.controller = controller; }

	internal bool TryConnect() { return false; }

	internal bool TryConnect(string path) { return false; }

	internal void Prepare() { }

	internal void Write(byte[] data) { }

	internal void SetReceiver(Action<byte[]> receiver) { this.receiver = receiver; }

	internal void Close() { }
}

/// <summary>Opens the link that connectBT chose and hands it to the reader stack.</summary>
internal sealed class AccessoryLink
{
	private ReaderController controller;
	private BluetoothPort port;

	internal AccessoryLink(ReaderController controller) { this.controller = controller; }

	internal void Execute(object port)
	{
		this.port = (BluetoothPort)port;
		this.controller.ConnectBluetooth(this.port);
	}

	/// <summary>Port-name scan: opens the first port of the list that opens.</summary>
	internal void Execute(string[] names)
	{
		foreach (string name in names)
		{
			BluetoothPort candidate = new BluetoothPort(name);
			if (candidate.Open())
			{
				this.Execute((object)candidate);
				return;
			}
		}
	}

	internal void Execute(string[] names, int timeout) { this.Execute(names); }

	internal void Execute(LinkOptions options) { }

	internal void Execute() { }

	/// <summary>Closes the port; the link going down is reported through the controller.</summary>
	internal void Close()
	{
		if (this.port != null)
		{
			this.port.Close();
			this.port = null;
		}
		this.controller.ResetToIdle();
	}

	internal void Stop() { }

	internal void Flush() { }
}

internal sealed class LinkOptions { }

internal sealed class LinkMonitor
{
	internal bool IsConnected() { return false; }
}

/// <summary>Options of the serial link kind (no serial reader here).</summary>
internal sealed class SessionOptions
{
	internal int batteryLevel;

	/// <summary>Closes the serial link.</summary>
	internal void Close() { }

	/// <summary>Battery level reported by the reader.</summary>
	internal void SetBatteryLevel(int level) { this.batteryLevel = level; }
}

internal sealed class Channel { }

internal sealed class ResponseSink { }
