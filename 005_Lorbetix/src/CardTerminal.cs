/*
 * Drives a card terminal through a command queue. Request methods check the caller's input, pack
 * it into a byte payload behind a command number in an OutgoingFrame, and pass it to SendFrame,
 * which queues it only when the connection state is USB. Replies come back through HandleMessage
 * and EnqueueFrame, which complete or hand on queued commands and, for some command numbers, carry
 * on multi-step work such as the chunked key download. Results and errors reach the registered
 * IReceiptPrinter callbacks on a new thread per notification, through small holder classes whose
 * Run calls one callback overload. Instance fields tie calls into sequences: stored amounts wait
 * for BeginKeyLoad, a tag table goes out one entry per reply, and a chunk counter tracks
 * transfers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;

internal sealed partial class CardTerminal
{
	internal static byte[] SharedBuffer = null;
	/// <summary>
	/// Maps each currency key to the number of fraction digits its amounts carry (0, 2 or 3 in this
	/// table). BuildKeyMaterial falls back to 2 for a key that is not present, while SetKeyConfig
	/// rejects such a key outright.
	/// </summary>
	private static Dictionary<string, int> currencyExponents = new Dictionary<string, int>();
	/// <summary>
	/// Fills the exponent table once per process. Dictionary.Add throws on a repeated key, so every
	/// string added here must be distinct or type initialization fails and the class cannot be
	/// used.
	/// </summary>
	static CardTerminal()
	{
		// Entries with exponent 0 take whole amounts only, and SetKeyConfig then uses its fixed
		// pattern with no fraction part.
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155679), 0);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155660), 0);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155701), 0);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155691), 0);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155736), 0);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155713), 0);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155726), 0);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155767), 0);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155748), 0);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155757), 0);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155802), 0);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155779), 0);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155792), 0);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155833), 0);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155814), 0);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155823), 0);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155356), 0);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155333), 0);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155378), 0);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693127749), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155387), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155368), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155409), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155422), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155399), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693125734), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155444), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155453), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155434), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155475), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155488), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155465), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155510), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155519), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155500), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155541), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155522), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693126014), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155531), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155576), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155553), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155566), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155095), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155076), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155085), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693127178), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693127263), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155130), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155107), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693129041), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693129031), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155120), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155161), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155142), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155151), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155196), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155173), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155218), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155227), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155208), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155249), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155262), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155239), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155284), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155293), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155274), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155315), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155328), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155305), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693154838), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693154847), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693154828), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693154869), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693154850), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693154859), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693154904), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693154881), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693154894), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693154935), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693154916), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693154925), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693154970), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693154947), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693154960), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155001), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693154982), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693154991), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155036), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155013), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155058), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155067), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693155048), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152529), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152542), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152519), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152564), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152573), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152554), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152595), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152608), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152585), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152630), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152639), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152620), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152661), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152642), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152651), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152696), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152673), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152686), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152727), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152708), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152717), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152762), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152739), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152752), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152281), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152262), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152271), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152316), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152293), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152338), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152347), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152328), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152369), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152382), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152359), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152404), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152413), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152394), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152435), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152448), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152425), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152470), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152479), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152460), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152501), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152482), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152491), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152024), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152001), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152014), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152055), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152036), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152045), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152090), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152067), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152080), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152121), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152102), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152111), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152156), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152133), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152178), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152187), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152168), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152209), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152222), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152199), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152244), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152253), 2);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693152234), 2);
		// The remaining entries use three fraction digits, so their amount fields split into 9
		// integer and 3 fraction characters.
		CardTerminal.currencyExponents.Add(StringTable.Get(-693151763), 3);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693151776), 3);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693151753), 3);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693151798), 3);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693151807), 3);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693151788), 3);
		CardTerminal.currencyExponents.Add(StringTable.Get(-693151829), 3);
	}
	/// <summary>
	/// Item count of the last menu shown through StartItemListRequest(List&lt;string&gt;). It
	/// starts at -1, so SendMenuIndex rejects every index until a list has been shown.
	/// </summary>
	private int menuItemCount = -1;
	/// <summary>
	/// Amount text stored by SetKeyConfig. It is reset to the table's pad string after each send,
	/// so that string is the resting value.
	/// </summary>
	private string amount = StringTable.Get(-693123128);
	private string cashbackAmount = StringTable.Get(-693123128);
	/// <summary>
	/// Empty means no amount has been configured. BeginKeyLoad and SendDeviceSettings test this to
	/// decide whether an amount block can go out now.
	/// </summary>
	private string currencyCode = string.Empty;
	/// <summary>
	/// Runs the global bootstrap first, then sets the static HexConverter back-reference, then
	/// builds the queue, port link, poller and sequencer, passing this instance to each.
	/// </summary>
	internal CardTerminal()
	{
		this.SetCallbacks(this.GetCallbacks());
		Bootstrap.Initialize();
		HexConverter.Terminal = this;
		this.commandQueue = new CommandQueue(this);
		this.portLink = new PortLink(this);
		this.statusPoller = new StatusPoller(this);
		this.frameSequencer = new FrameSequencer(this);
	}
	/// <summary>
	/// In USB mode this holds outgoing frames and commands. HandleMessage completes or receives
	/// replies against it, and Suspend and EnqueueFrame clear it.
	/// </summary>
	private CommandQueue commandQueue;
	private PortLink portLink;
	private FrameSequencer frameSequencer;
	private StatusPoller statusPoller;
	private IReceiptPrinter callbacks;
	/// <summary>
	/// Chooses how SendFrame delivers a frame: USB queues it, AUDIO accepts it without queuing, and
	/// any other state raises NOT_CONNECTED. Activate, Deactivate, ReportStatus, ReportRecovery and
	/// SetState change it.
	/// </summary>
	private ConnectionState2 connectionState;
	/// <summary>
	/// Set by BeginKeyLoad when no amount is configured yet, so the next successful SetKeyConfig
	/// sends the amount block at once.
	/// </summary>
	private bool amountPending;
	private TransactionKind2 transactionKind;
	private byte[] firmwareImage;
	/// <summary>
	/// Zero-based index of the next 240-byte chunk. The firmware transfer and the key download both
	/// use it, so only one of them should be in progress at a time.
	/// </summary>
	private int chunkIndex;
	/// <summary>
	/// TLV bytes built by SendKeyRecord and sent in chunks by SendDownloadChunk. The field is
	/// static, so every instance shares it.
	/// </summary>
	private static byte[] keyPayload;
	/// <summary>
	/// While true, HandleMessage and EnqueueFrame drop their input. Suspend sets it and the next
	/// SendFrame clears it.
	/// </summary>
	private bool suspended;
	/// <summary>
	/// SendTextBlock sets this and SendSizedText clears it, recording which kind of command 120
	/// request went out last.
	/// </summary>
	internal bool TextMode;
	/// <summary>
	/// Parallel arrays built by LoadTagTable: tagIndices[i] is the sorted table key whose joined
	/// entry is tagPayloads[i]. tagPosition points at the entry awaiting a reply, and tagResults
	/// collects the replies by key.
	/// </summary>
	private int[] tagIndices;
	private string[] tagPayloads;
	private int tagPosition;
	private Dictionary<int, string> tagResults;
	/// <summary>
	/// EnableAutoMode sets this and DisableAutoMode clears it. While it is true,
	/// StartConditionalRequest chooses different callbacks.
	/// </summary>
	private bool autoMode;
	/// <summary>
	/// Shared instance, created on first use and guarded by syncRoot.
	/// </summary>
	private static CardTerminal instance = null;
	private static readonly object syncRoot = new object();
	/// <summary>
	/// The null test and the creation both run inside the lock, so two threads calling at the same
	/// moment still get the same instance.
	/// </summary>
	internal static CardTerminal GetInstance()
	{
		lock (CardTerminal.syncRoot)
		{
			if (CardTerminal.instance == null)
			{
				CardTerminal.instance = new CardTerminal();
			}
			return CardTerminal.instance;
		}
	}
	internal IReceiptPrinter GetCallbacks()
	{
		return this.callbacks;
	}
	internal void SetCallbacks(IReceiptPrinter printer)
	{
		this.callbacks = printer;
	}
	internal void SetState(ConnectionState2 state)
	{
		this.connectionState = state;
	}
	/// <summary>
	/// Every send path funnels through here. It clears suspended first, so any send after Suspend
	/// resumes reply handling. Only in USB mode does the result carry meaning, as the queue's
	/// accept result. AUDIO returns true without queuing, and other states raise NOT_CONNECTED but
	/// still return true, so the GENERAL_CODE_FAILURE branches in callers fire only when the USB
	/// queue refuses a frame.
	/// </summary>
	private bool SendFrame(OutgoingFrame frame)
	{
		this.suspended = false;
		if (this.connectionState == ConnectionState2.USB)
		{
			return this.commandQueue.Enqueue(frame);
		}
		if (this.connectionState == ConnectionState2.AUDIO)
		{
			return true;
		}
		this.StartErrorRequest(ErrorCode.NOT_CONNECTED, string.Empty);
		return true;
	}
	/// <summary>
	/// Sends the built amount block as command 4, then clears the stored amount, cashback and
	/// currency. Each configuration is therefore sent once, and a later BeginKeyLoad waits for new
	/// settings.
	/// </summary>
	private void SendAmountBlock()
	{
		byte[] keyMaterial = this.BuildKeyMaterial();
		this.SendFrame(new OutgoingFrame(4, keyMaterial));
		this.amount = StringTable.Get(-693123128);
		this.cashbackAmount = StringTable.Get(-693123128);
		this.currencyCode = string.Empty;
		this.amountPending = false;
	}
	/// <summary>
	/// Builds the amount block from the fields SetKeyConfig stored: amount, cashback, currency
	/// bytes, and one trailing byte that names the transaction kind. Each amount becomes a
	/// fixed-width digit string with the decimal point implied. The integer part is left-padded to
	/// 12 minus the exponent and the fraction right-padded to the exponent. With exponent 2 and an
	/// amount of 12, separator, 5, the integer part is padded in front of 12 to ten characters, and
	/// the fraction 5 gets one pad after it.
	/// </summary>
	internal byte[] BuildKeyMaterial()
	{
		MemoryStream memoryStream;
		string amountText = this.amount;
		string cashbackText = this.cashbackAmount;
		string currency = this.currencyCode;
		TransactionKind2 kind = this.transactionKind;
		// Default of two fraction digits for a currency not in the table, including the empty
		// string.
		int exponent = 2;
		if (CardTerminal.currencyExponents.ContainsKey(currency))
		{
			exponent = CardTerminal.currencyExponents[currency];
		}
		// Splits at the first separator. Text without a separator is treated as a whole number
		// with an empty fraction.
		int separator = amountText.IndexOf(StringTable.Get(-693123770));
		string integerPart = string.Empty;
		string fractionPart = string.Empty;
		if (separator != -1)
		{
			integerPart = amountText.Substring(0, separator);
			fractionPart = amountText.Substring(separator + 1);
		}
		else
		{
			integerPart = amountText;
		}
		// The padding only adds characters. An integer part already at or over 12 - exponent is
		// kept as it is, and a fraction longer than the exponent is not shortened, so that field
		// comes out wider.
		while (integerPart.Length < 12 - exponent)
		{
			integerPart = StringTable.Get(-693123128) + integerPart;
		}
		while (fractionPart.Length < exponent)
		{
			fractionPart += StringTable.Get(-693123128);
		}
		amountText = integerPart + fractionPart;
		byte[] amountBytes = HexConverter.ToBytes(amountText);
		// Cashback goes through the same split and padding, with the same exponent.
		separator = cashbackText.IndexOf(StringTable.Get(-693123770));
		integerPart = string.Empty;
		fractionPart = string.Empty;
		if (separator != -1)
		{
			integerPart = cashbackText.Substring(0, separator);
			fractionPart = cashbackText.Substring(separator + 1);
		}
		else
		{
			integerPart = cashbackText;
		}
		while (integerPart.Length < 12 - exponent)
		{
			integerPart = StringTable.Get(-693123128) + integerPart;
		}
		while (fractionPart.Length < exponent)
		{
			fractionPart += StringTable.Get(-693123128);
		}
		cashbackText = integerPart + fractionPart;
		byte[] cashbackBytes = HexConverter.ToBytes(cashbackText);
		memoryStream = new MemoryStream();
		byte[] currencyBytes = HexConverter.ToBytes(currency);
		// Every kind writes the same three fields and differs only in the last byte: GOODS 4,
		// SERVICES 8, CASHBACK 2, INQUIRY 6, TRANSFER 16, PAYMENT 18, REFUND 20. A kind outside
		// these cases leaves the stream empty, and an empty array is returned.
		switch (kind)
		{
		case TransactionKind2.GOODS:
			memoryStream.Write(amountBytes, 0, amountBytes.Length);
			memoryStream.Write(cashbackBytes, 0, cashbackBytes.Length);
			memoryStream.Write(currencyBytes, 0, currencyBytes.Length);
			memoryStream.WriteByte(4);
			break;
		case TransactionKind2.SERVICES:
			memoryStream.Write(amountBytes, 0, amountBytes.Length);
			memoryStream.Write(cashbackBytes, 0, cashbackBytes.Length);
			memoryStream.Write(currencyBytes, 0, currencyBytes.Length);
			memoryStream.WriteByte(8);
			break;
		case TransactionKind2.CASHBACK:
			memoryStream.Write(amountBytes, 0, amountBytes.Length);
			memoryStream.Write(cashbackBytes, 0, cashbackBytes.Length);
			memoryStream.Write(currencyBytes, 0, currencyBytes.Length);
			memoryStream.WriteByte(2);
			break;
		case TransactionKind2.INQUIRY:
			// INQUIRY ignores the stored amounts and writes two zeroed six-byte fields in their
			// place.
			memoryStream.Write(new byte[6], 0, 6);
			memoryStream.Write(new byte[6], 0, 6);
			memoryStream.Write(currencyBytes, 0, currencyBytes.Length);
			memoryStream.WriteByte(6);
			break;
		case TransactionKind2.TRANSFER:
			memoryStream.Write(amountBytes, 0, amountBytes.Length);
			memoryStream.Write(cashbackBytes, 0, cashbackBytes.Length);
			memoryStream.Write(currencyBytes, 0, currencyBytes.Length);
			memoryStream.WriteByte(16);
			break;
		case TransactionKind2.PAYMENT:
			memoryStream.Write(amountBytes, 0, amountBytes.Length);
			memoryStream.Write(cashbackBytes, 0, cashbackBytes.Length);
			memoryStream.Write(currencyBytes, 0, currencyBytes.Length);
			memoryStream.WriteByte(18);
			break;
		case TransactionKind2.REFUND:
			memoryStream.Write(amountBytes, 0, amountBytes.Length);
			memoryStream.Write(cashbackBytes, 0, cashbackBytes.Length);
			memoryStream.Write(currencyBytes, 0, currencyBytes.Length);
			memoryStream.WriteByte(20);
			break;
		}
		return memoryStream.ToArray();
	}
	/// <summary>
	/// Sends the next 240-byte slice of firmwareImage as command 66 and advances chunkIndex. The
	/// payload is 16, the total chunk count, the one-based index of this chunk, then the data. For
	/// a 500-byte image, three calls send 240, 240 and 20 bytes with count 3 and indices 1, 2 and
	/// 3. A fourth call computes a length of -220 and sends nothing.
	/// </summary>
	internal void SendDataChunk()
	{
		int length;
		if ((this.chunkIndex + 1) * 240 > this.firmwareImage.Length)
		{
			length = this.firmwareImage.Length - this.chunkIndex * 240;
		}
		else
		{
			length = 240;
		}
		if (length <= 0)
		{
			return;
		}
		byte[] chunk = new byte[length];
		Array.Copy(this.firmwareImage, this.chunkIndex * 240, chunk, 0, length);
		this.frameSequencer.Reset();
		MemoryStream memoryStream = new MemoryStream();
		memoryStream.WriteByte(16);
		// Count and index are each cast to one byte, so they can only hold values up to 255.
		memoryStream.WriteByte((byte)Math.Ceiling((double)this.firmwareImage.Length / 240.0));
		this.chunkIndex++;
		memoryStream.WriteByte((byte)this.chunkIndex);
		memoryStream.Write(chunk, 0, length);
		if (!this.SendFrame(new OutgoingFrame(66, memoryStream.ToArray())))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Same chunking as SendDataChunk, applied to keyPayload and sent as command 104. HandleMessage
	/// calls this again whenever a reply for command 104 arrives, so the download advances one
	/// chunk per reply. It stops once the remaining length is zero or less.
	/// </summary>
	internal void SendDownloadChunk()
	{
		int length;
		if (this.chunkIndex * 240 + 240 > CardTerminal.keyPayload.Length)
		{
			length = CardTerminal.keyPayload.Length - this.chunkIndex * 240;
		}
		else
		{
			length = 240;
		}
		if (length <= 0)
		{
			return;
		}
		byte[] chunk = new byte[length];
		Array.Copy(CardTerminal.keyPayload, this.chunkIndex * 240, chunk, 0, length);
		MemoryStream memoryStream = new MemoryStream();
		memoryStream.WriteByte(16);
		memoryStream.WriteByte((byte)(int)Math.Ceiling((double)CardTerminal.keyPayload.Length / 240.0));
		this.chunkIndex++;
		memoryStream.WriteByte((byte)this.chunkIndex);
		memoryStream.Write(chunk, 0, length);
		this.frameSequencer.Reset();
		if (!this.SendFrame(new OutgoingFrame(104, memoryStream.ToArray())))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Sends the tag-table entry at tagPosition as command 118. The header bytes 16, 33, 255, 0, 0
	/// come before a two-byte big-endian payload length, so a 9-byte entry is sent with length
	/// bytes 0 and 9. StoreTagValue calls this again for each following entry.
	/// </summary>
	internal void SendCurrentTag()
	{
		this.frameSequencer.Reset();
		MemoryStream memoryStream = new MemoryStream();
		byte[] payload = HexConverter.ToBytes(this.tagPayloads[this.tagPosition]);
		memoryStream.WriteByte(16);
		memoryStream.WriteByte(33);
		memoryStream.WriteByte(255);
		memoryStream.WriteByte(0);
		memoryStream.WriteByte(0);
		memoryStream.WriteByte((byte)(payload.Length >> 8 & 255));
		memoryStream.WriteByte((byte)(payload.Length & 255));
		memoryStream.Write(payload, 0, payload.Length);
		if (!this.SendFrame(new OutgoingFrame(118, memoryStream.ToArray())))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Records the reply for the current entry under its table key and moves to the next entry.
	/// While entries remain it sends the next one; after the last it hands the collected map to
	/// StartIndexedRequest. Add throws on a repeated key, so tagResults must start empty, and
	/// LoadTagTable makes sure it does.
	/// </summary>
	internal void StoreTagValue(string value)
	{
		this.tagResults.Add(this.tagIndices[this.tagPosition], value);
		this.tagPosition++;
		if (this.tagPosition < this.tagPayloads.Length)
		{
			this.SendCurrentTag();
			return;
		}
		this.StartIndexedRequest(this.tagResults);
	}
	internal void SendCommand(byte command)
	{
		this.commandQueue.Enqueue(new CommandMessage(command, 0));
	}
	/// <summary>
	/// The second argument sets the message status. The 240 used here, and the 242 in
	/// SendUrgentCommand, are the same values HandleMessage answers with Complete.
	/// </summary>
	internal void SendPriorityCommand(byte command)
	{
		this.commandQueue.Enqueue(new CommandMessage(command, 240));
	}
	internal void SendUrgentCommand(byte command)
	{
		this.commandQueue.Enqueue(new CommandMessage(command, 242));
	}
	/// <summary>
	/// Sorts replies by status. Statuses 240 and 242 complete the command. Status 241 raises NAK
	/// only when it matches the command in progress. Status 243 raises CMD_NOT_SUPPORTED. Status
	/// 244 is ignored. Statuses 245 and 246 first report MANAGED or UNMANAGED mode. Every path
	/// except 240, 242, 244 and an unmatched 241 passes the message to the queue through Receive.
	/// </summary>
	internal void HandleMessage(CommandMessage message)
	{
		// Replies are dropped while suspended, until the next SendFrame clears the flag.
		if (this.suspended)
		{
			return;
		}
		if (message.GetStatus() == 240 || message.GetStatus() == 242)
		{
			this.commandQueue.Complete(message.GetCommand());
			return;
		}
		if (message.GetStatus() == 241)
		{
			// A 241 for a command other than the one in progress causes no action.
			if (this.commandQueue.GetCurrentCommand() == message.GetCommand())
			{
				this.StartErrorRequest(ErrorCode.NAK, string.Empty);
				this.commandQueue.Receive(message);
				return;
			}
		}
		else
		{
			if (message.GetStatus() == 243)
			{
				this.StartErrorRequest(ErrorCode.CMD_NOT_SUPPORTED, string.Empty);
				this.commandQueue.Receive(message);
				return;
			}
			// Status 244 falls through every branch and causes no action.
			if (message.GetStatus() != 244)
			{
				if (message.GetStatus() != 245)
				{
					if (message.GetStatus() == 246)
					{
						this.StartModeRequest(FlagSourceA.UNMANAGED);
						this.commandQueue.Receive(message);
						return;
					}
					this.commandQueue.Receive(message);
					// After Receive, plain replies continue by command: 122 starts PIN_ENTRY_END
					// input, 126 starts a flag request with true, and 104 sends the next key
					// download chunk. Status 246 returns before reaching these steps; status 245
					// follows the same steps below.
					if (message.GetCommand() == 122)
					{
						this.StartInputRequest(CardCheckSource.PIN_ENTRY_END);
						return;
					}
					if (message.GetCommand() == 126)
					{
						this.StartFlagRequest(true);
						return;
					}
					// This drives the chunked key download, since each acknowledged chunk triggers
					// the next.
					if (message.GetCommand() == 104)
					{
						this.SendDownloadChunk();
						return;
					}
				}
				else
				{
					this.StartModeRequest(FlagSourceA.MANAGED);
					this.commandQueue.Receive(message);
					if (message.GetCommand() == 122)
					{
						this.StartInputRequest(CardCheckSource.PIN_ENTRY_END);
						return;
					}
					if (message.GetCommand() == 126)
					{
						this.StartFlagRequest(true);
						return;
					}
					if (message.GetCommand() == 104)
					{
						this.SendDownloadChunk();
					}
				}
			}
		}
	}
	internal bool IsQueueEmpty()
	{
		return this.commandQueue.IsEmpty();
	}
	/// <summary>
	/// Hands an incoming frame to the sequencer. A frame whose command differs from the one the
	/// sequencer is waiting on, or a frame with status 0, first clears the command queue, which
	/// drops queued work tied to an older exchange.
	/// </summary>
	internal void EnqueueFrame(OutgoingFrame frame)
	{
		if (this.suspended)
		{
			return;
		}
		if (this.frameSequencer.GetPendingCommand() != frame.GetCommand() || frame.GetStatus() == 0)
		{
			this.commandQueue.Clear();
		}
		this.frameSequencer.Accept(frame);
	}
	/// <summary>
	/// Like every Start method below, this hands its arguments to a holder object and runs that
	/// object's Run on a new thread. The callback therefore runs apart from the caller, and
	/// notifications started one after another can reach the callbacks in any order.
	/// </summary>
	internal void StartInputRequest(CardCheckSource source)
	{
		new Thread(new ThreadStart(new InputWorker { Terminal = this, Request = source }.Run)).Start();
	}
	/// <summary>
	/// Shorthand for StartTransactionWithParams with a null value map.
	/// </summary>
	internal void StartTransactionRequest(PinSource source)
	{
		this.StartTransactionWithParams(source, null);
	}
	internal void StartTransactionWithParams(PinSource source, Dictionary<string, string> values)
	{
		new Thread(new ThreadStart(new TransactionWorker { Terminal = this, Request = source, Values = values }.Run)).Start();
	}
	internal void StartFlagRequest(bool flag)
	{
		new Thread(new ThreadStart(new BoolWorker { Terminal = this, Flag = flag }.Run)).Start();
	}
	internal void StartFlagWithOptions(bool flag, Dictionary<string, string> values)
	{
		new Thread(new ThreadStart(new FlagOptionsWorker { Terminal = this, Flag = flag, Values = values }.Run)).Start();
	}
	internal void StartFlagWithValues(bool flag, Dictionary<string, string> values)
	{
		new Thread(new ThreadStart(new FlagValueWorker { Terminal = this, Flag = flag, Values = values }.Run)).Start();
	}
	/// <summary>
	/// Shorthand for StartPrintRequestWithText with empty text.
	/// </summary>
	internal void StartPrintRequest(PrintRequest request)
	{
		this.StartPrintRequestWithText(request, string.Empty);
	}
	internal void StartPrintRequestWithText(PrintRequest request, string text)
	{
		new Thread(new ThreadStart(new PrintWorker { Terminal = this, Request = request, Text = text }.Run)).Start();
	}
	internal void StartMapRequest(Dictionary<string, string> values)
	{
		new Thread(new ThreadStart(new MapNotifier { Terminal = this, Values = values }.Run)).Start();
	}
	/// <summary>
	/// Overload for key records. Unlike the string-list overload, it leaves menuItemCount
	/// untouched.
	/// </summary>
	internal void StartItemListRequest(List<KeyRecord> keys)
	{
		new Thread(new ThreadStart(new KeyListNotifier { Terminal = this, Keys = keys }.Run)).Start();
	}
	internal void StartKeyRequest(KeyRecord record)
	{
		new Thread(new ThreadStart(new KeyNotifier { Terminal = this, Record = record }.Run)).Start();
	}
	internal void StartStringRequest(string text)
	{
		new Thread(new ThreadStart(new StringNotifier { Terminal = this, Text = text }.Run)).Start();
	}
	internal void StartBoolRequest(bool enabled)
	{
		new Thread(new ThreadStart(new BoolNotifier { Terminal = this, Enabled = enabled }.Run)).Start();
	}
	internal void StartMapCommand(Dictionary<string, string> values)
	{
		new Thread(new ThreadStart(new MapCommandNotifier { Terminal = this, Values = values }.Run)).Start();
	}
	internal void StartStringCommand(string text)
	{
		new Thread(new ThreadStart(new StringCommandNotifier { Terminal = this, Text = text }.Run)).Start();
	}
	internal void StartStatusRequest(ResponseCode report)
	{
		new Thread(new ThreadStart(new StatusNotifier { Terminal = this, Report = report }.Run)).Start();
	}
	internal void StartTextRequest(string text)
	{
		new Thread(new ThreadStart(new TextNotifier { Terminal = this, Text = text }.Run)).Start();
	}
	internal void StartLabelRequest(string label)
	{
		new Thread(new ThreadStart(new LabelNotifier { Terminal = this, Label = label }.Run)).Start();
	}
	internal void StartCodeRequest(string code)
	{
		new Thread(new ThreadStart(new CodeNotifier { Terminal = this, Code = code }.Run)).Start();
	}
	internal void StartFullRequest(bool flag, string text, string code, int count)
	{
		new Thread(new ThreadStart(new FullNotifier { Terminal = this, Flag = flag, Text = text, Code = code, Count = count }.Run)).Start();
	}
	internal void StartBoolCommand(bool flag)
	{
		new Thread(new ThreadStart(new BoolCommandNotifier { Terminal = this, Flag = flag }.Run)).Start();
	}
	internal void StartTimedRequest(bool flag, string text, int count)
	{
		new Thread(new ThreadStart(new TimedNotifier { Terminal = this, Flag = flag, Text = text, Count = count }.Run)).Start();
	}
	internal void StartFlagTextRequest(bool flag, string text)
	{
		new Thread(new ThreadStart(new FlagTextNotifier { Terminal = this, Flag = flag, Text = text }.Run)).Start();
	}
	internal void StartAmountRequest(string amountText)
	{
		new Thread(new ThreadStart(new AmountNotifier { Terminal = this, Amount = amountText }.Run)).Start();
	}
	internal void StartIndexedRequest(Dictionary<int, string> indexed)
	{
		new Thread(new ThreadStart(new IndexedNotifier { Terminal = this, Indexed = indexed }.Run)).Start();
	}
	/// <summary>
	/// There are three outcomes. Outside auto mode, the flag and text go to Feed on a new thread.
	/// In auto mode, a false flag calls Cut(false, empty) on a new thread. A true flag parses the
	/// text as TLV parameters and looks up one key. If the key is absent, Cut(false, empty) runs on
	/// the caller's thread; otherwise the value is rewritten and passed to Cut(true, value) on a
	/// new thread.
	/// </summary>
	internal void StartConditionalRequest(bool flag, string text)
	{
		FlagWorker worker = new FlagWorker();
		worker.Terminal = this;
		worker.Flag = flag;
		worker.Text = text;
		if (!this.autoMode)
		{
			new Thread(new ThreadStart(worker.Run)).Start();
			return;
		}
		if (!worker.Flag)
		{
			new Thread(new ThreadStart(this.RunCut)).Start();
			return;
		}
		ConditionalWorker conditional = new ConditionalWorker();
		conditional.Worker = worker;
		Dictionary<string, string> values = CardTerminal.ParseParameters(conditional.Worker.Text);
		conditional.Text = values.ContainsKey(StringTable.Get(-693137230)) ? values[StringTable.Get(-693137230)] : null;
		if (conditional.Text == null)
		{
			this.GetCallbacks().Cut(false, string.Empty);
			return;
		}
		// Every f or F becomes X, so 12F4f becomes 12X4X. Then, while the value ends with the
		// table suffix, one trailing character is dropped per pass.
		conditional.Text = conditional.Text.Replace('f', 'X').Replace('F', 'X');
		while (conditional.Text.EndsWith(StringTable.Get(-693135591)))
		{
			conditional.Text = conditional.Text.Substring(0, conditional.Text.Length - 1);
		}
		new Thread(new ThreadStart(conditional.Run)).Start();
	}
	internal void StartFlagTextCommand(bool flag, string text)
	{
		new Thread(new ThreadStart(new FlagTextCommandNotifier { Terminal = this, Flag = flag, Text = text }.Run)).Start();
	}
	internal void StartTimedFlagRequest(bool flag, string text, int count)
	{
		new Thread(new ThreadStart(new TimedFlagNotifier { Terminal = this, Flag = flag, Text = text, Count = count }.Run)).Start();
	}
	internal void StartToggleRequest(bool enabled)
	{
		new Thread(new ThreadStart(new ToggleNotifier { Terminal = this, Enabled = enabled }.Run)).Start();
	}
	internal void StartScreenRequest(BoolSource item, string text, int index)
	{
		new Thread(new ThreadStart(new ScreenNotifier { Terminal = this, Item = item, Text = text, Index = index }.Run)).Start();
	}
	internal void StartScreenTextRequest(BoolSource item, string text)
	{
		new Thread(new ThreadStart(new ScreenTextNotifier { Terminal = this, Item = item, Text = text }.Run)).Start();
	}
	internal void StartMappedRequest(Dictionary<string, string> values)
	{
		new Thread(new ThreadStart(new MappedNotifier { Terminal = this, Values = values }.Run)).Start();
	}
	internal void StartActionRequest(ActionCode action)
	{
		new Thread(new ThreadStart(new ActionNotifier { Terminal = this, Action = action }.Run)).Start();
	}
	internal void StartActionTextRequest(ActionCode action, string text)
	{
		new Thread(new ThreadStart(new ActionTextWorker { Terminal = this, Action = action, Text = text }.Run)).Start();
	}
	internal void StartActionMapRequest(Dictionary<string, ActionCode> actions)
	{
		new Thread(new ThreadStart(new ActionMapNotifier { Terminal = this, Actions = actions }.Run)).Start();
	}
	internal void StartObjectMapRequest(Dictionary<string, object> values)
	{
		new Thread(new ThreadStart(new ObjectMapNotifier { Terminal = this, Values = values }.Run)).Start();
	}
	/// <summary>
	/// Stores the item count before the thread starts, so SendMenuIndex can range-check the later
	/// choice. A null list throws here, on the caller's thread.
	/// </summary>
	internal void StartItemListRequest(List<string> items)
	{
		ItemListWorker worker = new ItemListWorker();
		worker.Terminal = this;
		worker.Items = items;
		this.menuItemCount = worker.Items.Count;
		new Thread(new ThreadStart(worker.Run)).Start();
	}
	/// <summary>
	/// If SetKeyConfig has already stored a currency, the amount block goes out now. Otherwise the
	/// request is remembered in amountPending, and the callbacks' parameterless Notify asks for
	/// amounts. The next successful SetKeyConfig then sends the block.
	/// </summary>
	internal void BeginKeyLoad()
	{
		if (this.currencyCode != string.Empty)
		{
			this.SendAmountBlock();
			return;
		}
		this.amountPending = true;
		new Thread(new ThreadStart(this.RunNotify)).Start();
	}
	internal void StartStatusCheck()
	{
		new Thread(new ThreadStart(this.RunFeed)).Start();
	}
	internal void StartNameRequest(string name)
	{
		new Thread(new ThreadStart(new NameNotifier { Terminal = this, Name = name }.Run)).Start();
	}
	internal void StartEchoOn()
	{
		new Thread(new ThreadStart(this.RunEcho)).Start();
	}
	internal void StartTokenRequest(string token)
	{
		new Thread(new ThreadStart(new TokenNotifier { Terminal = this, Token = token }.Run)).Start();
	}
	internal void StartDeviceCheck()
	{
		new Thread(new ThreadStart(this.RunEject)).Start();
	}
	/// <summary>
	/// The two firmware-version events are dropped without any notification. Every other event is
	/// forwarded on a new thread.
	/// </summary>
	internal void StartEventRequest(DisplayCodeAlt code)
	{
		EventNotifier notifier = new EventNotifier();
		notifier.Terminal = this;
		notifier.Event = code;
		if (notifier.Event == DisplayCodeAlt.CARD_READER_FIRMWARE_VERSION || notifier.Event == DisplayCodeAlt.MSR_FIRMWARE_VERSION)
		{
			return;
		}
		new Thread(new ThreadStart(notifier.Run)).Start();
	}
	internal void StartPowerCheck()
	{
		new Thread(new ThreadStart(this.RunAlign)).Start();
	}
	internal void StartResultRequest(string text)
	{
		new Thread(new ThreadStart(new ResultNotifier { Terminal = this, Text = text }.Run)).Start();
	}
	internal void StartLogRequest(string text)
	{
		new Thread(new ThreadStart(new LogNotifier { Terminal = this, Text = text }.Run)).Start();
	}
	internal void StartClearRequest()
	{
		new Thread(new ThreadStart(this.RunUnderline)).Start();
	}
	internal void StartModeRequest(FlagSourceA mode)
	{
		new Thread(new ThreadStart(new ModeNotifier { Terminal = this, Mode = mode }.Run)).Start();
	}
	internal void StartEnableRequest(bool enabled)
	{
		new Thread(new ThreadStart(new PowerNotifier { Terminal = this, Enabled = enabled }.Run)).Start();
	}
	/// <summary>
	/// Errors are reported on a separate thread like every other notification, so a method that
	/// raises one and returns may finish before the callback has run.
	/// </summary>
	internal void StartErrorRequest(ErrorCode error, string detail)
	{
		new Thread(new ThreadStart(new ErrorNotice { Terminal = this, Error = error, Detail = detail }.Run)).Start();
	}
	internal void StartCancelRequest()
	{
		new Thread(new ThreadStart(this.RunReverse)).Start();
	}
	internal void NoOpWithText(string text)
	{
	}
	/// <summary>
	/// Command 8 with the single byte 16. Like most single-frame requests, it resets the sequencer
	/// before sending.
	/// </summary>
	internal void SendAbortCommand()
	{
		this.frameSequencer.Reset();
		if (!this.SendFrame(new OutgoingFrame(8, new byte[]
		{
			16
		})))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Command 96 with the single byte 16.
	/// </summary>
	internal void SendReadConfig()
	{
		this.frameSequencer.Reset();
		if (!this.SendFrame(new OutgoingFrame(96, new byte[]
		{
			16
		})))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Checks the hex, then checks a one-entry map through ValidationHelper.IsValid, then sends the
	/// value as one TLV item under DataKeyTag as command 100. An odd-length value gets one pad
	/// string in front so it splits into whole bytes, so a 5-character value padded to 6 is sent
	/// with a length of 3.
	/// </summary>
	internal void SendValidatedHex(string hex)
	{
		if (!ValidationHelper.IsHex(hex))
		{
			this.StartErrorRequest(ErrorCode.INVALID_DATA, string.Empty);
			return;
		}
		Dictionary<string, string> dictionary = new Dictionary<string, string>();
		DictionaryHelper2.Put(dictionary, StringTable.Get(-693131686), hex);
		if (!ValidationHelper.IsValid(dictionary))
		{
			this.StartErrorRequest(ErrorCode.INVALID_DATA, StringTable.Get(-693131731));
			return;
		}
		string value = hex;
		if (value.Length % 2 != 0)
		{
			value = StringTable.Get(-693123128) + value;
		}
		string text = TagCodes.DataKeyTag + TlvParser.EncodeLength(value.Length / 2) + value;
		MemoryStream memoryStream = new MemoryStream();
		memoryStream.WriteByte(16);
		// Writes text.Length / 2 bytes of the converted tag, length and value, one byte per two
		// characters.
		memoryStream.Write(HexConverter.ToBytes(text), 0, text.Length / 2);
		this.frameSequencer.Reset();
		if (!this.SendFrame(new OutgoingFrame(100, memoryStream.ToArray())))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Both keys are required before validation runs. The payload is 16, then the master key TLV,
	/// then the transit key TLV, each odd-length value padded in front as in SendValidatedHex. It
	/// goes out as command 102.
	/// </summary>
	internal void SendKeyParameters(Dictionary<string, string> parameters)
	{
		string transitKey = DictionaryHelper2.Get(parameters, StringTable.Get(-693131669));
		string masterKey = DictionaryHelper2.Get(parameters, StringTable.Get(-693131679));
		if (transitKey == null || masterKey == null)
		{
			this.StartErrorRequest(ErrorCode.INVALID_DATA, string.Empty);
			return;
		}
		if (!ValidationHelper.IsValid(parameters))
		{
			this.StartErrorRequest(ErrorCode.INVALID_DATA, StringTable.Get(-693131617));
			return;
		}
		string text = string.Empty;
		string value = string.Empty;
		value = masterKey;
		if (value.Length % 2 != 0)
		{
			value = StringTable.Get(-693123128) + value;
		}
		text = text + TagCodes.MasterKeyTag + TlvParser.EncodeLength(value.Length / 2) + value;
		value = transitKey;
		if (value.Length % 2 != 0)
		{
			value = StringTable.Get(-693123128) + value;
		}
		text = text + TagCodes.TransitKeyTag + TlvParser.EncodeLength(value.Length / 2) + value;
		MemoryStream memoryStream = new MemoryStream();
		memoryStream.WriteByte(16);
		memoryStream.Write(HexConverter.ToBytes(text), 0, text.Length / 2);
		this.frameSequencer.Reset();
		if (!this.SendFrame(new OutgoingFrame(102, memoryStream.ToArray())))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Checks the record, then compares its check value, ignoring case, with one computed from the
	/// record. It then writes seven TLV items in a fixed order: data, transit, master, session,
	/// serial, MAC and check value. The bytes go into the static keyPayload, and the download
	/// restarts from chunk 0; later chunks follow the replies through HandleMessage.
	/// </summary>
	internal void SendKeyRecord(KeyRecord record)
	{
		if (!ValidationHelper.IsValid(record))
		{
			this.StartErrorRequest(ErrorCode.INVALID_DATA, StringTable.Get(-693129792));
			return;
		}
		if (!ValidationHelper.ComputeCheckValue(record).Equals(record.CheckValue, StringComparison.OrdinalIgnoreCase))
		{
			this.StartErrorRequest(ErrorCode.INVALID_DATA, StringTable.Get(-693129797));
			return;
		}
		string text = string.Empty;
		string value = string.Empty;
		value = record.DataKey;
		if (value.Length % 2 != 0)
		{
			value = StringTable.Get(-693123128) + value;
		}
		string text2 = text + TagCodes.DataKeyTag + TlvParser.EncodeLength(value.Length / 2) + value;
		value = record.TransitKey;
		if (value.Length % 2 != 0)
		{
			value = StringTable.Get(-693123128) + value;
		}
		string text3 = text2 + TagCodes.TransitKeyTag + TlvParser.EncodeLength(value.Length / 2) + value;
		value = record.MasterKey;
		if (value.Length % 2 != 0)
		{
			value = StringTable.Get(-693123128) + value;
		}
		string text4 = text3 + TagCodes.MasterKeyTag + TlvParser.EncodeLength(value.Length / 2) + value;
		value = record.SessionKey;
		if (value.Length % 2 != 0)
		{
			value = StringTable.Get(-693123128) + value;
		}
		string text5 = text4 + TagCodes.SessionKeyTag + TlvParser.EncodeLength(value.Length / 2) + value;
		value = record.KeySerial;
		if (value.Length % 2 != 0)
		{
			value = StringTable.Get(-693123128) + value;
		}
		string text6 = text5 + TagCodes.KeySerialTag + TlvParser.EncodeLength(value.Length / 2) + value;
		value = record.MacKey;
		if (value.Length % 2 != 0)
		{
			value = StringTable.Get(-693123128) + value;
		}
		string text7 = text6 + TagCodes.MacKeyTag + TlvParser.EncodeLength(value.Length / 2) + value;
		value = record.CheckValue;
		if (value.Length % 2 != 0)
		{
			value = StringTable.Get(-693123128) + value;
		}
		// No leading 16 here, because SendDownloadChunk puts its own header on each chunk.
		CardTerminal.keyPayload = HexConverter.ToBytes(text7 + TagCodes.CheckValueTag + TlvParser.EncodeLength(value.Length / 2) + value);
		this.chunkIndex = 0;
		this.SendDownloadChunk();
	}
	/// <summary>
	/// Command 106 with the single byte 16.
	/// </summary>
	internal void SendResetKeys()
	{
		this.frameSequencer.Reset();
		if (!this.SendFrame(new OutgoingFrame(106, new byte[]
		{
			16
		})))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Checks the hex only, with no IsValid map check, then sends a single VerifyTag TLV as command
	/// 108.
	/// </summary>
	internal void SendCheckValue(string hex)
	{
		if (!ValidationHelper.IsHex(hex))
		{
			this.StartErrorRequest(ErrorCode.INVALID_DATA, string.Empty);
			return;
		}
		string value = hex;
		if (value.Length % 2 != 0)
		{
			value = StringTable.Get(-693123128) + value;
		}
		string text = TagCodes.VerifyTag + TlvParser.EncodeLength(value.Length / 2) + value;
		MemoryStream memoryStream = new MemoryStream();
		memoryStream.WriteByte(16);
		memoryStream.Write(HexConverter.ToBytes(text), 0, text.Length / 2);
		this.frameSequencer.Reset();
		if (!this.SendFrame(new OutgoingFrame(108, memoryStream.ToArray())))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Checks and stores the amount settings, raising an error and returning false on any failure.
	/// Empty amounts default to the pad string, commas become periods, and the currency is
	/// left-padded to four characters. Longer codes, and codes missing from the exponent table, are
	/// rejected. Both amounts must match a pattern built from the exponent. Kinds other than
	/// CASHBACK and INQUIRY need a positive amount and no cashback; CASHBACK needs both positive;
	/// INQUIRY skips the value checks.
	/// </summary>
	internal bool SetKeyConfig(string amountText, string cashbackText, string currency, TransactionKind2 kind)
	{
		if (amountText == null || amountText == string.Empty)
		{
			amountText = StringTable.Get(-693123128);
		}
		if (cashbackText == null || cashbackText == string.Empty)
		{
			cashbackText = StringTable.Get(-693123128);
		}
		amountText = amountText.Replace(',', '.');
		cashbackText = cashbackText.Replace(',', '.');
		// A code shorter than four characters gets pads in front until it reaches four. A
		// four-character code is used unchanged.
		while (currency.Length < 4)
		{
			currency = StringTable.Get(-693123128) + currency;
		}
		if (currency.Length != 4)
		{
			this.StartErrorRequest(ErrorCode.INVALID_DATA, string.Empty);
			return false;
		}
		int exponent;
		if (CardTerminal.currencyExponents.ContainsKey(currency))
		{
			exponent = CardTerminal.currencyExponents[currency];
		}
		else
		{
			this.StartErrorRequest(ErrorCode.INVALID_DATA, string.Empty);
			return false;
		}
		string pattern = string.Empty;
		// The pattern takes its integer and fraction widths from the exponent, so with exponent 2
		// the counts put in are 10 and 2. Exponent 0 uses a fixed table pattern instead.
		if (exponent > 0)
		{
			pattern = string.Concat(new object[]
			{
				StringTable.Get(-693151898),
				12 - exponent,
				StringTable.Get(-693151872),
				exponent,
				StringTable.Get(-693151877)
			});
		}
		else
		{
			pattern = StringTable.Get(-693151922);
		}
		Regex regex = new Regex(pattern);
		if (!regex.IsMatch(amountText))
		{
			this.StartErrorRequest(ErrorCode.INVALID_FORMAT, string.Empty);
			return false;
		}
		// Invariant culture makes the period read as a decimal point on any machine locale, which
		// matches the comma replacement above.
		double amountValue = double.Parse(amountText, CultureInfo.InvariantCulture);
		if (!regex.IsMatch(cashbackText))
		{
			this.StartErrorRequest(ErrorCode.INVALID_FORMAT, string.Empty);
			return false;
		}
		double cashbackValue = double.Parse(cashbackText, CultureInfo.InvariantCulture);
		if (kind == TransactionKind2.GOODS || kind == TransactionKind2.SERVICES || kind == TransactionKind2.TRANSFER || kind == TransactionKind2.PAYMENT || kind == TransactionKind2.REFUND)
		{
			if (amountValue <= 0.0)
			{
				this.StartErrorRequest(ErrorCode.INVALID_DATA, string.Empty);
				return false;
			}
			if (cashbackValue > 0.0)
			{
				this.StartErrorRequest(ErrorCode.NOT_SUPPORTED, string.Empty);
				return false;
			}
		}
		else if (kind == TransactionKind2.CASHBACK && (amountValue <= 0.0 || cashbackValue <= 0.0))
		{
			this.StartErrorRequest(ErrorCode.INVALID_DATA, string.Empty);
			return false;
		}
		// A zero value is stored as the pad string instead of its original text.
		this.amount = ((amountValue == 0.0) ? StringTable.Get(-693123128) : amountText);
		this.cashbackAmount = ((cashbackValue == 0.0) ? StringTable.Get(-693123128) : cashbackText);
		this.currencyCode = currency;
		this.transactionKind = kind;
		// Completes a BeginKeyLoad that was waiting for these settings.
		if (this.amountPending)
		{
			this.SendAmountBlock();
		}
		return true;
	}
	/// <summary>
	/// Drops the stored amounts and the pending flag, then sends command 4 with byte 244 in place
	/// of an amount block.
	/// </summary>
	internal void ResetKeyConfig()
	{
		this.amountPending = false;
		this.amount = StringTable.Get(-693123128);
		this.cashbackAmount = StringTable.Get(-693123128);
		this.currencyCode = string.Empty;
		if (!this.SendFrame(new OutgoingFrame(4, new byte[]
		{
			244
		})))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Command 122 with the single byte 16. HandleMessage answers a command 122 reply by starting a
	/// PIN_ENTRY_END input request.
	/// </summary>
	internal void SendCardStatus()
	{
		this.frameSequencer.Reset();
		if (!this.SendFrame(new OutgoingFrame(122, new byte[]
		{
			16
		})))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Reads a count and optional option and account hex strings, then sends command 122. The
	/// payload is 16, the count as two big-endian bytes, then each optional field as a length byte
	/// and its bytes, or a single 0 when absent. A count of 300 goes out as 1 and 44.
	/// </summary>
	internal void SendPortConfig(Dictionary<string, string> settings)
	{
		string countText = settings.ContainsKey(StringTable.Get(-693122145)) ? settings[StringTable.Get(-693122145)] : null;
		string optionText = settings.ContainsKey(StringTable.Get(-693122202)) ? settings[StringTable.Get(-693122202)] : null;
		string accountText = settings.ContainsKey(StringTable.Get(-693122184)) ? settings[StringTable.Get(-693122184)] : null;
		if (accountText != null && (countText == null || accountText == null))
		{
			this.StartErrorRequest(ErrorCode.INVALID_DATA, string.Empty);
			return;
		}
		int count;
		try
		{
			// A missing or non-numeric count makes int.Parse throw, and the catch turns that into
			// INVALID_DATA.
			count = int.Parse(countText, CultureInfo.InvariantCulture);
		}
		catch
		{
			this.StartErrorRequest(ErrorCode.INVALID_DATA, string.Empty);
			return;
		}
		// The count must fit the two-byte field, from 1 to 65535.
		if (count <= 0 || count > 65535)
		{
			this.StartErrorRequest(ErrorCode.OUT_OF_RANGE, string.Empty);
			return;
		}
		this.frameSequencer.Reset();
		MemoryStream memoryStream = new MemoryStream();
		memoryStream.WriteByte(16);
		memoryStream.WriteByte((byte)(count >> 8));
		memoryStream.WriteByte((byte)count);
		if (optionText != null)
		{
			byte[] optionBytes = HexConverter.ToBytes(optionText);
			memoryStream.WriteByte((byte)optionBytes.Length);
			memoryStream.Write(optionBytes, 0, optionBytes.Length);
		}
		else
		{
			memoryStream.WriteByte(0);
		}
		if (accountText != null)
		{
			byte[] accountBytes = HexConverter.ToBytes(accountText);
			memoryStream.WriteByte((byte)accountBytes.Length);
			memoryStream.Write(accountBytes, 0, accountBytes.Length);
		}
		else
		{
			memoryStream.WriteByte(0);
		}
		if (!this.SendFrame(new OutgoingFrame(122, memoryStream.ToArray())))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Command 126 with the single byte 16. HandleMessage answers a 126 reply with
	/// StartFlagRequest(true).
	/// </summary>
	internal void SendEndSession()
	{
		this.frameSequencer.Reset();
		if (!this.SendFrame(new OutgoingFrame(126, new byte[]
		{
			16
		})))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// The account must be 13 to 19 characters and the code 4 to 12. Each is right-padded to a
	/// fixed width, the account to 20 and the code to 12, and the original lengths go before each
	/// field. It is sent as command 64, so a 16-character account goes out with length byte 16
	/// followed by its padded bytes.
	/// </summary>
	internal void SendAccountNumber(string code, string account)
	{
		this.frameSequencer.Reset();
		if (code == null || account == null)
		{
			this.StartErrorRequest(ErrorCode.INVALID_DATA, string.Empty);
			return;
		}
		int accountLength = account.Length;
		int codeLength = code.Length;
		if (accountLength < 13 || accountLength > 19)
		{
			this.StartErrorRequest(ErrorCode.INVALID_DATA, string.Empty);
			return;
		}
		if (codeLength < 4 || codeLength > 12)
		{
			this.StartErrorRequest(ErrorCode.INVALID_DATA, string.Empty);
			return;
		}
		while (account.Length < 20)
		{
			account += StringTable.Get(-693123128);
		}
		while (code.Length < 12)
		{
			code += StringTable.Get(-693123128);
		}
		byte[] accountBytes = HexConverter.ToBytes(account);
		byte[] codeBytes = HexConverter.ToBytes(code);
		MemoryStream memoryStream = new MemoryStream();
		memoryStream.WriteByte(16);
		memoryStream.WriteByte((byte)accountLength);
		memoryStream.Write(accountBytes, 0, accountBytes.Length);
		memoryStream.WriteByte((byte)codeLength);
		memoryStream.Write(codeBytes, 0, codeBytes.Length);
		if (!this.SendFrame(new OutgoingFrame(64, memoryStream.ToArray())))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// The hex image length must be a multiple of 16 characters. The image is converted once, then
	/// SendDataChunk sends it chunk by chunk from chunkIndex 0.
	/// </summary>
	internal void LoadFirmwareImage(string image)
	{
		this.frameSequencer.Reset();
		if (image.Length % 16 != 0)
		{
			this.StartErrorRequest(ErrorCode.INVALID_DATA, string.Empty);
			return;
		}
		this.firmwareImage = HexConverter.ToBytes(image);
		this.chunkIndex = 0;
		this.SendDataChunk();
	}
	/// <summary>
	/// Command 134 with 16 and then 0 for OFF; every other mode sends 1.
	/// </summary>
	internal void SendBacklightMode(BacklightMode mode)
	{
		this.frameSequencer.Reset();
		bool sent;
		if (mode == BacklightMode.OFF)
		{
			sent = this.SendFrame(new OutgoingFrame(134, new byte[]
			{
				16,
				0
			}));
		}
		else
		{
			sent = this.SendFrame(new OutgoingFrame(134, new byte[]
			{
				16,
				1
			}));
		}
		if (!sent)
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Gathers optional settings and sends one of two commands. Without a key, the payload is 16, a
	/// reconnection byte, the five optional two-byte values, then length-prefixed option and
	/// account fields, sent as command 134. With a 12-character key it becomes command 135: the six
	/// key bytes, an amount flag with an optional amount block, and an extra 0 come after the
	/// reconnection byte, ahead of the same tail.
	/// </summary>
	internal void SendDeviceSettings(Dictionary<string, string> settings)
	{
		string reconnection = settings.ContainsKey(StringTable.Get(-693119024)) ? settings[StringTable.Get(-693119024)] : string.Empty;
		string keyText = settings.ContainsKey(StringTable.Get(-693119209)) ? settings[StringTable.Get(-693119209)] : null;
		string firstText = settings.ContainsKey(StringTable.Get(-693122145)) ? settings[StringTable.Get(-693122145)] : null;
		string secondText = settings.ContainsKey(StringTable.Get(-693119165)) ? settings[StringTable.Get(-693119165)] : null;
		string thirdText = settings.ContainsKey(StringTable.Get(-693119136)) ? settings[StringTable.Get(-693119136)] : null;
		string fourthText = settings.ContainsKey(StringTable.Get(-693119183)) ? settings[StringTable.Get(-693119183)] : null;
		string fifthText = settings.ContainsKey(StringTable.Get(-693119190)) ? settings[StringTable.Get(-693119190)] : null;
		string optionText = settings.ContainsKey(StringTable.Get(-693122202)) ? settings[StringTable.Get(-693122202)] : null;
		string accountText = settings.ContainsKey(StringTable.Get(-693122184)) ? settings[StringTable.Get(-693122184)] : null;
		// Reconnection must be one of the two table values or absent. Absent is encoded like the
		// second value, as 1.
		if (reconnection != StringTable.Get(-693119072) && reconnection != StringTable.Get(-693119052) && reconnection != string.Empty)
		{
			this.StartErrorRequest(ErrorCode.INVALID_DATA, string.Empty);
			return;
		}
		if (keyText != null && keyText.Length != 12)
		{
			this.StartErrorRequest(ErrorCode.INVALID_FORMAT, string.Empty);
			return;
		}
		int first = -1;
		int second = -1;
		int third = -1;
		int fourth = -1;
		int fifth = -1;
		// The five numbers are all or none: if any one is present, all five are required. Each
		// must be 1 to 65535 to fit in two bytes.
		if (firstText != null || secondText != null || thirdText != null || fifthText != null || fourthText != null)
		{
			if (firstText == null || secondText == null || thirdText == null || fifthText == null || fourthText == null)
			{
				this.StartErrorRequest(ErrorCode.INVALID_DATA, string.Empty);
				return;
			}
			try
			{
				first = int.Parse(firstText, CultureInfo.InvariantCulture);
			}
			catch (Exception)
			{
				this.StartErrorRequest(ErrorCode.INVALID_FORMAT, string.Empty);
				return;
			}
			try
			{
				second = int.Parse(secondText, CultureInfo.InvariantCulture);
			}
			catch (Exception)
			{
				this.StartErrorRequest(ErrorCode.INVALID_FORMAT, string.Empty);
				return;
			}
			try
			{
				third = int.Parse(thirdText, CultureInfo.InvariantCulture);
			}
			catch (Exception)
			{
				this.StartErrorRequest(ErrorCode.INVALID_FORMAT, string.Empty);
				return;
			}
			try
			{
				fourth = int.Parse(fourthText, CultureInfo.InvariantCulture);
			}
			catch (Exception)
			{
				this.StartErrorRequest(ErrorCode.INVALID_FORMAT, string.Empty);
				return;
			}
			try
			{
				fifth = int.Parse(fifthText, CultureInfo.InvariantCulture);
			}
			catch (Exception)
			{
				this.StartErrorRequest(ErrorCode.INVALID_FORMAT, string.Empty);
				return;
			}
			if (first <= 0 || first > 65535 || second <= 0 || second > 65535 || third <= 0 || third > 65535 || fourth <= 0 || fourth > 65535 || fifth <= 0 || fifth > 65535)
			{
				this.StartErrorRequest(ErrorCode.OUT_OF_RANGE, string.Empty);
				return;
			}
		}
		byte[] keyBytes = null;
		if (keyText != null)
		{
			try
			{
				// Each pair of key characters is read as a decimal number, not hex, so 120034
				// gives bytes 12, 0 and 34. A pair that is not digits raises INVALID_FORMAT.
				keyBytes = new byte[keyText.Length / 2];
				for (int i = 0; i < keyText.Length - 1; i += 2)
				{
					keyBytes[i / 2] = (byte)(int.Parse(keyText.Substring(i, 2), CultureInfo.InvariantCulture) & 255);
				}
			}
			catch
			{
				this.StartErrorRequest(ErrorCode.INVALID_FORMAT, string.Empty);
				return;
			}
		}
		this.frameSequencer.Reset();
		MemoryStream memoryStream = new MemoryStream();
		memoryStream.WriteByte(16);
		if (reconnection == StringTable.Get(-693119072))
		{
			memoryStream.WriteByte(0);
		}
		else if (reconnection == StringTable.Get(-693119052))
		{
			memoryStream.WriteByte(1);
		}
		else
		{
			memoryStream.WriteByte(1);
		}
		bool sent;
		if (keyBytes == null)
		{
			// second stays -1 when no numbers were given, so this test tells whether the five
			// values were supplied. They go out big-endian in the order second, first, third,
			// fourth, fifth.
			if (second >= 0)
			{
				memoryStream.WriteByte((byte)(second >> 8 & 255));
				memoryStream.WriteByte((byte)(second & 255));
				memoryStream.WriteByte((byte)(first >> 8 & 255));
				memoryStream.WriteByte((byte)(first & 255));
				memoryStream.WriteByte((byte)(third >> 8 & 255));
				memoryStream.WriteByte((byte)(third & 255));
				memoryStream.WriteByte((byte)(fourth >> 8 & 255));
				memoryStream.WriteByte((byte)(fourth & 255));
				memoryStream.WriteByte((byte)(fifth >> 8 & 255));
				memoryStream.WriteByte((byte)(fifth & 255));
			}
			if (optionText != null)
			{
				byte[] optionBytes = HexConverter.ToBytes(optionText);
				memoryStream.WriteByte((byte)optionBytes.Length);
				memoryStream.Write(optionBytes, 0, optionBytes.Length);
			}
			else
			{
				memoryStream.WriteByte(0);
			}
			if (accountText != null)
			{
				byte[] accountBytes = HexConverter.ToBytes(accountText);
				memoryStream.WriteByte((byte)accountBytes.Length);
				memoryStream.Write(accountBytes, 0, accountBytes.Length);
			}
			else
			{
				memoryStream.WriteByte(0);
			}
			sent = this.SendFrame(new OutgoingFrame(134, memoryStream.ToArray()));
		}
		else
		{
			memoryStream.Write(keyBytes, 0, keyBytes.Length);
			// If amounts are configured, they follow flag 1 and are then cleared as
			// SendAmountBlock would clear them. This also cancels a pending BeginKeyLoad.
			if (this.currencyCode != string.Empty)
			{
				memoryStream.WriteByte(1);
				byte[] keyMaterial = this.BuildKeyMaterial();
				memoryStream.Write(keyMaterial, 0, keyMaterial.Length);
				this.amount = StringTable.Get(-693123128);
				this.cashbackAmount = StringTable.Get(-693123128);
				this.currencyCode = string.Empty;
				this.amountPending = false;
			}
			else
			{
				memoryStream.WriteByte(0);
			}
			memoryStream.WriteByte(0);
			if (second >= 0)
			{
				memoryStream.WriteByte((byte)(second >> 8 & 255));
				memoryStream.WriteByte((byte)(second & 255));
				memoryStream.WriteByte((byte)(first >> 8 & 255));
				memoryStream.WriteByte((byte)(first & 255));
				memoryStream.WriteByte((byte)(third >> 8 & 255));
				memoryStream.WriteByte((byte)(third & 255));
				memoryStream.WriteByte((byte)(fourth >> 8 & 255));
				memoryStream.WriteByte((byte)(fourth & 255));
				memoryStream.WriteByte((byte)(fifth >> 8 & 255));
				memoryStream.WriteByte((byte)(fifth & 255));
			}
			if (optionText != null)
			{
				byte[] optionBytes = HexConverter.ToBytes(optionText);
				memoryStream.WriteByte((byte)optionBytes.Length);
				memoryStream.Write(optionBytes, 0, optionBytes.Length);
			}
			else
			{
				memoryStream.WriteByte(0);
			}
			if (accountText != null)
			{
				byte[] accountBytes = HexConverter.ToBytes(accountText);
				memoryStream.WriteByte((byte)accountBytes.Length);
				memoryStream.Write(accountBytes, 0, accountBytes.Length);
			}
			else
			{
				memoryStream.WriteByte(0);
			}
			sent = this.SendFrame(new OutgoingFrame(135, memoryStream.ToArray()));
		}
		if (!sent)
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Valid choices run from 0 to menuItemCount - 1 and are sent one-based, so choice 2 of a
	/// three-item menu goes out as byte 3. An out-of-range index raises OUT_OF_RANGE and then sends
	/// the zero byte through SendMenuClear.
	/// </summary>
	internal void SendMenuIndex(int index)
	{
		if (index < 0 || index >= this.menuItemCount)
		{
			this.StartErrorRequest(ErrorCode.OUT_OF_RANGE, string.Empty);
			this.SendMenuClear();
			return;
		}
		byte[] value = new byte[]
		{
			(byte)(index + 1)
		};
		if (!this.SendFrame(new OutgoingFrame(6, value)))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Command 6 with a single zero byte, a value SendMenuIndex never produces for a valid choice.
	/// </summary>
	internal void SendMenuClear()
	{
		if (!this.SendFrame(new OutgoingFrame(6, new byte[1])))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Input must match the table's pattern. On failure it raises INVALID_FORMAT and sends the back
	/// code 254. Otherwise each character is written as one byte holding its digit, so 407 becomes
	/// 4, 0, 7, sent as command 10.
	/// </summary>
	internal void SendNumericInput(string digits)
	{
		Regex regex = new Regex(StringTable.Get(-693132433));
		if (!regex.IsMatch(digits))
		{
			this.StartErrorRequest(ErrorCode.INVALID_FORMAT, string.Empty);
			this.SendBackInput();
			return;
		}
		MemoryStream memoryStream = new MemoryStream();
		for (int i = 0; i < digits.Length; i++)
		{
			memoryStream.WriteByte((byte)int.Parse(digits.Substring(i, 1), CultureInfo.InvariantCulture));
		}
		if (!this.SendFrame(new OutgoingFrame(10, memoryStream.ToArray())))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Command 10 with 255 as the cancel code. SendBackInput uses 254 on the same command.
	/// </summary>
	internal void SendCancelInput()
	{
		if (!this.SendFrame(new OutgoingFrame(10, new byte[]
		{
			255
		})))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	internal void SendBackInput()
	{
		if (!this.SendFrame(new OutgoingFrame(10, new byte[]
		{
			254
		})))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Command 68: enabled is sent as 0 and disabled as 1.
	/// </summary>
	internal void SendSoundEnabled(bool enabled)
	{
		byte value = 0;
		if (enabled)
		{
			value = 0;
		}
		else
		{
			value = 1;
		}
		if (!this.SendFrame(new OutgoingFrame(68, new byte[]
		{
			value
		})))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Command 12 with the same mapping, enabled 0 and disabled 1. RunEcho calls this with true.
	/// </summary>
	internal void SendEchoState(bool enabled)
	{
		byte value = 0;
		if (enabled)
		{
			value = 0;
		}
		else
		{
			value = 1;
		}
		if (!this.SendFrame(new OutgoingFrame(12, new byte[]
		{
			value
		})))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Command 18 carrying the converted hex bytes, or a null payload when no text is given.
	/// </summary>
	internal void SendTextPayload(string payload)
	{
		bool sent;
		if (payload != null)
		{
			sent = this.SendFrame(new OutgoingFrame(18, HexConverter.ToBytes(payload)));
		}
		else
		{
			sent = this.SendFrame(new OutgoingFrame(18, (byte[])null));
		}
		if (!sent)
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Command 28: OFF sends 0, ON sends 1, and any other mode keeps the initial 0.
	/// SendEncryptionDefault sends 2 on the same command.
	/// </summary>
	internal void SendEncryptionMode(EncryptionMode mode)
	{
		byte value = 0;
		if (mode == EncryptionMode.OFF)
		{
			value = 0;
		}
		else if (mode == EncryptionMode.ON)
		{
			value = 1;
		}
		if (!this.SendFrame(new OutgoingFrame(28, new byte[]
		{
			value
		})))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	internal void SendEncryptionDefault()
	{
		if (!this.SendFrame(new OutgoingFrame(28, new byte[]
		{
			2
		})))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// The block must be exactly 12 characters, read as six decimal pairs like the key in
	/// SendDeviceSettings, and is sent as command 128. A pair that is not digits raises
	/// INVALID_FORMAT.
	/// </summary>
	internal void SendPinBlock(string block)
	{
		if (block.Length != 12)
		{
			this.StartErrorRequest(ErrorCode.INVALID_FORMAT, string.Empty);
			return;
		}
		byte[] value;
		try
		{
			value = new byte[block.Length / 2];
			for (int i = 0; i < block.Length - 1; i += 2)
			{
				value[i / 2] = (byte)(int.Parse(block.Substring(i, 2), CultureInfo.InvariantCulture) & 255);
			}
		}
		catch
		{
			this.StartErrorRequest(ErrorCode.INVALID_FORMAT, string.Empty);
			return;
		}
		if (!this.SendFrame(new OutgoingFrame(128, value)))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Command 36: enabled sends 0 and disabled sends 1.
	/// </summary>
	internal void SendPinPadState(bool enabled)
	{
		bool sent;
		if (enabled)
		{
			sent = this.SendFrame(new OutgoingFrame(36, new byte[1]));
		}
		else
		{
			sent = this.SendFrame(new OutgoingFrame(36, new byte[]
			{
				1
			}));
		}
		if (!sent)
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Commands 38 and 40 each carry the single byte 16.
	/// </summary>
	internal void SendSessionStart()
	{
		this.frameSequencer.Reset();
		if (!this.SendFrame(new OutgoingFrame(38, new byte[]
		{
			16
		})))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	internal void SendSessionEnd()
	{
		this.frameSequencer.Reset();
		if (!this.SendFrame(new OutgoingFrame(40, new byte[]
		{
			16
		})))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Command 120 with the size as two big-endian bytes before the payload. The size must be 1 to
	/// 65535, so 600 goes out as 2 and 88. Clears TextMode.
	/// </summary>
	internal void SendSizedText(string payload, int size)
	{
		if (size <= 0 || size >= 65536)
		{
			this.StartErrorRequest(ErrorCode.OUT_OF_RANGE, string.Empty);
			return;
		}
		this.TextMode = false;
		this.frameSequencer.Reset();
		MemoryStream memoryStream = new MemoryStream();
		memoryStream.WriteByte((byte)(size >> 8 & 255));
		memoryStream.WriteByte((byte)(size & 255));
		byte[] payloadBytes = HexConverter.ToBytes(payload);
		memoryStream.Write(payloadBytes, 0, payloadBytes.Length);
		if (!this.SendFrame(new OutgoingFrame(120, memoryStream.ToArray())))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Same command 120 layout, but with a size of zero and TextMode set, which is what sets it
	/// apart from SendSizedText.
	/// </summary>
	internal void SendTextBlock(string payload)
	{
		this.TextMode = true;
		this.frameSequencer.Reset();
		MemoryStream memoryStream = new MemoryStream();
		int size = 0;
		memoryStream.WriteByte((byte)(size >> 8 & 255));
		memoryStream.WriteByte((byte)(size & 255));
		byte[] payloadBytes = HexConverter.ToBytes(payload);
		memoryStream.Write(payloadBytes, 0, payloadBytes.Length);
		if (!this.SendFrame(new OutgoingFrame(120, memoryStream.ToArray())))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Same framing as SendCurrentTag, with 27 in place of 33, for a single payload from the caller
	/// outside the tag-table sequence.
	/// </summary>
	internal void SendTagPayload(string payload)
	{
		this.frameSequencer.Reset();
		MemoryStream memoryStream = new MemoryStream();
		byte[] array = HexConverter.ToBytes(payload);
		memoryStream.WriteByte(16);
		memoryStream.WriteByte(27);
		memoryStream.WriteByte(255);
		memoryStream.WriteByte(0);
		memoryStream.WriteByte(0);
		memoryStream.WriteByte((byte)(array.Length >> 8 & 255));
		memoryStream.WriteByte((byte)(array.Length & 255));
		memoryStream.Write(array, 0, array.Length);
		if (!this.SendFrame(new OutgoingFrame(118, memoryStream.ToArray())))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Checks the whole table before changing any state. Each entry must be exactly three non-empty
	/// strings, of length 2, 14 and an even number, joined in that order. Keys are sorted
	/// ascending, so a table keyed 5 and 2 sends key 2's entry first. Then the position and results
	/// reset and the first entry goes out; StoreTagValue carries on the sequence.
	/// </summary>
	internal void LoadTagTable(Dictionary<int, string[]> table)
	{
		if (table == null || table.Count == 0)
		{
			this.StartErrorRequest(ErrorCode.INVALID_DATA, string.Empty);
			return;
		}
		List<string> list = new List<string>();
		int[] array = new int[table.Count];
		table.Keys.CopyTo(array, 0);
		Array.Sort<int>(array);
		for (int i = 0; i < array.Length; i++)
		{
			string[] array2 = table[array[i]];
			if (array2 == null || array2.Length != 3)
			{
				this.StartErrorRequest(ErrorCode.INVALID_DATA, string.Empty);
				return;
			}
			for (int j = 0; j < array2.Length; j++)
			{
				string text = array2[j];
				if (text == null || text.Length == 0)
				{
					this.StartErrorRequest(ErrorCode.INVALID_DATA, string.Empty);
					return;
				}
			}
			if (array2[0].Length != 2)
			{
				this.StartErrorRequest(ErrorCode.INVALID_DATA, string.Empty);
				return;
			}
			if (array2[1].Length != 14)
			{
				this.StartErrorRequest(ErrorCode.INVALID_DATA, string.Empty);
				return;
			}
			if (array2[2].Length % 2 != 0)
			{
				this.StartErrorRequest(ErrorCode.INVALID_DATA, string.Empty);
				return;
			}
			list.Add(array2[0] + array2[1] + array2[2]);
		}
		this.tagPosition = 0;
		this.tagIndices = new int[list.Count];
		for (int k = 0; k < array.Length; k++)
		{
			this.tagIndices[k] = array[k];
		}
		this.tagPayloads = new string[list.Count];
		for (int l = 0; l < list.Count; l++)
		{
			this.tagPayloads[l] = list[l];
		}
		this.tagResults = new Dictionary<int, string>();
		this.SendCurrentTag();
	}
	/// <summary>
	/// Both directions send command 44 with 16; only the local autoMode flag differs, and it
	/// changes even when the send fails.
	/// </summary>
	internal void DisableAutoMode()
	{
		this.frameSequencer.Reset();
		bool sent = this.SendFrame(new OutgoingFrame(44, new byte[]
		{
			16
		}));
		this.autoMode = false;
		if (!sent)
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	internal void EnableAutoMode()
	{
		this.frameSequencer.Reset();
		bool sent = this.SendFrame(new OutgoingFrame(44, new byte[]
		{
			16
		}));
		this.autoMode = true;
		if (!sent)
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Command 54: 16 followed by the converted payload.
	/// </summary>
	internal void SendSignedData(string payload)
	{
		this.frameSequencer.Reset();
		MemoryStream memoryStream = new MemoryStream();
		memoryStream.WriteByte(16);
		byte[] payloadBytes = HexConverter.ToBytes(payload);
		memoryStream.Write(payloadBytes, 0, payloadBytes.Length);
		if (!this.SendFrame(new OutgoingFrame(54, memoryStream.ToArray())))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Command 56 with the single byte 16.
	/// </summary>
	internal void SendClearState()
	{
		this.frameSequencer.Reset();
		if (!this.SendFrame(new OutgoingFrame(56, new byte[]
		{
			16
		})))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Command 58 with the same two-byte size prefix and range as SendSizedText, but with no
	/// leading 16 and no change to TextMode.
	/// </summary>
	internal void SendFormattedText(string payload, int size)
	{
		if (size <= 0 || size >= 65536)
		{
			this.StartErrorRequest(ErrorCode.OUT_OF_RANGE, string.Empty);
			return;
		}
		this.frameSequencer.Reset();
		MemoryStream memoryStream = new MemoryStream();
		memoryStream.WriteByte((byte)(size >> 8 & 255));
		memoryStream.WriteByte((byte)(size & 255));
		byte[] payloadBytes = HexConverter.ToBytes(payload);
		memoryStream.Write(payloadBytes, 0, payloadBytes.Length);
		if (!this.SendFrame(new OutgoingFrame(58, memoryStream.ToArray())))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Command 60: 16 followed by the converted payload.
	/// </summary>
	internal void SendRawData(string payload)
	{
		byte[] array = HexConverter.ToBytes(payload);
		MemoryStream memoryStream = new MemoryStream();
		memoryStream.WriteByte(16);
		memoryStream.Write(array, 0, array.Length);
		this.frameSequencer.Reset();
		if (!this.SendFrame(new OutgoingFrame(60, memoryStream.ToArray())))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Command 42 with the single byte 16.
	/// </summary>
	internal void SendMenuReset()
	{
		this.frameSequencer.Reset();
		if (!this.SendFrame(new OutgoingFrame(42, new byte[]
		{
			16
		})))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Accepts one TLV item of at most 480 hex characters, which is 240 bytes. No items reports
	/// NOT_FOUND and more than one is rejected. A tag on the allow list has its value length
	/// checked in hex characters, where 12 means six bytes. Any other tag must fall in DF8400 to
	/// DF847F (14648320 to 14648447), or CAPK_TAG_NOT_ALLOWED is reported. Data that passes goes
	/// out as command 70 after a 16.
	/// </summary>
	internal void SendCardData(string payload)
	{
		if (payload.Length > 480)
		{
			this.StartErrorRequest(ErrorCode.OUT_OF_RANGE, string.Empty);
			return;
		}
		if (payload.Length % 2 != 0)
		{
			this.StartErrorRequest(ErrorCode.INVALID_FORMAT, string.Empty);
			return;
		}
		if (!ValidationHelper.IsHex(payload))
		{
			this.StartErrorRequest(ErrorCode.INVALID_DATA, StringTable.Get(-693131659));
			return;
		}
		Dictionary<string, string> dictionary = TlvParser.ParseTags(payload);
		if (dictionary.Count > 1)
		{
			this.StartErrorRequest(ErrorCode.INVALID_DATA, StringTable.Get(-693131234));
			return;
		}
		if (dictionary.Count == 0)
		{
			this.StartActionRequest(ActionCode.NOT_FOUND);
			return;
		}
		List<string> list = dictionary.Keys.ToList<string>();
		list.Sort();
		foreach (string current in list)
		{
			int num = 0;
			try
			{
				// If the tag is not hex, num stays 0, which lies outside the allowed numeric
				// range.
				num = Convert.ToInt32(current, 16);
			}
			catch (Exception)
			{
				this.StartErrorRequest(ErrorCode.INVALID_DATA, string.Empty);
			}
			if (DictionaryHelper2.Matches(current, StringTable.Get(-693133053)) || DictionaryHelper2.Matches(current, StringTable.Get(-693133034)) || DictionaryHelper2.Matches(current, StringTable.Get(-693132563)) || DictionaryHelper2.Matches(current, StringTable.Get(-693132576)) || DictionaryHelper2.Matches(current, StringTable.Get(-693132553)) || DictionaryHelper2.Matches(current, StringTable.Get(-693132598)) || DictionaryHelper2.Matches(current, StringTable.Get(-693132607)) || DictionaryHelper2.Matches(current, TagCodes.ConfigTagA) || DictionaryHelper2.Matches(current, StringTable.Get(-693132588)) || DictionaryHelper2.Matches(current, StringTable.Get(-693132631)) || DictionaryHelper2.Matches(current, StringTable.Get(-693132614)) || DictionaryHelper2.Matches(current, StringTable.Get(-693132657)) || DictionaryHelper2.Matches(current, StringTable.Get(-693132672)) || DictionaryHelper2.Matches(current, StringTable.Get(-693132651)) || DictionaryHelper2.Matches(current, TagCodes.ConfigTagB) || DictionaryHelper2.Matches(current, TagCodes.ConfigTagC) || DictionaryHelper2.Matches(current, TagCodes.ConfigTagD) || DictionaryHelper2.Matches(current, StringTable.Get(-693132688)) || DictionaryHelper2.Matches(current, StringTable.Get(-693132731)) || DictionaryHelper2.Matches(current, StringTable.Get(-693132714)) || DictionaryHelper2.Matches(current, StringTable.Get(-693132757)))
			{
				string text = DictionaryHelper2.Get(dictionary, current);
				if (current.Equals(StringTable.Get(-693133053), StringComparison.OrdinalIgnoreCase))
				{
					if (text.Length != 12)
					{
						this.StartErrorRequest(ErrorCode.INVALID_DATA, StringTable.Get(-693130771));
						return;
					}
				}
				else if (current.Equals(StringTable.Get(-693133034), StringComparison.OrdinalIgnoreCase))
				{
					if (text.Length != 4)
					{
						this.StartErrorRequest(ErrorCode.INVALID_DATA, StringTable.Get(-693130816));
						return;
					}
				}
				else if (current.Equals(StringTable.Get(-693132563), StringComparison.OrdinalIgnoreCase))
				{
					if (text.Length != 4)
					{
						this.StartErrorRequest(ErrorCode.INVALID_DATA, StringTable.Get(-693130825));
						return;
					}
				}
				else if (current.Equals(StringTable.Get(-693132576), StringComparison.OrdinalIgnoreCase))
				{
					if (text.Length != 2)
					{
						this.StartErrorRequest(ErrorCode.INVALID_DATA, StringTable.Get(-693130902));
						return;
					}
				}
				else if (current.Equals(StringTable.Get(-693132553), StringComparison.OrdinalIgnoreCase))
				{
				}
				else if (current.Equals(StringTable.Get(-693132598), StringComparison.OrdinalIgnoreCase))
				{
					if (text.Length != 30)
					{
						this.StartErrorRequest(ErrorCode.INVALID_DATA, StringTable.Get(-693130943));
						return;
					}
				}
				else if (current.Equals(StringTable.Get(-693132607), StringComparison.OrdinalIgnoreCase))
				{
					if (text.Length != 16)
					{
						this.StartErrorRequest(ErrorCode.INVALID_DATA, StringTable.Get(-693130955));
						return;
					}
				}
				else if (current.Equals(TagCodes.ConfigTagB, StringComparison.OrdinalIgnoreCase))
				{
					if (text.Length != 2)
					{
						this.StartErrorRequest(ErrorCode.INVALID_DATA, StringTable.Get(-693130520));
						return;
					}
				}
				else if (current.Equals(TagCodes.ConfigTagC, StringComparison.OrdinalIgnoreCase))
				{
					if (text.Length != 2 && text.Length != 8)
					{
						this.StartErrorRequest(ErrorCode.INVALID_DATA, StringTable.Get(-693130531));
						return;
					}
				}
				else if (current.Equals(TagCodes.ConfigTagD, StringComparison.OrdinalIgnoreCase) && text.Length != 2)
				{
					this.StartErrorRequest(ErrorCode.INVALID_DATA, StringTable.Get(-693130613));
					return;
				}
			}
			else if (num < 14648320 || num > 14648447)
			{
				this.StartActionRequest(ActionCode.CAPK_TAG_NOT_ALLOWED);
				return;
			}
		}
		byte[] array;
		try
		{
			array = HexConverter.ToBytes(payload);
		}
		catch
		{
			this.StartErrorRequest(ErrorCode.INVALID_FORMAT, string.Empty);
			return;
		}
		this.frameSequencer.Reset();
		MemoryStream memoryStream = new MemoryStream();
		memoryStream.WriteByte(16);
		memoryStream.Write(array, 0, array.Length);
		if (!this.SendFrame(new OutgoingFrame(70, memoryStream.ToArray())))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Takes a bare tag with no value. It applies the same allow list as SendCardData plus two more
	/// entries, with the same DF8400 to DF847F fallback range. Accepted tags go out as command 72
	/// after a 16, and rejections use StartActionTextRequest with empty text.
	/// </summary>
	internal void SendCardTrack(string tag)
	{
		if (tag.Length == 0 || tag.Length % 2 != 0)
		{
			this.StartErrorRequest(ErrorCode.INVALID_FORMAT, string.Empty);
			return;
		}
		if (!ValidationHelper.IsHex(tag))
		{
			this.StartErrorRequest(ErrorCode.INVALID_DATA, StringTable.Get(-693131659));
			return;
		}
		List<string> list = ValidationHelper.ListTags(tag);
		if (list.Count > 1)
		{
			this.StartErrorRequest(ErrorCode.INVALID_DATA, StringTable.Get(-693133001));
			return;
		}
		if (list.Count == 0)
		{
			this.StartActionTextRequest(ActionCode.NOT_FOUND, string.Empty);
			return;
		}
		int num = 0;
		try
		{
			// The whole tag is parsed as hex for the range test; num stays 0 if parsing fails.
			num = Convert.ToInt32(tag, 16);
		}
		catch (Exception)
		{
			this.StartErrorRequest(ErrorCode.INVALID_DATA, string.Empty);
		}
		if (!DictionaryHelper2.Matches(tag, StringTable.Get(-693133053)) && !DictionaryHelper2.Matches(tag, StringTable.Get(-693133034)) && !DictionaryHelper2.Matches(tag, StringTable.Get(-693132563)) && !DictionaryHelper2.Matches(tag, StringTable.Get(-693132576)) && !DictionaryHelper2.Matches(tag, StringTable.Get(-693132553)) && !DictionaryHelper2.Matches(tag, StringTable.Get(-693132598)) && !DictionaryHelper2.Matches(tag, StringTable.Get(-693132607)) && !DictionaryHelper2.Matches(tag, TagCodes.ConfigTagA) && !DictionaryHelper2.Matches(tag, StringTable.Get(-693132588)) && !DictionaryHelper2.Matches(tag, StringTable.Get(-693132631)) && !DictionaryHelper2.Matches(tag, StringTable.Get(-693132614)) && !DictionaryHelper2.Matches(tag, StringTable.Get(-693132657)) && !DictionaryHelper2.Matches(tag, StringTable.Get(-693132672)) && !DictionaryHelper2.Matches(tag, StringTable.Get(-693132651)) && !DictionaryHelper2.Matches(tag, StringTable.Get(-693132698)) && !DictionaryHelper2.Matches(tag, StringTable.Get(-693132675)) && !DictionaryHelper2.Matches(tag, TagCodes.ConfigTagB) && !DictionaryHelper2.Matches(tag, TagCodes.ConfigTagC) && !DictionaryHelper2.Matches(tag, TagCodes.ConfigTagD) && !DictionaryHelper2.Matches(tag, StringTable.Get(-693132688)) && !DictionaryHelper2.Matches(tag, StringTable.Get(-693132731)) && !DictionaryHelper2.Matches(tag, StringTable.Get(-693132714)) && !DictionaryHelper2.Matches(tag, StringTable.Get(-693132757)) && (num < 14648320 || num > 14648447))
		{
			this.StartActionTextRequest(ActionCode.CAPK_TAG_NOT_ALLOWED, string.Empty);
			return;
		}
		byte[] array;
		try
		{
			array = HexConverter.ToBytes(tag);
		}
		catch
		{
			this.StartErrorRequest(ErrorCode.INVALID_DATA, string.Empty);
			return;
		}
		MemoryStream memoryStream = new MemoryStream();
		memoryStream.WriteByte(16);
		memoryStream.Write(array, 0, array.Length);
		this.frameSequencer.Reset();
		if (!this.SendFrame(new OutgoingFrame(72, memoryStream.ToArray())))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
		}
	}
	/// <summary>
	/// Same command 8 frame as SendAbortCommand, but the queue is flushed after a successful send.
	/// After a failed send nothing is flushed.
	/// </summary>
	internal void SendSetupCommand()
	{
		this.frameSequencer.Reset();
		if (!this.SendFrame(new OutgoingFrame(8, new byte[]
		{
			16
		})))
		{
			this.StartErrorRequest(ErrorCode.GENERAL_CODE_FAILURE, string.Empty);
			return;
		}
		this.commandQueue.Flush();
	}
	/// <summary>
	/// Joins the assembly's major, minor and build numbers with the table separator and adds a
	/// table suffix.
	/// </summary>
	internal string GetVersionString()
	{
		Version version = typeof(CardTerminal).Assembly.GetName().Version;
		return version.Major.ToString() + StringTable.Get(-693123770) + version.Minor.ToString() + StringTable.Get(-693123770) + version.Build.ToString() + StringTable.Get(-693148289);
	}
	/// <summary>
	/// Starts the queue and opens the port before switching to USB, so SendFrame only queues once
	/// both are running.
	/// </summary>
	internal void Activate()
	{
		this.commandQueue.Start();
		this.portLink.Open();
		this.connectionState = ConnectionState2.USB;
	}
	/// <summary>
	/// Stops the queue and closes the port, then sets NONE, which makes SendFrame raise
	/// NOT_CONNECTED.
	/// </summary>
	internal void Deactivate()
	{
		this.commandQueue.Stop();
		this.portLink.Close();
		this.connectionState = ConnectionState2.NONE;
	}
	/// <summary>
	/// From NONE it switches to AUDIO and starts the poller. From USB it reports
	/// NOT_IMPLEMENTED_YET and from AUDIO ALREADY_CONNECTED, both called directly on the caller's
	/// thread rather than on a new thread.
	/// </summary>
	internal void ReportStatus()
	{
		if (this.connectionState == ConnectionState2.NONE)
		{
			this.SetState(ConnectionState2.AUDIO);
			this.statusPoller.Start();
			return;
		}
		if (this.connectionState == ConnectionState2.USB)
		{
			this.GetCallbacks().Notify(ErrorCode.NOT_IMPLEMENTED_YET, string.Empty);
			return;
		}
		if (this.connectionState == ConnectionState2.AUDIO)
		{
			this.GetCallbacks().Notify(ErrorCode.ALREADY_CONNECTED, string.Empty);
		}
	}
	/// <summary>
	/// AUDIO goes back to NONE by a state change alone. USB reports NOT_IMPLEMENTED_YET and NONE
	/// reports NOT_CONNECTED, both called directly on the caller's thread.
	/// </summary>
	internal void ReportRecovery()
	{
		if (this.connectionState == ConnectionState2.AUDIO)
		{
			this.SetState(ConnectionState2.NONE);
			return;
		}
		if (this.connectionState == ConnectionState2.USB)
		{
			this.GetCallbacks().Notify(ErrorCode.NOT_IMPLEMENTED_YET, string.Empty);
			return;
		}
		if (this.connectionState == ConnectionState2.NONE)
		{
			this.GetCallbacks().Notify(ErrorCode.NOT_CONNECTED, string.Empty);
		}
	}
	/// <summary>
	/// Blocks reply handling and empties the queue; the next SendFrame lifts the block.
	/// </summary>
	internal void Suspend()
	{
		this.suspended = true;
		this.commandQueue.Clear();
	}
	/// <summary>
	/// Thin wrapper over TlvParser.Parse, used by StartConditionalRequest to find its one key.
	/// </summary>
	internal static Dictionary<string, string> ParseParameters(string text)
	{
		return TlvParser.Parse(text);
	}
	/// <summary>
	/// Keeps only records whose upper-cased key is on the list, in input order, and rebuilds each
	/// as key, label and description joined together. Unlisted tags are dropped, and no match gives
	/// an empty string.
	/// </summary>
	internal static string FilterSupportedTags(string text)
	{
		string result = string.Empty;
		List<RecordKey> list = TlvParser.ParseRecords(text);
		for (int i = 0; i < list.Count; i++)
		{
			RecordKey record = list[i];
			if (record.Key.ToUpper() == StringTable.Get(-693148304) || record.Key.ToUpper() == StringTable.Get(-693154319) || record.Key.ToUpper() == StringTable.Get(-693148345) || record.Key.ToUpper() == StringTable.Get(-693148326) || record.Key.ToUpper() == StringTable.Get(-693148335) || record.Key.ToUpper() == StringTable.Get(-693148380) || record.Key.ToUpper() == StringTable.Get(-693148355) || record.Key.ToUpper() == StringTable.Get(-693126146) || record.Key.ToUpper() == StringTable.Get(-693126153) || record.Key.ToUpper() == StringTable.Get(-693132563) || record.Key.ToUpper() == StringTable.Get(-693148366) || record.Key.ToUpper() == StringTable.Get(-693133034) || record.Key.ToUpper() == StringTable.Get(-693126198) || record.Key.ToUpper() == StringTable.Get(-693132698) || record.Key.ToUpper() == StringTable.Get(-693148405) || record.Key.ToUpper() == StringTable.Get(-693132675) || record.Key.ToUpper() == StringTable.Get(-693148386) || record.Key.ToUpper() == StringTable.Get(-693148395) || record.Key.ToUpper() == StringTable.Get(-693157081) || record.Key.ToUpper() == StringTable.Get(-693147926) || record.Key.ToUpper() == StringTable.Get(-693147935) || record.Key.ToUpper() == StringTable.Get(-693147914) || record.Key.ToUpper() == StringTable.Get(-693147953) || record.Key.ToUpper() == StringTable.Get(-693156461) || record.Key.ToUpper() == StringTable.Get(-693147964) || record.Key.ToUpper() == StringTable.Get(-693147941))
			{
				result = result + record.Key + record.Label + record.Description;
			}
		}
		return result;
	}
	internal ConnectionState2 GetState()
	{
		return this.connectionState;
	}
	/// <summary>
	/// These parameterless bodies are the thread entry points for the Start methods that have no
	/// arguments to carry.
	/// </summary>
	private void RunCut()
	{
		this.GetCallbacks().Cut(false, string.Empty);
	}
	private void RunNotify()
	{
		this.GetCallbacks().Notify();
	}
	private void RunFeed()
	{
		this.GetCallbacks().Feed();
	}
	/// <summary>
	/// Unlike its neighbours, this sends a frame instead of calling a callback, so StartEchoOn
	/// sends the echo command from a new thread.
	/// </summary>
	private void RunEcho()
	{
		this.SendEchoState(true);
	}
	private void RunEject()
	{
		this.GetCallbacks().Eject();
	}
	private void RunAlign()
	{
		this.GetCallbacks().Align();
	}
	private void RunUnderline()
	{
		this.GetCallbacks().Underline();
	}
	private void RunReverse()
	{
		this.GetCallbacks().Reverse();
	}
	private sealed partial class ErrorNotice
	{
		/// <summary>
		/// Fields handed from StartErrorRequest to the thread that reports the error.
		/// </summary>
		public ErrorCode Error;
		public string Detail;
		public CardTerminal Terminal;
	}
	/// <summary>
	/// Holder for StartMapRequest; Run passes the map to the callbacks' Notify.
	/// </summary>
	private sealed class MapNotifier
	{
		public Dictionary<string, string> Values;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Notify(this.Values);
		}
	}
	private sealed class StatusNotifier
	{
		public ResponseCode Report;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Notify(this.Report);
		}
	}
	private sealed class FlagTextNotifier
	{
		public bool Flag;
		public string Text;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Notify(this.Flag, this.Text);
		}
	}
	/// <summary>
	/// Started by StartToggleRequest; the bool goes to the Eject overload.
	/// </summary>
	private sealed class ToggleNotifier
	{
		public bool Enabled;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Eject(this.Enabled);
		}
	}
	private sealed class ObjectMapNotifier
	{
		public Dictionary<string, object> Values;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Notify(this.Values);
		}
	}
	private sealed class ModeNotifier
	{
		public FlagSourceA Mode;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Notify(this.Mode);
		}
	}
	private sealed partial class InputWorker
	{
		/// <summary>
		/// Carries the source from StartInputRequest, including PIN_ENTRY_END when HandleMessage
		/// starts it.
		/// </summary>
		public CardCheckSource Request;
		public CardTerminal Terminal;
	}
	private sealed class KeyListNotifier
	{
		public List<KeyRecord> Keys;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Notify(this.Keys);
		}
	}
	private sealed class TextNotifier
	{
		public string Text;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Cut(this.Text);
		}
	}
	/// <summary>
	/// Started by StartAmountRequest; Run passes the amount text to Underline.
	/// </summary>
	private sealed class AmountNotifier
	{
		public string Amount;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Underline(this.Amount);
		}
	}
	private sealed class ScreenNotifier
	{
		public BoolSource Item;
		public string Text;
		public int Index;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Notify(this.Item, this.Text, this.Index);
		}
	}
	/// <summary>
	/// Run shows the list whose count StartItemListRequest stored for SendMenuIndex.
	/// </summary>
	private sealed class ItemListWorker
	{
		public List<string> Items;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Notify(this.Items);
		}
	}
	/// <summary>
	/// Started by StartEnableRequest; Run passes the flag to Align.
	/// </summary>
	private sealed class PowerNotifier
	{
		public bool Enabled;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Align(this.Enabled);
		}
	}
	private sealed partial class TransactionWorker
	{
		public PinSource Request;
		/// <summary>
		/// Null when the worker is started through StartTransactionRequest.
		/// </summary>
		public Dictionary<string, string> Values;
		public CardTerminal Terminal;
	}
	private sealed class KeyNotifier
	{
		public KeyRecord Record;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Notify(this.Record);
		}
	}
	private sealed class LabelNotifier
	{
		public string Label;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Eject(this.Label);
		}
	}
	private sealed class IndexedNotifier
	{
		public Dictionary<int, string> Indexed;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Notify(this.Indexed);
		}
	}
	private sealed class ScreenTextNotifier
	{
		public BoolSource Item;
		public string Text;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Notify(this.Item, this.Text);
		}
	}
	private sealed class NameNotifier
	{
		public string Name;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Reverse(this.Name);
		}
	}
	private sealed class BoolNotifier
	{
		public bool Enabled;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Feed(this.Enabled);
		}
	}
	private sealed class FullNotifier
	{
		public bool Flag;
		public string Text;
		public string Code;
		public int Count;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Notify(this.Flag, this.Text, this.Code, this.Count);
		}
	}
	/// <summary>
	/// Reaches the terminal through the wrapped FlagWorker. Run passes the value rewritten in
	/// StartConditionalRequest to Cut with true.
	/// </summary>
	private sealed class ConditionalWorker
	{
		public string Text;
		public FlagWorker Worker;
		internal void Run()
		{
			this.Worker.Terminal.GetCallbacks().Cut(true, this.Text);
		}
	}
	private sealed class ActionNotifier
	{
		public ActionCode Action;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Notify(this.Action);
		}
	}
	private sealed class EventNotifier
	{
		public DisplayCodeAlt Event;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Notify(this.Event);
		}
	}
	private sealed class StringNotifier
	{
		public string Text;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Notify(this.Text);
		}
	}
	private sealed class CodeNotifier
	{
		public string Code;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Align(this.Code);
		}
	}
	/// <summary>
	/// Used directly outside auto mode, where Run passes flag and text to Feed. In auto mode it
	/// only carries the terminal and text for ConditionalWorker.
	/// </summary>
	private sealed class FlagWorker
	{
		public bool Flag;
		public string Text;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Feed(this.Flag, this.Text);
		}
	}
	private sealed class MappedNotifier
	{
		public Dictionary<string, string> Values;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Cut(this.Values);
		}
	}
	/// <summary>
	/// Started by StartTokenRequest; Run passes the token to Bold.
	/// </summary>
	private sealed class TokenNotifier
	{
		public string Token;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Bold(this.Token);
		}
	}
	private sealed class MapCommandNotifier
	{
		public Dictionary<string, string> Values;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Feed(this.Values);
		}
	}
	private sealed class BoolCommandNotifier
	{
		public bool Flag;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Cut(this.Flag);
		}
	}
	private sealed class FlagTextCommandNotifier
	{
		public bool Flag;
		public string Text;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Cut(this.Flag, this.Text);
		}
	}
	private sealed class ActionTextWorker
	{
		public ActionCode Action;
		public string Text;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Notify(this.Action, this.Text);
		}
	}
	/// <summary>
	/// Started by StartResultRequest; Run passes the text to Italic.
	/// </summary>
	private sealed class ResultNotifier
	{
		public string Text;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Italic(this.Text);
		}
	}
	private sealed partial class PrintWorker
	{
		public PrintRequest Request;
		/// <summary>
		/// Empty when the worker is started through StartPrintRequest.
		/// </summary>
		public string Text;
		public CardTerminal Terminal;
	}
	private sealed class StringCommandNotifier
	{
		public string Text;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Feed(this.Text);
		}
	}
	private sealed class TimedNotifier
	{
		public bool Flag;
		public string Text;
		public int Count;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Notify(this.Flag, this.Text, this.Count);
		}
	}
	private sealed class TimedFlagNotifier
	{
		public bool Flag;
		public string Text;
		public int Count;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Feed(this.Flag, this.Text, this.Count);
		}
	}
	private sealed class ActionMapNotifier
	{
		public Dictionary<string, ActionCode> Actions;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Notify(this.Actions);
		}
	}
	/// <summary>
	/// Started by StartLogRequest; Run passes the text to Invert.
	/// </summary>
	private sealed class LogNotifier
	{
		public string Text;
		public CardTerminal Terminal;
		internal void Run()
		{
			this.Terminal.GetCallbacks().Invert(this.Text);
		}
	}
	private sealed partial class FlagOptionsWorker
	{
		/// <summary>
		/// Fields handed from StartFlagWithOptions to its thread.
		/// </summary>
		public bool Flag;
		public Dictionary<string, string> Values;
		public CardTerminal Terminal;
	}
	private sealed partial class BoolWorker
	{
		/// <summary>
		/// Carries the flag from StartFlagRequest, which HandleMessage calls with true after a
		/// command 126 reply.
		/// </summary>
		public bool Flag;
		public CardTerminal Terminal;
	}
	private sealed partial class FlagValueWorker
	{
		/// <summary>
		/// Fields handed from StartFlagWithValues to its thread.
		/// </summary>
		public bool Flag;
		public Dictionary<string, string> Values;
		public CardTerminal Terminal;
	}
}
