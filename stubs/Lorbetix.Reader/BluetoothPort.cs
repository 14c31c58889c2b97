// Stand-in for the SDK's companion assemblies LORBETIX_BLUETOOTH (a Bluetooth serial port) and
// LORBETIX_USB_HID (HID device lookup). There is no reader hardware here: a port opened under any
// name is wired to an in-process VirtualReader, which plays the card reader at the far end.
using System;
using System.Collections.Generic;
using Lorbetix.Reader;

namespace LORBETIX_BLUETOOTH
{
	public class BluetoothPort
	{
		private readonly string portName;
		private Action<byte[]> func;
		private VirtualReader reader;

		public BluetoothPort(string portName)
		{
			this.portName = portName;
		}

		/// <summary>Registers the receive callback: bytes from the reader are handed to it.</summary>
		public void setFunc(Action<byte[]> func)
		{
			this.func = func;
		}

		public bool Open()
		{
			if (string.IsNullOrEmpty(this.portName))
			{
				return false;
			}
			this.reader = new VirtualReader(this.portName, data =>
			{
				Action<byte[]> receive = this.func;
				if (receive != null)
				{
					receive(data);
				}
			});
			return true;
		}

		public void Write(byte[] data)
		{
			if (this.reader == null)
			{
				throw new InvalidOperationException("port " + this.portName + " is not open");
			}
			this.reader.Receive(data);
		}

		public void Close()
		{
			this.reader = null;
		}
	}
}

namespace LORBETIX_USB_HID
{
	/// <summary>HID lookup: no reader is attached over USB on this machine.</summary>
	public static class usb_hid
	{
		public static bool USB_HID_Detect(string pid, string vid)
		{
			return false;
		}

		public static List<string> USB_HID_Get_DevicePath(string pid, string vid)
		{
			return new List<string>();
		}
	}
}
