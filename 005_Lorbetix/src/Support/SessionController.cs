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
		internal void aqr()
		{
		}

		internal object aqo()
		{
			return this.port;
		}
	}

	internal static SessionController cnx()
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

	internal void cnx(IWisepadControl control) { this.control = control; }

	internal void cnx(ILogSink sink) { this.logSink = sink; }

	internal PortSession fii() { return this.session; }

	/// <summary>Opens the Bluetooth port with this name.</summary>
	internal void cos(string portName)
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
	internal void cpl()
	{
		if (this.session != null)
		{
			this.session.port.Close();
			this.session = null;
		}
		this.control.OnPortClosed();
	}

	/// <summary>USB session start: the reader stack takes over at once.</summary>
	internal void cpm() { this.control.OnPortOpened(); }

	internal void cpn() { }

	internal void cot() { this.control.OnPortOpened(); }

	internal void cot(string devicePath) { this.control.OnPortOpened(); }

	private void Refuse()
	{
		this.control.OnSessionError(string.Empty);
	}

	internal bool cnx(string amount, string cashbackAmount, string currencyCode, object transactionType, object currencyCharacters) { Refuse(); return false; }
	internal void cnx(object data) { Refuse(); }
	internal void cny(object data) { Refuse(); }
	internal void cnz(object data) { Refuse(); }
	internal void coa(object data) { Refuse(); }
	internal void cob(object data) { Refuse(); }
	internal void coc() { Refuse(); }
	internal void coc(object data) { Refuse(); }
	internal void coe(bool isConfirmed) { Refuse(); }
	internal void coh(object data) { Refuse(); }
	internal void coj(string tlv) { Refuse(); }
	internal void cok(string terminalTime) { Refuse(); }
	internal void col(string tlv) { Refuse(); }
	internal void com(string tag) { Refuse(); }
	internal void con(string location) { Refuse(); }
	internal void coo(string applicationIndex) { Refuse(); }
	internal void cop() { Refuse(); }
	internal void cop(string vendorToken) { Refuse(); }
	internal void coq() { Refuse(); }
	internal void cov() { Refuse(); }
	internal void cow() { Refuse(); }
	internal void cox() { Refuse(); }
	internal void coy() { Refuse(); }
	internal void coz() { Refuse(); }
	internal void cpa() { Refuse(); }
	internal void cpb() { Refuse(); }
	internal void cpd() { Refuse(); }
	internal void cpe() { Refuse(); }
	internal void cpf() { Refuse(); }
	internal void cpg() { Refuse(); }
	internal void cph() { Refuse(); }
	internal void cpi() { Refuse(); }
	internal bool fim() { return false; }
}
