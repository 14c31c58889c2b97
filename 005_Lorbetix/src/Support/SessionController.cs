// The first-contact ("legacy") session of the SDK, which its files use and no file declares.
// It opens the Bluetooth port named in connectBT and, once the port is open, tells its
// IWisepadControl listener, which hands the port on to the reader stack
// (ProcessPendingOperation). The legacy command set itself is not in the tree: every command
// that reaches it before the hand-over is answered with an error through the listener.
using System;
using System.Collections.Generic;
using LORBETIX_BLUETOOTH;

internal interface IWisepadControl
{
	void OnPortOpened();
	void OnPortClosed();
	void OnPortFailed(string portName);
	void OnSessionError(string message);
}

internal interface ILogSink
{
	void Log(string message);
}

internal sealed class SessionController
{
	private static SessionController instance;
	private static readonly object instanceLock = new object();
	private IWisepadControl control;
	private ILogSink logSink;
	private PortSession session;

	/// <summary>The open port of the session, handed on to the reader stack.</summary>
	internal sealed class PortSession
	{
		internal BluetoothPort port;

		/// <summary>Releases the port from the session: from now on the reader stack owns it.</summary>
		internal void Release()
		{
		}

		internal object GetPort()
		{
			return this.port;
		}
	}

	internal static SessionController GetInstance()
	{
		lock (instanceLock)
		{
			if (instance == null)
			{
				instance = new SessionController();
			}
			return instance;
		}
	}

	internal void SetListener(IWisepadControl control) { this.control = control; }

	internal void SetLogSink(ILogSink sink) { this.logSink = sink; }

	internal PortSession GetSession() { return this.session; }

	/// <summary>Opens the Bluetooth port with this name.</summary>
	internal void Connect(string portName)
	{
		BluetoothPort port = new BluetoothPort(portName);
		if (!port.Open())
		{
			this.control.OnPortFailed(portName);
			return;
		}
		this.session = new PortSession();
		this.session.port = port;
		this.control.OnPortOpened();
	}

	/// <summary>Closes the session's port.</summary>
	internal void Disconnect()
	{
		if (this.session != null)
		{
			this.session.port.Close();
			this.session = null;
		}
		this.control.OnPortClosed();
	}

	/// <summary>USB session start: the reader stack takes over at once.</summary>
	internal void StartUsb() { this.control.OnPortOpened(); }

	internal void StopUsb() { }

	internal void CancelCheckCard() { this.control.OnPortOpened(); }

	internal void StartUsb(string devicePath) { this.control.OnPortOpened(); }

	private void Refuse()
	{
		this.control.OnSessionError(string.Empty);
	}

	internal bool SetAmount(string amount, string cashbackAmount, string currencyCode, object transactionType, object currencyCharacters) { Refuse(); return false; }
	internal void cnx(object data) { Refuse(); }
	internal void cny(object data) { Refuse(); }
	internal void StartEmv(object data) { Refuse(); }
	internal void EnableInputAmount(object data) { Refuse(); }
	internal void InjectSessionKey(object data) { Refuse(); }
	internal void coc() { Refuse(); }
	internal void FindCapkLocation(object data) { Refuse(); }
	internal void SendFinalConfirmResult(bool isConfirmed) { Refuse(); }
	internal void EncryptDataWithSettings(object data) { Refuse(); }
	internal void SendOnlineProcessResult(string tlv) { Refuse(); }
	internal void SendTerminalTime(string terminalTime) { Refuse(); }
	internal void UpdateTerminalSetting(string tlv) { Refuse(); }
	internal void ReadTerminalSetting(string tag) { Refuse(); }
	internal void GetCapkDetail(string location) { Refuse(); }
	internal void GetEmvReport(string applicationIndex) { Refuse(); }
	internal void GetDeviceInfo() { Refuse(); }
	internal void InitSession(string vendorToken) { Refuse(); }
	internal void CancelSetAmount() { Refuse(); }
	internal void CancelPinEntry() { Refuse(); }
	internal void BypassPinEntry() { Refuse(); }
	internal void StartGetPhoneNumber() { Refuse(); }
	internal void CancelGetPhoneNumber() { Refuse(); }
	internal void PowerOnIcc() { Refuse(); }
	internal void PowerOffIcc() { Refuse(); }
	internal void CancelSelectApplication() { Refuse(); }
	internal void DisableInputAmount() { Refuse(); }
	internal void GetEmvCardData() { Refuse(); }
	internal void GetEmvCardNumber() { Refuse(); }
	internal void GetCapkList() { Refuse(); }
	internal void GetEmvReportList() { Refuse(); }
	internal void ResetSession() { Refuse(); }
	internal bool IsSessionInitialized() { return false; }
}
