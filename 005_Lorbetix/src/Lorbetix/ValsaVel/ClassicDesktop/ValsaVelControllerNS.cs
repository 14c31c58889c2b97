/*
 * Routes payment-device commands from one singleton to one of three backends, chosen per call from
 * static state: terminalController for audio and for USB devices flagged isUsbType2,
 * readerController once isBluetoothStarted is set, and sessionController otherwise. Callers get
 * the instance through getInstance with a listener, then open a link with connectBT, startUsb,
 * StartUsbWithTlv or startAudio before sending commands. Handler objects built in the constructor
 * feed backend events into the Raise methods. Each of those calls the listener on a new thread, so
 * callbacks never run on the caller's thread and their order is not fixed. Static helpers build
 * printer byte commands for bitmaps, barcodes and Unicode text.
 */
using LORBETIX_USB_HID;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Media.Imaging;

namespace Lorbetix.ValsaVel.ClassicDesktop
{
    /// <summary>
    /// Instantiates a new ValsaVelController.
    /// </summary>
	public partial class ValsaVelController
	{
		/// <summary>
		/// Receives every public callback. getInstance overwrites it on each call, so the most
		/// recent caller's listener gets the results, even for commands an earlier caller started.
		/// While it is null, every command that calls hasListener throws.
		/// </summary>
		private ValsaVelControllerListener listener;
		/// <summary>
		/// Optional second listener for internal notices from RaiseError, RaiseSessionError, the
		/// disconnect events and the setting-return methods. Every use checks it for null first, so
		/// leaving it unset only suppresses those notices.
		/// </summary>
		private InternalListener internalListener2;
		/// <summary>
		/// The three backend singletons, fetched in the constructor. Which one serves a command is
		/// decided on each call by IsAudioOrUsbCommand and isBluetoothStarted; that choice is never
		/// stored.
		/// </summary>
		private ReaderController readerController;
		private SessionController sessionController;
		private TerminalController terminalController;

		/// <summary>
		/// Holds the port given to connectBT, which is the same port passed to
		/// sessionController.Connect. The constructor starts it empty.
		/// </summary>
		private string serialPortName;

		/// <summary>
		/// Lazily created singleton, guarded by obj in getInstance. The constructor is private, so
		/// this is the only instance the class makes.
		/// </summary>
		private static ValsaVelController controller = null;
		/// <summary>
		/// Lock used only by getInstance. ProcessPendingOperation and SetCancelFlags lock on the
		/// instance instead, so the two locks never guard the same state.
		/// </summary>
		private static readonly object obj = new object();
		/// <summary>
		/// Current link type, shared through a static field and changed only by SetConnectionMode.
		/// The start methods act only when it is NONE. It returns to NONE through stopAudio, the
		/// USB and Bluetooth disconnect callbacks, and the start-failure errors in RaiseError.
		/// </summary>
		private static ConnectionMode2 connectionType;
		/// <summary>
		/// isBluetoothStarted sends commands to readerController. ProcessPendingOperation sets it;
		/// disconnect callbacks, ResetModeAndDisconnectBt and start-failure errors clear it.
		/// isBluetoothSelected and isAudioStarted are set by SetCancelFlags.
		/// </summary>
		private static bool isBluetoothStarted = false, isBluetoothSelected = false, isAudioStarted = false;
		/// <summary>
		/// Adapters built in the constructor, each holding a reference to this controller. They are
		/// handed to the backends as device, listener, log sink and USB devices. The start methods
		/// register the same objects again before opening a link, so each backend reports back
		/// through them.
		/// </summary>
		private static DeviceEventRelay deviceEventRelay = null;
		private static SessionHandler sessionHandler = null;
		private static UsbEventHandler usbEventHandler = null;
		private static BtConnectionHandler btConnectionHandler = null;
		private static SessionEventHandler sessionEventHandler = null;
		private static UsbDeviceHandler usbDeviceHandler = null;
		/// <summary>
		/// USB session state. StartUsbWithTlv sets Selection for the first device family, and
		/// stopUsb then refuses with a busy error until RaiseUsbConnected sets Connected.
		/// RaiseUsbDisconnected and some start errors in RaiseError set Idle.
		/// </summary>
		private static SessionState _usbState = SessionState.Idle;
		/// <summary>
		/// True when the USB device belongs to the family served by terminalController, which makes
		/// IsAudioOrUsbCommand route USB commands there. It starts true, and startUsb and
		/// StartUsbWithTlv set it from the detected pid/vid pair.
		/// </summary>
		private static bool isUsbType2 = true;
		/// <summary>
		/// Device path from StartUsbWithTlv, or empty after startUsb. When set,
		/// ProcessPendingOperation opens that exact path, and stopUsb picks the device family from
		/// the pid and vid inside it instead of probing the bus again.
		/// </summary>
		private static string usbPath = string.Empty;

		/// <summary>
		/// Only getInstance calls this, and only once. The handlers are built first because each
		/// backend receives one of them straight away. The start methods repeat the backend setters
		/// later, so a mode switch finds the same wiring.
		/// </summary>
		private ValsaVelController()
		{
			Logger.Log("ValsaVelController()");
			deviceEventRelay = new DeviceEventRelay(this);
			sessionHandler = new SessionHandler(this);
			usbEventHandler = new UsbEventHandler(this);
			btConnectionHandler = new BtConnectionHandler(this);
			sessionEventHandler = new SessionEventHandler(this);
			usbDeviceHandler = new UsbDeviceHandler(this);

			readerController = ReaderController.GetInstance();
			readerController.SetDevice(deviceEventRelay);
			readerController.SetBusy(false);
			readerController.SetListener(btConnectionHandler);

			sessionController = SessionController.GetInstance();
			sessionController.SetListener((IWisepadControl)sessionHandler);
			sessionController.SetLogSink((ILogSink)sessionEventHandler);

			terminalController = TerminalController.GetInstance();
			terminalController.SetDevice(usbEventHandler);
			terminalController.SetSecondaryDevice(usbDeviceHandler);

			serialPortName = string.Empty;
		}

		/// <summary>
		/// Returns the current ValsaVelController instance.
		/// </summary>
		/// <returns>The current ValsaVelController</returns>
		/// <param name="listener">ValsaVelControllerListener Event listener</param>
		public static ValsaVelController getInstance(ValsaVelControllerListener listener)
		{
			// The lock makes concurrent first calls share one instance. Every call, not only the
			// first, replaces the listener. A null argument is stored too, after which the
			// commands that call hasListener throw.
			Logger.Log("ValsaVelController.getInstance() listener: " + listener);
			lock (obj)
			{
				if (controller == null)
				{
					controller = new ValsaVelController();
				}
				controller.listener = listener;
				return controller;
			}
		}

		/// <summary>
		/// Gets the internal listener.
		/// </summary>
		public InternalListener internalListener
		{
			// Plain pass-through to internalListener2. Setting it to null turns off the internal
			// notices without affecting the main listener.
			get
			{
				return this.internalListener2;
			}
			set
			{
				this.internalListener2 = value;
			}
		}

		/// <summary>
		/// Hands the link over to readerController at most once per connection: isBluetoothStarted
		/// guards the body and is set at the end. After that, commands route to readerController
		/// unless IsAudioOrUsbCommand claims them first. Bluetooth releases the session and
		/// reconnects the reader on the session's port. USB stops the session's USB link and
		/// reopens the device in the reader. Audio starts the reader's audio session. Runs under
		/// the instance lock, shared with SetCancelFlags.
		/// </summary>
		internal void ProcessPendingOperation()
		{
			lock (this)
			{
				if (isBluetoothStarted == false)
				{
					if (GetRawConnectionMode() == ConnectionMode2.BLUETOOTH)
					{
						sessionController.GetSession().Release();
						readerController.ConnectAccessory(sessionController.GetSession().GetPort());
					}
					else if (GetRawConnectionMode() == ConnectionMode2.USB)
					{
						// The session's USB link is stopped before the reader opens the device,
						// either on the stored usbPath or, when it is empty, through the reader's
						// own detection.
						sessionController.StopUsb();
						if (!usbPath.Equals(string.Empty))
							readerController.StartUsbConnection(usbPath);
						else
							readerController.StartUsbConnection();
					}
					else if (GetRawConnectionMode() == ConnectionMode2.AUDIO)
					{
						readerController.StartAudioSession();
					}

					// Set even when no branch matched, for example in NONE, SERIAL or
					// BLUETOOTH_BLE. A second call then does nothing until a disconnect or start
					// failure clears the flag.
					isBluetoothStarted = true;
				}
			}
		}

        /// <summary>
        /// Throws instead of returning false. With no listener set, the guard in each public
        /// command surfaces as a NullReferenceException to the caller rather than a quiet return.
        /// </summary>
        private bool hasListener()
        {
            if (listener == null) { throw new System.NullReferenceException("ValsaVelController.listener is null"); }
            return true;
        }

		/// <summary>
		/// Writes the static field without a lock. Callback threads in RaiseBtDisconnected and
		/// RaiseUsbDisconnected, and RaiseError on the calling thread, also write it, so the last
		/// writer wins.
		/// </summary>
		internal void SetConnectionMode(ConnectionMode2 connectionType)
		{
			ValsaVelController.connectionType = connectionType;
		}

		/// <summary>
		/// Every routing decision in this class reads the mode through here, apart from stopAudio,
		/// which reads the field directly.
		/// </summary>
		internal ConnectionMode2 GetRawConnectionMode()
		{
			return ValsaVelController.connectionType;
		}

		/// <summary>
		/// Written by StartUsbWithTlv, RaiseUsbConnected, RaiseUsbDisconnected and RaiseError; in
		/// this class only stopUsb reads it.
		/// </summary>
		internal void SetSessionState(SessionState state)
		{
			_usbState = state;
		}

		internal SessionState GetSessionState()
		{
			return _usbState;
		}

        /// <summary>
        /// Gets the ConnectionMode.
        /// </summary>
        /// <returns>The ConnectionMode</returns>
        public ConnectionMode getConnectionMode()
		{
			// Maps the internal mode to the public enum. Both Bluetooth kinds report BLUETOOTH, so
			// BLUETOOTH_BLE returns ConnectionMode.BLUETOOTH. Any value outside the listed cases
			// reports NONE.
			ConnectionMode cm = ConnectionMode.NONE;
			if (GetRawConnectionMode() == ConnectionMode2.AUDIO)
			{
				cm = ConnectionMode.AUDIO;
			}
			else if (GetRawConnectionMode() == ConnectionMode2.BLUETOOTH)
			{
				cm = ConnectionMode.BLUETOOTH;
			}
			else if (GetRawConnectionMode() == ConnectionMode2.BLUETOOTH_BLE)
			{
				cm = ConnectionMode.BLUETOOTH;
			}
			else if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
				cm = ConnectionMode.NONE;
			}
			else if (GetRawConnectionMode() == ConnectionMode2.SERIAL)
			{
				cm = ConnectionMode.SERIAL;
			}
			else if (GetRawConnectionMode() == ConnectionMode2.USB)
			{
				cm = ConnectionMode.USB;
			}
			else
			{
				cm = ConnectionMode.NONE;
			}
			return cm;
		}

		/// <summary>
		/// True only for BLUETOOTH or USB; BLUETOOTH_BLE, AUDIO, SERIAL and NONE all give false.
		/// </summary>
		internal bool IsConnectedOrUsb()
		{
			return GetRawConnectionMode() == ConnectionMode2.BLUETOOTH || GetRawConnectionMode() == ConnectionMode2.USB;
		}

		/// <summary>
		/// Decides whether a command goes to terminalController. Audio always does; USB does only
		/// when isUsbType2 is set. For example, a USB link opened on the first device family
		/// (isUsbType2 false) returns false, and the caller then chooses readerController or
		/// sessionController from isBluetoothStarted.
		/// </summary>
		internal bool IsAudioOrUsbCommand()
		{
			if (GetRawConnectionMode() == ConnectionMode2.AUDIO)
				return true;
			if (GetRawConnectionMode() == ConnectionMode2.USB && isUsbType2)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Sets the debug log enabled.
		/// FOR DEBUG USE ONLY.
		/// </summary>
		/// <param name="isEnabled">true to enable debug log</param>
		public static void setDebugLogEnabled(bool isEnabled)
		{
			Logger.Log(isEnabled);
			LogSettings.SetEnabled(isEnabled);
		}

		/// <summary>
		/// Gets the API version.
		/// </summary>
		/// <returns>the API version</returns>
		public static string getApiVersion()
		{
			// Builds major.minor.build from this assembly's version. The revision part is dropped,
			// so four version parts become three joined by dots.
			Version version = typeof(ValsaVelController).Assembly.GetName().Version;
			string v = version.Major.ToString() + "." + version.Minor.ToString() + "." + version.Build.ToString();
			Logger.Log("ValsaVelController.getApiVersion() " + v);
			return v;
		}

		/// <summary>
		/// Decodes the TLV.
		/// </summary>
		/// <returns>The decoded TLV object</returns>
		/// <param name="tlv">TLV input</param>
		public static Dictionary<string, string> decodeTlv(string tlv)
		{
			// Pass-through to ReaderController.ParseKeyValues; the input is logged in full before
			// parsing.
			Logger.Log("ValsaVelController.decodeTlv() " + tlv);
			return ReaderController.ParseKeyValues(tlv);
		}

		/// <summary>
		/// Encodes the TLV.
		/// </summary>
		/// <returns>The encoded TLV</returns>
		/// <param name="data">TLV input in object form</param>
		public static string encodeTlv(Dictionary<string, string> data)
		{
			// Pass-through to ReaderController.BuildSignedPayload after the dictionary is logged
			// as text.
			Logger.Log("ValsaVelController.encodeTlv() " + DictionaryHelper3.ToText(data));
			return ReaderController.BuildSignedPayload(data);
		}

		/// <summary>
		/// Gets the image command for sending to WisePad.
		/// </summary>
		public static byte[] getImageCommand(BitmapImage bitmap, int threshold)
		{
			// Converts the bitmap to 1-bit pixels, encodes it two ways (run-length rows and 8-row
			// vertical bands) and returns the shorter byte array. A bitmap wider than 384 pixels
			// returns null before any work; height has no limit here. A pixel is black when it is
			// opaque enough and its three-channel average is below threshold, otherwise white.
			Logger.Log("ValsaVelController.getImageCommand() threshold=" + threshold);

			if (bitmap.PixelWidth > 384)
			{
				return null;
			}
			int pbCount = 0;
			int pbColorMarker = 0;
			byte[] bwBuffer;
			int x;
			byte[] buffer;
			MemoryStream buf = new MemoryStream();
			// The source pixels are copied with a stride of four bytes per pixel into a Pbgra32
			// bitmap. The loops below index that layout as i * 4.
			WriteableBitmap wb = new WriteableBitmap(bitmap.PixelWidth, bitmap.PixelHeight, bitmap.DpiX, bitmap.DpiY, System.Windows.Media.PixelFormats.Pbgra32, bitmap.Palette);
			int w = wb.PixelWidth;
			int h = wb.PixelHeight;
			// One entry per pixel in row-major order: index i is row i / width, column i % width.
			// A 1 means black and a 0 means white. The band encoder reads this array again after
			// the first loop.
			byte[] bwdata = new byte[w * h];
			int stride = bitmap.PixelWidth * 4;
			byte[] pixels = new byte[bitmap.PixelHeight * stride];
			bitmap.CopyPixels(pixels, stride, 0);
			wb.WritePixels(new System.Windows.Int32Rect(0, 0, bitmap.PixelWidth, bitmap.PixelHeight), pixels, stride, 0);

			int pixelWidth = wb.PixelWidth;
			// Pbgra32 has 32 bits per pixel, so this stride equals the one used for the copy
			// above.
			int bytesPerPixel = (wb.Format.BitsPerPixel / 8);
			stride = pixelWidth * bytesPerPixel;
			int data_length = stride * h;
			byte[] data = new byte[data_length];
			wb.CopyPixels(data, stride, 0);

			// First encoding. Each row is a header, then run lengths that alternate white, black,
			// white and so on, always starting with white, then byte 10. For width 4 and pixels
			// white, white, black, white, the row is the header bytes from hex "71", then 04 00,
			// then 02 01 01, then 0A.
			for (int i = 0; i < bwdata.Length; i++)
			{
				// Start of a row: write the header with the width as a little-endian 16-bit value,
				// so a width of 384 gives 80 01.
				if (i % bitmap.PixelWidth == 0)
				{
					buffer = ConvertHelper.ToByteArrayFromHex("71");
					buf.Write(buffer, 0, buffer.Length);
					buf.WriteByte((byte)bitmap.PixelWidth); // WisePad only accepts 384 width bitmap
					buf.WriteByte((byte)(bitmap.PixelWidth >> 8));
				}

				// Pbgra32 stores blue, green, red, alpha in that order, so r holds blue and b
				// holds red. Only their average is used, so the order has no effect. The colour
				// channels are premultiplied by alpha, so a partly transparent pixel reads darker
				// than its colour.
				int r = data[i * 4];
				int g = data[i * 4 + 1];
				int b = data[i * 4 + 2];

				int a = data[i * 4 + 3];
				// Pixels with alpha below 50 count as white whatever their colour, so a
				// transparent background prints blank.
				if (a < 50) // consider as white
				{
					bwdata[i] = (byte)0;
					// Same colour as the current run: extend it. A run longer than 255 is split by
					// writing 255 and then 0, an empty run of the other colour, which keeps the
					// alternation intact. 300 white pixels therefore become 255, 0, 45.
					if (pbColorMarker == 0)
					{
						pbCount = pbCount + 1;
						if (pbCount > 255)
						{
							buf.WriteByte((byte)255);
							buf.WriteByte((byte)0);
							pbCount = pbCount - 255;
						}
					}
					else
					{
						// Colour change: write the finished run and start the new one at 1. If a
						// row begins with black, pbCount is still 0 here, so an empty white run 00
						// comes first and every row still starts with white.
						pbColorMarker = 0;
						buf.WriteByte((byte)pbCount);
						pbCount = 0;
						pbCount = pbCount + 1;
					}
				}
				else if (!(((r + g + b) / 3) < threshold))
				{
					bwdata[i] = (byte)0;
					if (pbColorMarker == 0)
					{
						pbCount = pbCount + 1;
						if (pbCount > 255)
						{
							buf.WriteByte((byte)255);
							buf.WriteByte((byte)0);
							pbCount = pbCount - 255;
						}

					}
					else
					{
						pbColorMarker = 0;
						buf.WriteByte((byte)pbCount);
						pbCount = 0;
						pbCount = pbCount + 1;
					}
				}
				else
				{
					// Remaining case, an opaque dark pixel: stored as 1 and counted into a black
					// run.
					bwdata[i] = (byte)1;
					if (pbColorMarker == 1)
					{
						pbCount = pbCount + 1;
						if (pbCount > 255)
						{
							buf.WriteByte((byte)255);
							buf.WriteByte((byte)0);
							pbCount = pbCount - 255;
						}
					}
					else
					{
						pbColorMarker = 1;
						buf.WriteByte((byte)pbCount);
						pbCount = 0;
						pbCount = pbCount + 1;
					}
				}
				// At the last pixel of a row the pending run is flushed and the row is terminated
				// with byte 10. pbColorMarker goes back to white, so the next row's runs start
				// with white like every row.
				if (i % bitmap.PixelWidth == bitmap.PixelWidth - 1)
				{
					if (pbCount > 0)
					{
						buf.WriteByte((byte)pbCount);
						pbCount = 0;
					}
					pbColorMarker = 0;
					buf.WriteByte((byte)10);
				}
			}
			// The run-length form is complete here; its length is compared with the band form at
			// the end.
			bwBuffer = buf.ToArray();

			x = 0;
			int y = 0;
			int z = 0;
			// Second encoding: one byte per column for each band of 8 rows, so width * ceil(height
			// / 8) bytes. A height of 20 gives 3 bands; the last band holds rows 16 to 19 in bits
			// 7 to 4 and leaves bits 3 to 0 at zero.
			byte[] bwbytearray = new byte[bitmap.PixelWidth * (int)Math.Ceiling((double)bitmap.PixelHeight / 8)];
			for (x = 0; x < bitmap.PixelWidth; x++)
			{
				for (y = 0; y < Math.Ceiling((double)bitmap.PixelHeight / 8); y++)
				{
					for (z = 0; z < 8; z++)
					{
						// The guard skips rows past the bottom edge. Within a byte, the band's top
						// row goes to bit 7 and its eighth row to bit 0.
						if (y * 8 + z < bitmap.PixelHeight)
						    bwbytearray[x + y * bitmap.PixelWidth] |= (byte)(bwdata[x + (y * 8 + z) * bitmap.PixelWidth] << (7 - z));
                    }
				}
			}

			buf = new MemoryStream();
			// Each band is written with the same header as the run-length rows, then width bytes,
			// then byte 10. The array length divided by width is the number of bands.
			for (int j = 0; j < (bwbytearray.Length) / bitmap.PixelWidth; j++)
			{
				buffer = ConvertHelper.ToByteArrayFromHex("71");
				buf.Write(buffer, 0, buffer.Length);
				buf.WriteByte((byte)bitmap.PixelWidth); // WisePad only accepts 384 width bitmap
				buf.WriteByte((byte)(bitmap.PixelWidth >> 8));
				buffer = new byte[bitmap.PixelWidth];
				Array.Copy(bwbytearray, j * bitmap.PixelWidth, buffer, 0, buffer.Length);
				buf.Write(buffer, 0, buffer.Length);
				buf.WriteByte((byte)10);
			}
			byte[] mBuffer = buf.ToArray();

			// The shorter form wins, and on equal length the band form is returned. Flat images
			// with long runs favour the run-length form; busy ones favour the bands.
			if (bwBuffer.Length < mBuffer.Length)
				return bwBuffer;
			else
				return mBuffer;
		}

		/// <summary>
		/// Gets the barcode command for sending to WisePad.
		/// </summary>
		public static byte[] getBarcodeCommand(Dictionary<string, string> barcodeData)
		{
			// Builds a barcode print command from three dictionary entries: data, height and type.
			// It returns null on a null entry, empty data, a height that is not an int, an unknown
			// type, a character missing from the chosen table, or a pattern longer than 384
			// modules. A missing key is not caught: the dictionary indexer throws
			// KeyNotFoundException.
			Logger.Log("ValsaVelController.getBarcodeCommand() " + DictionaryHelper3.ToText(barcodeData));
			string binaryCode;
			string data = barcodeData[StringTable.dlq(-693123547)];
			string sBarcodeHeight = barcodeData[StringTable.dlq(-693123571)];
			String barcodeType = barcodeData[StringTable.dlq(-693123559)];
			if ((data == null) || (sBarcodeHeight == null) || (barcodeType == null)) return null;
			if (data == string.Empty) return null;
			int barcodeHeight = 0;
			try
			{
				// Any parse failure, such as letters or a value beyond int range, returns null.
				// The parsed height is later written as one byte, so only its low 8 bits reach the
				// command.
				barcodeHeight = int.Parse(sBarcodeHeight);
			}
			catch (Exception) { return null; }
			binaryCode = string.Empty;
			// The type string is compared by exact, case-sensitive equality with two table
			// entries, one for each of the Code 39 and Code 128 tables used below.
			if (barcodeType == StringTable.dlq(-693123097))
			{
				// Code 39 path: a start pattern, then each character's pattern followed by one 0
				// module as the gap, then the stop pattern. Each character is looked up as a value
				// in Code39Values, and that value selects its bit string in Code39Patterns.
				binaryCode = StringTable.dlq(-693123076);
				for (var i = 0; i < data.Length; i++)
				{
					var c = data[i];
					if (BarcodeTables.Code39Values.ContainsKey(c) == false)
					{
						return null;
					}
					else
					{
						var charValue = BarcodeTables.Code39Values[c];
						var charBinCode = BarcodeTables.Code39Patterns[charValue];
						binaryCode = binaryCode + charBinCode + "0";
					}
				}
				binaryCode = binaryCode + StringTable.dlq(-693123136);
				// _createBarcode scales the pattern to 384 / length; a longer pattern would give a
				// scale of 0, so it is refused here.
				if (binaryCode.Length > 384) { return null; }
				return _createBarcode(binaryCode, barcodeHeight);
			}
			else if (barcodeType == StringTable.dlq(-693123153))
			{
				binaryCode = StringTable.dlq(-693123163);
				// Code 128 path: the checksum starts at 104 and adds each character's value times
				// its 1-based position. The remainder modulo 103 selects the pattern appended
				// before the stop pattern. If the table gives 33 and 34 for a two-character input,
				// the sum is 104 + 33 + 68 = 205 and the checksum index is 102.
				var checksum = 104;
				for (var i = 0; i < data.Length; i++)
				{
					var c = data[i];
					if (BarcodeTables.Code128Values.ContainsKey(c) == false)
					{
						return null;
					}
					else
					{
						var charValue = BarcodeTables.Code128Values[c];
						var charBinCode = BarcodeTables.Code128Patterns[charValue];
						binaryCode = binaryCode + charBinCode;
						checksum = checksum + charValue * (i + 1);
					}
				}
				checksum = checksum % 103;
				binaryCode = binaryCode + BarcodeTables.Code128Patterns[checksum];
				binaryCode = binaryCode + StringTable.dlq(-693123149);
				if (binaryCode.Length > 384) { return null; }
				return _createBarcode(binaryCode, barcodeHeight);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Scales the module string toward 384 bits, pads it to whole bytes and packs it behind a
		/// header. With 100 modules the scale is 3, giving 300 bits, padded to 304. The header is
		/// three bytes from the hex "72" buffer, the height byte, then 304 as 30 01, followed by 38
		/// data bytes.
		/// </summary>
		private static byte[] _createBarcode(String binaryCode, int barcodeHeight)
		{
			var ms = new MemoryStream();
			var tempCode = string.Empty;
			// Integer division, so leftover width goes unused: 150 modules give scale 2 and 300
			// bits, not 384.
			var scale = 384 / binaryCode.Length;
			for (var i = 0; i < binaryCode.Length; i++)
			{
				for (var j = 0; j < scale; j++)
				{
					tempCode = tempCode + binaryCode[i].ToString();
				}
			}
			binaryCode = tempCode;
			// padRight to make last byte completed
			for (; (binaryCode.Length % 8) != 0; binaryCode += "0") ;
			ms.Write(ConvertHelper.ToByteArrayFromHex("72"), 0, 3);
			ms.WriteByte((byte)barcodeHeight);
			// The header carries the bit count, not the byte count, as a little-endian 16-bit
			// value.
			ms.WriteByte((byte)binaryCode.Length);
			ms.WriteByte((byte)(binaryCode.Length >> 8));
			for (var i = 0; i < binaryCode.Length; i += 8)
			{
				// Each group of eight module characters is read as a base-2 byte, with the first
				// module in the high bit, so "11100100" becomes 0xE4.
				ms.WriteByte(Convert.ToByte(binaryCode.Substring(i, 8), 2));
			}
			return ms.ToArray();
		}

		/// <summary>
		/// Gets the unicode command for sending to WisePad.
		/// </summary>
		public static byte[] getUnicodeCommand(string data)
		{
			Logger.Log("ValsaVelController.getBarcodeCommand() data" + data);
			data = TextHelper.bsu(data);
			int i;
			string tmpData = _convert(data);
			string outputData = string.Empty;
			for (i = 0; i < tmpData.Length; i++)
			{
				// An escape contributes its four hex digits unchanged, and the index skips the
				// five characters after the backslash. Any other character contributes its low
				// byte as two hex digits with 00 in front, so every character ends up as four
				// digits.
				if (i + 1 < tmpData.Length && tmpData[i] == '\\' && tmpData[i + 1] == 'u')
				{
					outputData += tmpData.Substring(i + 2, (i + 6) - (i + 2));
					i = i + 5;
				}
				else
				{
					string s = ConvertHelper.ToHexString((byte)(tmpData[i] & 0xFF));
					if (s.Length == 2)
						s = "00" + s;
					outputData += s;
				}
			}

			// Each character yields four hex digits, so the byte count is half the digit count.
			// For "A€", if bsu leaves it unchanged, the digits are 0041 and 20AC and the count is
			// 4, written 04 00. The result is the bytes of 8C020400004120AC.
			int data_length = outputData.Length / 2;
			byte b2 = (byte)((data_length) & 0xff);
			byte b3 = (byte)((data_length >> 8) & 0xff);
			string len = ConvertHelper.ToHexString(b2) + ConvertHelper.ToHexString(b3);

			return ConvertHelper.ToByteArrayFromHex("8C02" + len + outputData);
		}

		private static string _convert(string str)
		{
			StringBuilder sb = new StringBuilder();
			string sTemp = str;

			for (int i = 0; i < sTemp.Length; i++)
			{
				char c = sTemp[i];
				if ((int)c > 127)
				{
					string UMask = "\\u";
					string UStr = string.Concat(UMask, ((int)c).ToString("X4"));
					sb.Append(UStr);
				}
				else
				{
					sb.Append(c);
				}
			}
			return sb.ToString();
		}

		/// <summary>
		/// Each flag is set only when its argument is true, under the instance lock; this class
		/// never clears them.
		/// </summary>
		internal void SetCancelFlags(bool isAudio, bool isBluetooth)
		{
			lock (this)
			{
				if (isAudio)
				{
					isAudioStarted = true;
				}
				if (isBluetooth)
				{
					isBluetoothSelected = true;
				}
			}
		}

		/// <summary>
		/// Setups the Bluetooth.
		/// FOR INTERNAL USE ONLY.
		/// </summary>
		/// <param name="portName"></param>
		public void connectBT(string portName)
		{
			// Opens a Bluetooth link through sessionController on the given port, and only from
			// NONE. Any other mode raises INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE, naming the
			// current mode, and leaves the link as it is. The outcome arrives later through the
			// handlers, not as a return value.
			Logger.Log("ValsaVelController.connectBT() portName: " + portName);
			if (!hasListener()) { return; }
			if (portName == null || portName.Equals(string.Empty))
			{
				this.RaiseError(Error.INPUT_INVALID, "portName is empty");
			}
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
				// Registers the constructor's handlers on readerController and sessionController
				// again before connecting. The mode is set before Connect, so events arriving
				// during the connect already see BLUETOOTH, and a second connectBT is refused.
				readerController.SetDevice(deviceEventRelay);
				sessionController.SetListener((IWisepadControl)sessionHandler);
				readerController.SetListener(btConnectionHandler);
				sessionController.SetLogSink((ILogSink)sessionEventHandler);

				SetConnectionMode(ConnectionMode2.BLUETOOTH);
				serialPortName = portName;
				sessionController.Connect(portName);
			}
			else if (GetRawConnectionMode() == ConnectionMode2.AUDIO)
			{
                this.RaiseError(Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE, "Unable to change connection mode from AUDIO to BLUETOOTH");
			}
			else if (GetRawConnectionMode() == ConnectionMode2.BLUETOOTH)
			{
                this.RaiseError(Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE, "Unable to change connection mode from BLUETOOTH to BLUETOOTH");
			}
			else if (GetRawConnectionMode() == ConnectionMode2.BLUETOOTH_BLE)
			{
                this.RaiseError(Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE, "Unable to change connection mode from BLUETOOTH_BLE to BLUETOOTH");
            }
			else if (GetRawConnectionMode() == ConnectionMode2.SERIAL)
			{
                this.RaiseError(Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE, "Unable to change connection mode from SERIAL to BLUETOOTH");
			}
            else if (GetRawConnectionMode() == ConnectionMode2.USB)
            {
                this.RaiseError(Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE, "Unable to change connection mode from USB to BLUETOOTH");
            }
            else
            {
                this.RaiseError(Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE, string.Empty);
            }
		}

		/// <summary>
		/// Disconnects the Bluetooth.
		/// </summary>
		public void disconnectBT()
		{
			// Works only in BLUETOOTH. Once the reader has taken over (isBluetoothStarted), the
			// request goes to readerController.ReadCardAsync; otherwise it goes to
			// sessionController.Disconnect. The mode is not reset here; RaiseBtDisconnected does
			// that when the backend reports the disconnect. BLUETOOTH_BLE raises UNKNOWN and NONE
			// raises COMM_LINK_UNINITIALIZED.
			Logger.Log("ValsaVelController.disconnectBT()");
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.BLUETOOTH)
			{
				if (isBluetoothStarted)
				{
					readerController.ReadCardAsync();
				}
				else
				{
					sessionController.Disconnect();
				}
			}
			else if (GetRawConnectionMode() == ConnectionMode2.BLUETOOTH_BLE)
			{
				this.RaiseError(Error.UNKNOWN, string.Empty);
			}
			else if (GetRawConnectionMode() == ConnectionMode2.AUDIO)
			{
                this.RaiseError(Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE, "Unable to disconnect in AUDIO mode");
			}
			else if (GetRawConnectionMode() == ConnectionMode2.SERIAL)
			{
                this.RaiseError(Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE, "Unable to disconnect in SERIAL mode");
			}
			else if (GetRawConnectionMode() == ConnectionMode2.USB)
			{
                this.RaiseError(Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE, "Unable to disconnect in USB mode");
			}
			else
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, "Please connect via connectBT to disconnect BT");
			}
		}

		/// <summary>
		/// Collects HID device paths for four fixed pid/vid pairs into one list in a fixed order:
		/// first the two pairs that startUsb serves with sessionController, then the two it serves
		/// with terminalController. Paths are appended as returned, with no deduplication.
		/// </summary>
		internal List<string> ListUsbDevicePaths()
		{
			Logger.Log("ValsaVelController.getPidAndVidList()");
			List<string> pidAndVidList = new List<string>();
			List<string> temp = usb_hid.USB_HID_Get_DevicePath(StringTable.dlq(-693124158), StringTable.dlq(-693124135));
			for (int i = 0; i < temp.Count; i++)
			{
				pidAndVidList.Add(temp[i]);
			}
			temp = usb_hid.USB_HID_Get_DevicePath(StringTable.dlq(-693124180), StringTable.dlq(-693124135));
			for (int i = 0; i < temp.Count; i++)
			{
				pidAndVidList.Add(temp[i]);
			}
			temp = usb_hid.USB_HID_Get_DevicePath(StringTable.dlq(-693124158), StringTable.dlq(-693124189));
			for (int i = 0; i < temp.Count; i++)
			{
				pidAndVidList.Add(temp[i]);
			}
			temp = usb_hid.USB_HID_Get_DevicePath(StringTable.dlq(-693124170), StringTable.dlq(-693124189));
			for (int i = 0; i < temp.Count; i++)
			{
				pidAndVidList.Add(temp[i]);
			}

			return pidAndVidList;
		}

		/// <summary>
		/// Starts the USB communication.
		/// </summary>
		public void startUsb()
		{
			// Opens a USB link by probing for devices, only from NONE. The sessionController
			// family is probed first, so it wins when both families are attached; it sets
			// isUsbType2 false. The terminalController family sets isUsbType2 true, which sends
			// later commands to terminalController. Both branches clear usbPath. Finding neither
			// raises FAIL_TO_START_USB, and RaiseError then resets the mode to NONE.
			Logger.Log("ValsaVelController.startUsb()");
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
				if (usb_hid.USB_HID_Detect(StringTable.dlq(-693124158), StringTable.dlq(-693124135)) || usb_hid.USB_HID_Detect(StringTable.dlq(-693124180), StringTable.dlq(-693124135)))
				{
					readerController.SetDevice(deviceEventRelay);
					sessionController.SetListener((IWisepadControl)sessionHandler);
					readerController.SetListener(btConnectionHandler);
					sessionController.SetLogSink((ILogSink)sessionEventHandler);
					// The mode becomes USB before the backend start call, so a second startUsb is
					// refused even while this link is still opening.
					SetConnectionMode(ConnectionMode2.USB);
					isUsbType2 = false;
					usbPath = string.Empty;
					sessionController.StartUsb();
				}
				else if (usb_hid.USB_HID_Detect(StringTable.dlq(-693124158), StringTable.dlq(-693124189)) || usb_hid.USB_HID_Detect(StringTable.dlq(-693124170), StringTable.dlq(-693124189)))
				{
					terminalController.SetDevice(usbEventHandler);
					terminalController.SetSecondaryDevice(usbDeviceHandler);
					SetConnectionMode(ConnectionMode2.USB);
					isUsbType2 = true;
					usbPath = string.Empty;
					terminalController.StartSession();
				}
				else
				{
                    this.RaiseError(Error.FAIL_TO_START_USB, "None of pid/vid are detected in USB mode");
				}
			}
			else if (GetRawConnectionMode() == ConnectionMode2.AUDIO)
			{
                this.RaiseError(Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE, "Unable to start USB in AUDIO mode");
			}
			else if (GetRawConnectionMode() == ConnectionMode2.BLUETOOTH)
			{
                this.RaiseError(Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE, "Unable to start USB in BLUETOOTH mode");
			}
			else if (GetRawConnectionMode() == ConnectionMode2.BLUETOOTH_BLE)
			{
                this.RaiseError(Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE, "Unable to start USB in BLUETOOTH mode");
            }
			else if (GetRawConnectionMode() == ConnectionMode2.USB)
			{
                this.RaiseError(Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE, "Unable to start USB in USB mode");
			}
			else if (GetRawConnectionMode() == ConnectionMode2.SERIAL)
			{
                this.RaiseError(Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE, "Unable to start USB in SERIAL mode");
			}
		}

		/// <summary>
		/// Opens USB on one given device path. The pid and vid are the four characters after each
		/// marker found in the path, compared case-insensitively below. A path too short for the
		/// cut raises FAIL_TO_START_USB, and because parsing comes first, that happens in any mode.
		/// </summary>
		internal void StartUsbWithTlv(string devicePath)
		{
			Logger.Log("ValsaVelController.startUsb()");
			if (!hasListener()) { return; }
			string pid = string.Empty;
			string vid = string.Empty;
			try
			{
				pid = devicePath.Substring(devicePath.IndexOf(StringTable.dlq(-693123901)) + 4, 4);
				vid = devicePath.Substring(devicePath.IndexOf(StringTable.dlq(-693123882)) + 4, 4);
			}
			catch (Exception)
			{
                this.RaiseError(Error.FAIL_TO_START_USB, "Failed to get pid and vid from path");
				return;
			}
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
				// A path is accepted only when its family is detected on the bus and the parsed
				// pid/vid match one of that family's pairs. A mismatch falls through to the next
				// family and finally to FAIL_TO_START_USB.
				if (usb_hid.USB_HID_Detect(StringTable.dlq(-693124158), StringTable.dlq(-693124135)) || usb_hid.USB_HID_Detect(StringTable.dlq(-693124180), StringTable.dlq(-693124135)))
				{
					if (pid.Equals(StringTable.dlq(-693124158), StringComparison.OrdinalIgnoreCase) && vid.Equals(StringTable.dlq(-693124135), StringComparison.OrdinalIgnoreCase) || pid.Equals(StringTable.dlq(-693124180), StringComparison.OrdinalIgnoreCase) && vid.Equals(StringTable.dlq(-693124135), StringComparison.OrdinalIgnoreCase))
					{
						readerController.SetDevice(deviceEventRelay);
						sessionController.SetListener((IWisepadControl)sessionHandler);
						readerController.SetListener(btConnectionHandler);
						sessionController.SetLogSink((ILogSink)sessionEventHandler);
						SetConnectionMode(ConnectionMode2.USB);
						// Selection marks the link as still opening: stopUsb refuses until
						// RaiseUsbConnected sets Connected. Only this family sets it; the
						// terminalController branch below leaves the state alone.
						SetSessionState(SessionState.Selection);
						isUsbType2 = false;
						usbPath = devicePath;
						sessionController.StartUsb(devicePath);
						return;
					}
				}
				if (usb_hid.USB_HID_Detect(StringTable.dlq(-693124158), StringTable.dlq(-693124189)) || usb_hid.USB_HID_Detect(StringTable.dlq(-693124170), StringTable.dlq(-693124189)))
				{
					if (pid.Equals(StringTable.dlq(-693124158), StringComparison.OrdinalIgnoreCase) && vid.Equals(StringTable.dlq(-693124189), StringComparison.OrdinalIgnoreCase) || pid.Equals(StringTable.dlq(-693124170), StringComparison.OrdinalIgnoreCase) && vid.Equals(StringTable.dlq(-693124189), StringComparison.OrdinalIgnoreCase))
					{
						terminalController.SetDevice(usbEventHandler);
						terminalController.SetSecondaryDevice(usbDeviceHandler);
						SetConnectionMode(ConnectionMode2.USB);
						isUsbType2 = true;
						usbPath = devicePath;
						terminalController.StartSessionWithToken(devicePath);
						return;
					}
				}
                this.RaiseError(Error.FAIL_TO_START_USB, "None of pid/vid are detected in USB mode");
			}
			else if (GetRawConnectionMode() == ConnectionMode2.AUDIO)
			{
                this.RaiseError(Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE, "Unable to start USB in AUDIO mode");
			}
			else if (GetRawConnectionMode() == ConnectionMode2.BLUETOOTH)
			{
                this.RaiseError(Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE, "Unable to start USB in BLUETOOTH mode");
			}
			else if (GetRawConnectionMode() == ConnectionMode2.BLUETOOTH_BLE)
			{
                this.RaiseError(Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE, "Unable to start USB in BLUETOOTH mode");
            }
			else if (GetRawConnectionMode() == ConnectionMode2.USB)
			{
                this.RaiseError(Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE, "Unable to start USB in USB mode");
			}
			else if (GetRawConnectionMode() == ConnectionMode2.SERIAL)
			{
                this.RaiseError(Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE, "Unable to start USB in SERIAL mode");
			}
		}

		/// <summary>
		/// Stops the USB communication.
		/// </summary>
		public void stopUsb()
		{
			// Closes a USB link; unlike most commands it does not check the listener. While the
			// state is Selection it raises a busy error and does nothing else. With a stored path,
			// the family comes from the pid and vid in that path; without one, the bus is probed
			// again in the same order as startUsb. The mode stays USB until RaiseUsbDisconnected
			// resets it.
			Logger.Log("ValsaVelController.stopUsb()");
			if (GetRawConnectionMode() == ConnectionMode2.USB)
			{
				if (GetSessionState() == SessionState.Selection)
				{
                    this.RaiseError(Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE, "Unable to disconnect; device is busy");
					return;
				}
				if (!usbPath.Equals(string.Empty))
				{
					string pid = usbPath.Substring(usbPath.IndexOf(StringTable.dlq(-693123901)) + 4, 4);
					string vid = usbPath.Substring(usbPath.IndexOf(StringTable.dlq(-693123882)) + 4, 4);
					if (DictionaryHelper3.Matches(pid, StringTable.dlq(-693124158)) && DictionaryHelper3.Matches(vid, StringTable.dlq(-693124135)) || DictionaryHelper3.Matches(pid, StringTable.dlq(-693124180)) && DictionaryHelper3.Matches(vid, StringTable.dlq(-693124135)))
					{
						// When the reader has taken over, the close goes through
						// readerController.ConnectUsbAsync; otherwise through
						// sessionController.StopUsb. The terminalController family uses
						// ResumeSession.
						if (isBluetoothStarted)
						{
							readerController.ConnectUsbAsync();
						}
						else
						{
							sessionController.StopUsb();
						}
					}
					else if (DictionaryHelper3.Matches(pid, StringTable.dlq(-693124158)) && DictionaryHelper3.Matches(vid, StringTable.dlq(-693124189)) || DictionaryHelper3.Matches(pid, StringTable.dlq(-693124170)) && DictionaryHelper3.Matches(vid, StringTable.dlq(-693124189)))
					{
						terminalController.ResumeSession();
					}
					else
					{
                        this.RaiseError(Error.FAIL_TO_START_USB, "None of pid/vid are detected in USB mode");
					}
				}
				else
				{
					if (usb_hid.USB_HID_Detect(StringTable.dlq(-693124158), StringTable.dlq(-693124135)) || usb_hid.USB_HID_Detect(StringTable.dlq(-693124180), StringTable.dlq(-693124135)))
					{
						if (isBluetoothStarted)
						{
							readerController.ConnectUsbAsync();
						}
						else
						{
							sessionController.StopUsb();
						}
					}
					else if (usb_hid.USB_HID_Detect(StringTable.dlq(-693124158), StringTable.dlq(-693124189)) || usb_hid.USB_HID_Detect(StringTable.dlq(-693124170), StringTable.dlq(-693124189)))
					{
						terminalController.ResumeSession();
					}
					else
					{
                        this.RaiseError(Error.FAIL_TO_START_USB, "None of pid/vid are detected in USB mode");
					}
				}

			}
			else if (GetRawConnectionMode() == ConnectionMode2.AUDIO)
			{
                this.RaiseError(Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE, "Unable to stop in AUDIO mode");
			}
			else if (GetRawConnectionMode() == ConnectionMode2.BLUETOOTH)
			{
                this.RaiseError(Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE, "Unable to stop in BLUETOOTH mode");
			}
			else if (GetRawConnectionMode() == ConnectionMode2.BLUETOOTH_BLE)
			{
                this.RaiseError(Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE, "Unable to stop in BLUETOOTH mode");
            }
			else if (GetRawConnectionMode() == ConnectionMode2.SERIAL)
			{
                this.RaiseError(Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE, "Unable to stop in SERIAL mode");
			}
			else if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, "Please connect via startUsb to disconnect USB");
			}
		}

		/// <summary>
		/// Starts the audio communication.
		/// </summary>
		public void startAudio()
		{
			// Switches to audio, only from NONE. It registers the USB handlers on
			// terminalController again, sets AUDIO and calls PowerOff. IsAudioOrUsbCommand returns
			// true for AUDIO whatever isUsbType2 holds, so every later routed command goes to
			// terminalController. No listener check is made.
			Logger.Log("ValsaVelController.startAudio()");
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
				terminalController.SetDevice(usbEventHandler);
				terminalController.SetSecondaryDevice(usbDeviceHandler);

				SetConnectionMode(ConnectionMode2.AUDIO);
				terminalController.PowerOff();
			}
			else if (GetRawConnectionMode() == ConnectionMode2.AUDIO)
			{
                this.RaiseError(Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE, "Unable to start AUDIO in AUDIO mode");
			}
			else if (GetRawConnectionMode() == ConnectionMode2.BLUETOOTH)
			{
                this.RaiseError(Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE, "Unable to start AUDIO in BLUETOOTH mode");
			}
			else if (GetRawConnectionMode() == ConnectionMode2.BLUETOOTH_BLE)
			{
                this.RaiseError(Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE, "Unable to start AUDIO in BLUETOOTH mode");
            }
			else if (GetRawConnectionMode() == ConnectionMode2.SERIAL)
			{
                this.RaiseError(Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE, "Unable to start AUDIO in SERIAL mode");
			}
			else if (GetRawConnectionMode() == ConnectionMode2.USB)
			{
                this.RaiseError(Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE, "Unable to start AUDIO in USB mode");
			}
		}

		/// <summary>
		/// Stops the audio communication.
		/// </summary>
		public void stopAudio()
		{
            // Unlike the Bluetooth and USB stops, this resets the mode to NONE immediately after
            // terminalController.Suspend instead of waiting for a disconnect callback. It reads
            // connectionType directly, the same value GetRawConnectionMode returns.
            Logger.Log("ValsaVelController.stopAudio()");
            if (connectionType == ConnectionMode2.AUDIO)
            {
                terminalController.Suspend();
                SetConnectionMode(ConnectionMode2.NONE);
            }
            else if (connectionType == ConnectionMode2.BLUETOOTH)
            {
                this.RaiseError(Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE, "Unable to stop in BLUETOOTH mode");
            }
            else if (connectionType == ConnectionMode2.BLUETOOTH_BLE)
            {
                this.RaiseError(Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE, "Unable to stop in BLUETOOTH mode");
            }
            else if (connectionType == ConnectionMode2.SERIAL)
            {
                this.RaiseError(Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE, "Unable to stop in SERIAL mode");
            }
            else if (connectionType == ConnectionMode2.USB)
            {
                this.RaiseError(Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE, "Unable to stop in USB mode");
            }
            else if (connectionType == ConnectionMode2.NONE)
            {
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, "Please connect via startAudio to disconnect audio");
            }
		}

		/// <summary>
		/// Gets the device information.
		/// </summary>
		public void getDeviceInfo()
		{
			// Uses the routing shared by most commands. NONE raises COMM_LINK_UNINITIALIZED and
			// stops. Next comes terminalController if IsAudioOrUsbCommand is true, then
			// readerController if isBluetoothStarted is set, and otherwise sessionController. The
			// terminal test runs first, so isBluetoothStarted has no effect in AUDIO or type-2 USB
			// mode.
			Logger.Log("ValsaVelController.getDeviceInfo()");
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				terminalController.StopOperation();
			}
			else if (isBluetoothStarted)
			{
				readerController.GetDeviceInfo();
			}
			else
			{
				sessionController.GetDeviceInfo();
			}
		}

		/// <summary>
		/// Sets the amount.
		/// </summary>
		/// <returns>isNumberInRange: true if amount data is in range, false otherwise</returns>
		/// <param name="amount">Amount.</param>
		/// <param name="cashbackAmount">Cashback amount.</param>
		/// <param name="currencyCode">Currency code.</param>
		/// <param name="transactionType">Transaction type.</param>
		/// <param name="currencyCharacters">Currency characters.</param>
		public bool setAmount(string amount, string cashbackAmount, string currencyCode, TransactionType transactionType, CurrencyCharacter[] currencyCharacters)
		{
			// Returns a value instead of only calling back: false after the NONE error, otherwise
			// whatever the chosen backend returns. The terminal path passes no currency
			// characters. The reader path packs the arguments into a dictionary. The session path
			// converts the transaction type and the characters to its own enums.
			Logger.Log("ValsaVelController.setAmount() amount:" + amount + " cashbackAmount:" + cashbackAmount + " currencyCode:" + currencyCode + " transactionType:" + transactionType + " currencyCharacters:" + currencyCharacters);
			if (!hasListener()) { return false; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return false;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				return terminalController.ProcessPayment(amount, cashbackAmount, currencyCode, ModelConverter.ConvertTransactionType(transactionType));
			}
			else if (isBluetoothStarted)
			{
				Dictionary<string, object> data = new Dictionary<string, object>();
				data.Add("amount", amount);
				data.Add("cashbackAmount", cashbackAmount);
				data.Add("currencyCode", currencyCode);
				data.Add("transactionType", ConvertHelper.ToTransactionTypeAlt(transactionType));
				// Currency characters are added only when given, so for null the reader sees no
				// key at all rather than a null value.
				if (currencyCharacters != null)
				{
					CurrencyCharacterData[] charSet = ConvertHelper.ToCurrencyCharacterCodesAlt(currencyCharacters);
					data.Add("currencyCharacters", charSet);
				}
				return readerController.CanRunWithPayload(data);
			}
			// Reached when a mode is set but neither the terminal test nor isBluetoothStarted
			// applies.
			return sessionController.SetAmount(amount, cashbackAmount, currencyCode, ConvertHelper.ToTransactionTypeEnum(transactionType), ConvertHelper.ToCurrencyCharacterCodes(currencyCharacters));
		}

		/// <summary>
		/// Cancels the amount set.
		/// </summary>
		public void cancelSetAmount()
		{
			// In NONE mode the error goes out through RaiseError on a new thread and the method
			// returns, so the caller learns of it only through onError.
			Logger.Log("ValsaVelController.cancelSetAmount()");
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				terminalController.ClearState();
			}
			else if (isBluetoothStarted)
			{
				readerController.CancelSetAmount();
			}
			else
			{
				sessionController.CancelSetAmount();
			}
		}

		/// <summary>
		/// Checks the card.
		/// </summary>
		/// <param name="data">Set checkCardMode (CheckCardMode) and/or timeout (Integer) of checkCard</param>
		public void checkCard(Dictionary<string, object> data)
		{
			// Starts card detection with the mode converted to each backend's own enum. An absent
			// mode defaults to SWIPE_OR_INSERT, and a value that is not a CheckCardMode raises
			// INPUT_INVALID and sends nothing.
			Logger.Log("ValsaVelController.checkCard() " + DictionaryHelper3.ToText(data));
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
			}
			else if (this.IsAudioOrUsbCommand())
			{
				// Only this path replaces a null dictionary; the other two call ContainsKey on
				// data straight away and throw on null.
				if (data == null)
				{
					data = new Dictionary<string, object>();
				}
				if (data.ContainsKey(StringTable.dlq(-693122125)))
				{
					CheckCardMode checkCardMode;
					try
					{
						checkCardMode = (CheckCardMode)data[StringTable.dlq(-693122125)];
					}
					catch (Exception)
					{
                        this.RaiseError(Error.INPUT_INVALID, string.Empty);
						return;
					}
					EmvSwipeApi.CheckCardMode emvCheckCardMode = ModelConverter.ConvertCheckCardMode(checkCardMode);
					// The caller's dictionary is updated in place, so afterwards its mode entry
					// holds the library's enum rather than a CheckCardMode. Every other entry
					// reaches the terminal unchanged.
					data[StringTable.dlq(-693122125)] = emvCheckCardMode;
				}
				else
				{
					data[StringTable.dlq(-693122125)] = EmvSwipeApi.CheckCardMode.SWIPE_OR_INSERT;
				}
				terminalController.ProcessCardCheck(data);
			}
			else if (isBluetoothStarted)
			{
				// The reader gets a new dictionary holding the mode, six listed keys and amount.
				// Other caller entries are dropped, and the caller's dictionary is left untouched.
				Dictionary<string, object> unifiedData = new Dictionary<string, object>();
				if (data.ContainsKey(StringTable.dlq(-693122125)))
				{
					CheckCardMode checkCardMode;
					try
					{
						checkCardMode = (CheckCardMode)data[StringTable.dlq(-693122125)];
					}
					catch (Exception)
					{
                        this.RaiseError(Error.INPUT_INVALID, string.Empty);
						return;
					}
					valsavel_universal.CheckCardMode emvCheckCardMode = ConvertHelper.ToUniversalCheckCardMode(checkCardMode);
					unifiedData[StringTable.dlq(-693122125)] = emvCheckCardMode;
				}
				else
				{
					unifiedData[StringTable.dlq(-693122125)] = valsavel_universal.CheckCardMode.SWIPE_OR_INSERT;
				}
				if (data.ContainsKey(StringTable.dlq(-693122145)))
				{
					unifiedData[StringTable.dlq(-693122145)] = data[StringTable.dlq(-693122145)];
				}
				if (data.ContainsKey(StringTable.dlq(-693122202)))
				{
					unifiedData[StringTable.dlq(-693122202)] = data[StringTable.dlq(-693122202)];
				}
				if (data.ContainsKey(StringTable.dlq(-693122184)))
				{
					unifiedData[StringTable.dlq(-693122184)] = data[StringTable.dlq(-693122184)];
				}
				if (data.ContainsKey(StringTable.dlq(-693122233)))
				{
					unifiedData[StringTable.dlq(-693122233)] = data[StringTable.dlq(-693122233)];
				}
				if (data.ContainsKey(StringTable.dlq(-693122217)))
				{
					unifiedData[StringTable.dlq(-693122217)] = data[StringTable.dlq(-693122217)];
				}
				if (data.ContainsKey(StringTable.dlq(-693122268)))
				{
					unifiedData[StringTable.dlq(-693122268)] = data[StringTable.dlq(-693122268)];
				}
				if (data.ContainsKey("amount"))
				{
					unifiedData["amount"] = data["amount"];
				}
				readerController.LoadKeyTable(unifiedData);
			}
			else
			{
				// The session path forwards only the mode, converted to its own enum, and drops
				// every other entry.
				Dictionary<string, wisepad_pcwd_ver1.CheckCardMode> lib = new Dictionary<string, wisepad_pcwd_ver1.CheckCardMode>();
				if (data.ContainsKey(StringTable.dlq(-693122125)))
				{
					CheckCardMode checkCardMode;
					try
					{
						checkCardMode = (CheckCardMode)data[StringTable.dlq(-693122125)];
					}
					catch (Exception)
					{
                        this.RaiseError(Error.INPUT_INVALID, string.Empty);
						return;
					}
					wisepad_pcwd_ver1.CheckCardMode checkCardMode2 = ConvertHelper.ToCheckCardModeFromUniversal(checkCardMode);
					lib.Add(StringTable.dlq(-693122125), checkCardMode2);
				}
				else
				{
					lib.Add(StringTable.dlq(-693122125), wisepad_pcwd_ver1.CheckCardMode.SWIPE_OR_INSERT);
				}
				sessionController.cnx(lib);
			}
		}

		/// <summary>
		/// Cancels the check card.
		/// </summary>
		public void cancelCheckCard()
		{
			// Takes no arguments. Apart from the NONE check, the call goes straight to the chosen
			// backend's cancel.
			Logger.Log("ValsaVelController.cancelCheckCard()");
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
            else if (this.IsAudioOrUsbCommand())
			{
				terminalController.FinishInput();
			}
			else if (isBluetoothStarted)
			{
				readerController.CancelCheckCard();
			}
			else
			{
				sessionController.CancelCheckCard();
			}
		}

		/// <summary>
		/// Starts the Pin entry.
		/// </summary>
		/// <param name="data">PIN entry condition</param>
		public void startPinEntry(Dictionary<string, object> data)
		{
			// The terminal path refuses with CMD_NOT_AVAILABLE. The reader gets a new dictionary
			// with only three listed keys copied. The session receives the caller's dictionary
			// unchanged through cnx. A null dictionary throws on the reader path.
			Logger.Log("ValsaVelController.startPinEntry() " + DictionaryHelper3.ToText(data));
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
            else if (this.IsAudioOrUsbCommand())
			{
                this.RaiseError(Error.CMD_NOT_AVAILABLE, "Select PIN in EMV is required");
			}
			else if (isBluetoothStarted)
			{
				Dictionary<string, object> unifiedData = new Dictionary<string, object>();

				if (data.ContainsKey(StringTable.dlq(-693122184)))
				{
					unifiedData[StringTable.dlq(-693122184)] = data[StringTable.dlq(-693122184)];
				}
				if (data.ContainsKey(StringTable.dlq(-693119895)))
				{
					unifiedData[StringTable.dlq(-693119895)] = data[StringTable.dlq(-693119895)];
				}
				if (data.ContainsKey(StringTable.dlq(-693119885)))
				{
					unifiedData[StringTable.dlq(-693119885)] = data[StringTable.dlq(-693119885)];
				}
				readerController.SendTerminalInfo(unifiedData);
			}
			else
			{
				sessionController.cnx(data);
			}
		}

		/// <summary>
		/// Cancels PIN entry.
		/// </summary>
		public void cancelPinEntry()
		{
			// As in startPinEntry, the terminal path refuses with CMD_NOT_AVAILABLE; reader and
			// session each have a direct cancel.
			Logger.Log("ValsaVelController.cancelPinEntry()");
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
                this.RaiseError(Error.CMD_NOT_AVAILABLE, "Cancel PIN in EMV is required");
			}
			else if (isBluetoothStarted)
			{
				readerController.CancelPinEntry();
			}
			else
			{
				sessionController.CancelPinEntry();
			}
		}

		/// <summary>
		/// Bypasses PIN entry. Used in Mastercard.
		/// </summary>
		public void bypassPinEntry()
		{
			// On the terminal path the bypass is sent as terminalController.CancelInput;
			// readerController and sessionController each have their own bypass call.
			Logger.Log("ValsaVelController.bypassPinEntry()");
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				terminalController.CancelInput();
			}
			else if (isBluetoothStarted)
			{
				readerController.BypassPinEntry();
			}
			else
			{
				sessionController.BypassPinEntry();
			}
		}

		/// <summary>
		/// Sends the result in PIN entry.
		/// </summary>
		/// <param name="pin">PIN input</param>
		public void sendPinEntryResult(string pin)
		{
			// Only the call is logged, not the PIN. The terminal path sends it through SendPinData
			// and the reader path through SendRawHex; the session path raises CMD_NOT_AVAILABLE.
			Logger.Log("ValsaVelController.sendPinEntryResult()");
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				terminalController.SendPinData(pin);
			}
			else if (isBluetoothStarted)
			{
				readerController.SendRawHex(pin);
			}
			else
			{
                this.RaiseError(Error.CMD_NOT_AVAILABLE, string.Empty);
			}
		}

		/// <summary>
		/// Starts the phone number entry.
		/// </summary>
		public void startGetPhoneNumber()
		{
			// Phone entry exists only on the reader and session paths; the terminal path raises
			// CMD_NOT_AVAILABLE.
			Logger.Log("ValsaVelController.startGetPhoneNumber()");
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
                this.RaiseError(Error.CMD_NOT_AVAILABLE, "Phone number entry is not required");
			}
			else if (isBluetoothStarted)
			{
				readerController.StartGetPhoneNumber();
			}
			else
			{
				sessionController.StartGetPhoneNumber();
			}
		}

		/// <summary>
		/// Cancels the phone number entry.
		/// </summary>
		public void cancelGetPhoneNumber()
		{
			// Mirrors startGetPhoneNumber; the terminal refusal carries a message taken from
			// StringTable.
			Logger.Log("ValsaVelController.cancelGetPhoneNumber()");
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
                this.RaiseError(Error.CMD_NOT_AVAILABLE, StringTable.dlq(-693119731));
			}
			else if (isBluetoothStarted)
			{
				readerController.CancelGetPhoneNumber();
			}
			else
			{
				sessionController.CancelGetPhoneNumber();
			}
		}

		/// <summary>
		/// Powers on ICC.
		/// </summary>
		/// <param name="data">Options for powerOnIcc</param>
		public void powerOnIcc(Dictionary<string, object> data)
		{
			// Only the reader path uses the options, through SendLoyaltyData. The terminal path
			// calls BeginSession and the session path PowerOnIcc, both without the data.
			Logger.Log("ValsaVelController.powerOnIcc() " + DictionaryHelper3.ToText(data));
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				terminalController.BeginSession();
			}
			else if (isBluetoothStarted)
			{
				readerController.SendLoyaltyData(data);
			}
			else
			{
				sessionController.PowerOnIcc();
			}
		}

		/// <summary>
		/// Powers off the ICC.
		/// </summary>
		public void powerOffIcc()
		{
			// Same routing with no arguments; the terminal path ends its card session through
			// EndCardSession.
			Logger.Log("ValsaVelController.powerOffIcc()");
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				terminalController.EndCardSession();
			}
			else if (isBluetoothStarted)
			{
				readerController.PowerOffIcc();
			}
			else
			{
				sessionController.PowerOffIcc();
			}
		}

		/// <summary>
		/// Sends APDU command.
		/// </summary>
		/// <param name="data">APDU command</param>
		public void sendApdu(Dictionary<string, object> data)
		{
			// The terminal path validates the dictionary itself; the reader and session paths pass
			// it on as is. The command entry must be a string. With an index entry, the pair goes
			// to SendNumberedPair; without one, the command alone goes to RequestValue.
			Logger.Log("ValsaVelController.sendApdu() " + DictionaryHelper3.ToText(data));
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				if (data.ContainsKey(StringTable.dlq(-693119368)))
				{
					if (data[StringTable.dlq(-693119368)] is string)
					{
						string apduData = (string)data[StringTable.dlq(-693119368)];
						if (data.ContainsKey(StringTable.dlq(-693119409)))
						{
							if (data[StringTable.dlq(-693119409)] is string)
							{
								// A string index is parsed with Convert.ToInt32, so "5" gives 5
								// and "x" raises INPUT_INVALID. The try also covers
								// SendNumberedPair, so an exception thrown by that call is
								// reported the same way.
								try
								{
									terminalController.SendNumberedPair(apduData, Convert.ToInt32((string)data[StringTable.dlq(-693119409)]));
								}
								catch (Exception)
								{
                                    this.RaiseError(Error.INPUT_INVALID, string.Empty);
								}
							}
							else if (data[StringTable.dlq(-693119409)] is int)
							{
								// An int index is used as is; any other type, such as a boxed
								// long, is rejected with INPUT_INVALID.
								int apduIndex = (int)data[StringTable.dlq(-693119409)];
								terminalController.SendNumberedPair(apduData, apduIndex);
								return;
							}
							else
							{
                                this.RaiseError(Error.INPUT_INVALID, string.Empty);
								return;
							}
						}
						else
						{
							terminalController.RequestValue(apduData);
							return;
						}
					}
					else
					{
                        this.RaiseError(Error.INPUT_INVALID, string.Empty);
						return;
					}
				}
				else
				{
                    this.RaiseError(Error.INPUT_INVALID, string.Empty);
				}
				return;
			}
			else if (isBluetoothStarted)
			{
				readerController.SendPaymentRequest(data);
			}
			else
			{
				sessionController.cny(data);
			}
		}

		/// <summary>
		/// Injects the session key.
		/// </summary>
		/// <param name="data">Session key options</param>
		public void injectSessionKey(Dictionary<string, string> data)
		{
			// The key data is not logged. The terminal path refuses with a message from
			// StringTable; the reader receives the dictionary through SendEmvTags and the session
			// through InjectSessionKey.
			Logger.Log("ValsaVelController.injectSessionKey()");
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
                this.RaiseError(Error.CMD_NOT_AVAILABLE, StringTable.dlq(-693119482));
			}
			else if (isBluetoothStarted)
			{
				readerController.SendEmvTags(data);
			}
			else
			{
				sessionController.InjectSessionKey(data);
			}
		}

		/// <summary>
		/// Starts the EMV.
		/// </summary>
		/// <param name="data">EMV options</param>
		public void startEmv(Dictionary<string, object> data)
		{
			// Starts an EMV transaction, translating the options into each backend's own
			// dictionary and enums. All three paths parse the start option the same way. A null
			// from GetValue gives START, and an EmvOption is kept as is. The strings "" and "0"
			// give START and "2" gives START_WITH_FORCE_ONLINE. Any other string or type raises
			// INPUT_INVALID and sends nothing. The card mode defaults to INSERT here, whereas
			// checkCard defaults to SWIPE_OR_INSERT.
			Logger.Log("ValsaVelController.startEmv() " + DictionaryHelper3.ToText(data));
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				// Only the terminal path accepts a null dictionary, and only it edits the caller's
				// dictionary in place. The option, transaction type and card mode are replaced by
				// converted values and currencyCharacters is removed; every other entry passes
				// through.
				if (data == null)
				{
					data = new Dictionary<string, object>();
				}
				EmvOption emvOption;
				if (DictionaryHelper3.GetValue(data, StringTable.dlq(-693119024)) == null)
				{
					emvOption = EmvOption.START;
				}
				else if (DictionaryHelper3.GetValue(data, StringTable.dlq(-693119024)) is EmvOption)
				{
					emvOption = (EmvOption)DictionaryHelper3.GetValue(data, StringTable.dlq(-693119024));
				}
				else if (DictionaryHelper3.GetValue(data, StringTable.dlq(-693119024)) is string)
				{
					// OrdinalIgnoreCase on digits and the empty string acts like plain equality,
					// so "1" or " 0" is rejected.
					if (((string)DictionaryHelper3.GetValue(data, StringTable.dlq(-693119024))).Equals(string.Empty, StringComparison.OrdinalIgnoreCase) || ((string)DictionaryHelper3.GetValue(data, StringTable.dlq(-693119024))).Equals("0", StringComparison.OrdinalIgnoreCase))
					{
						emvOption = EmvOption.START;
					}
					else if (((string)DictionaryHelper3.GetValue(data, StringTable.dlq(-693119024))).Equals("2", StringComparison.OrdinalIgnoreCase))
					{
						emvOption = EmvOption.START_WITH_FORCE_ONLINE;
					}
					else
					{
                        this.RaiseError(Error.INPUT_INVALID, string.Empty);
						return;
					}
				}
				else
				{
                    this.RaiseError(Error.INPUT_INVALID, string.Empty);
					return;
				}

				data[StringTable.dlq(-693119024)] = ModelConverter.ConvertEmvOption(emvOption);

				// The terminal backend gets no currency characters, so the entry is removed from
				// the caller's dictionary rather than converted.
				if (data.ContainsKey("currencyCharacters"))
				{
					data.Remove("currencyCharacters");
				}
				if (data.ContainsKey("transactionType"))
				{
					TransactionType transactionType;
					try
					{
						transactionType = (TransactionType)data["transactionType"];
					}
					catch (Exception)
					{
                        this.RaiseError(Error.INPUT_INVALID, string.Empty);
						return;
					}
					TransactionType2 libTransactionType = ModelConverter.ConvertTransactionType(transactionType);
					data["transactionType"] = libTransactionType;
				}
				if (data.ContainsKey(StringTable.dlq(-693122125)))
				{
					CheckCardMode checkCardMode;
					try
					{
						checkCardMode = (CheckCardMode)data[StringTable.dlq(-693122125)];
					}
					catch (Exception)
					{
                        this.RaiseError(Error.INPUT_INVALID, string.Empty);
						return;
					}
					EmvSwipeApi.CheckCardMode emvCheckCardMode = ModelConverter.ConvertCheckCardMode(checkCardMode);
					data[StringTable.dlq(-693122125)] = emvCheckCardMode;
				}
				else
				{
					data[StringTable.dlq(-693122125)] = EmvSwipeApi.CheckCardMode.INSERT;
				}
				terminalController.ProcessEmvOptions(data);
			}
			else if (isBluetoothStarted)
			{
				// The reader gets a new dictionary. Only the keys copied below reach it, and the
				// caller's dictionary is not changed. Entries are checked as they are copied, so
				// an invalid value found late, such as currency characters of the wrong type,
				// still stops the call before anything is sent.
				Dictionary<string, object> unifiedData = new Dictionary<string, object>();
				EmvOption emvOption;
				if (DictionaryHelper3.GetValue(data, StringTable.dlq(-693119024)) == null)
				{
					emvOption = EmvOption.START;
				}
				else if (DictionaryHelper3.GetValue(data, StringTable.dlq(-693119024)) is EmvOption)
				{
					emvOption = (EmvOption)DictionaryHelper3.GetValue(data, StringTable.dlq(-693119024));
				}
				else if (DictionaryHelper3.GetValue(data, StringTable.dlq(-693119024)) is string)
				{
					if (((string)DictionaryHelper3.GetValue(data, StringTable.dlq(-693119024))).Equals(string.Empty, StringComparison.OrdinalIgnoreCase) || ((string)DictionaryHelper3.GetValue(data, StringTable.dlq(-693119024))).Equals("0", StringComparison.OrdinalIgnoreCase))
					{
						emvOption = EmvOption.START;
					}
					else if (((string)DictionaryHelper3.GetValue(data, StringTable.dlq(-693119024))).Equals("2", StringComparison.OrdinalIgnoreCase))
					{
						emvOption = EmvOption.START_WITH_FORCE_ONLINE;
					}
					else
					{
                        this.RaiseError(Error.INPUT_INVALID, string.Empty);
						return;
					}
				}
				else
				{
                    this.RaiseError(Error.INPUT_INVALID, string.Empty);
					return;
				}
				// Maps the parsed option to the reader's enum. The default branch catches any
				// other EmvOption passed in directly and raises INPUT_INVALID.
				switch (emvOption)
				{
					case EmvOption.START:
						unifiedData[StringTable.dlq(-693119024)] = valsavel_universal.EmvOption.START;
						break;
					case EmvOption.START_WITH_FORCE_ONLINE:
						unifiedData[StringTable.dlq(-693119024)] = valsavel_universal.EmvOption.START_WITH_FORCE_ONLINE;
						break;
					default:
                        this.RaiseError(Error.INPUT_INVALID, string.Empty);
						return;
				}
				if (data.ContainsKey(StringTable.dlq(-693122202)))
				{
					unifiedData[StringTable.dlq(-693122202)] = data[StringTable.dlq(-693122202)];
				}
				if (data.ContainsKey(StringTable.dlq(-693122184)))
				{
					unifiedData[StringTable.dlq(-693122184)] = data[StringTable.dlq(-693122184)];
				}
				if (data.ContainsKey(StringTable.dlq(-693119082)))
				{
					unifiedData[StringTable.dlq(-693119082)] = data[StringTable.dlq(-693119082)];
				}
				if (data.ContainsKey(StringTable.dlq(-693122145)))
				{
					unifiedData[StringTable.dlq(-693122145)] = data[StringTable.dlq(-693122145)];
				}
				if (data.ContainsKey(StringTable.dlq(-693119895)))
				{
					unifiedData[StringTable.dlq(-693119895)] = data[StringTable.dlq(-693119895)];
				}
				if (data.ContainsKey(StringTable.dlq(-693119136)))
				{
					unifiedData[StringTable.dlq(-693119136)] = data[StringTable.dlq(-693119136)];
				}
				if (data.ContainsKey(StringTable.dlq(-693119165)))
				{
					unifiedData[StringTable.dlq(-693119165)] = data[StringTable.dlq(-693119165)];
				}
				if (data.ContainsKey(StringTable.dlq(-693119190)))
				{
					unifiedData[StringTable.dlq(-693119190)] = data[StringTable.dlq(-693119190)];
				}
				if (data.ContainsKey(StringTable.dlq(-693119183)))
				{
					unifiedData[StringTable.dlq(-693119183)] = data[StringTable.dlq(-693119183)];
				}
				if (data.ContainsKey("amount"))
				{
					unifiedData["amount"] = data["amount"];
				}
				if (data.ContainsKey("cashbackAmount"))
				{
					unifiedData["cashbackAmount"] = data["cashbackAmount"];
				}
				if (data.ContainsKey("currencyCode"))
				{
					unifiedData["currencyCode"] = data["currencyCode"];
				}
				if (data.ContainsKey("currencyCharacters"))
				{
					object currencyCharacters = data["currencyCharacters"];
					// Currency characters must be a CurrencyCharacter array and are converted with
					// the reader's converter; anything else raises INPUT_INVALID.
					if (currencyCharacters is CurrencyCharacter[])
					{
						unifiedData["currencyCharacters"] = ConvertHelper.ToCurrencyCharacterCodesAlt((CurrencyCharacter[])currencyCharacters);
					}
					else
					{
                        this.RaiseError(Error.INPUT_INVALID, string.Empty);
						return;
					}
				}
				if (data.ContainsKey(StringTable.dlq(-693122233)))
				{
					unifiedData[StringTable.dlq(-693122233)] = data[StringTable.dlq(-693122233)];
				}
				if (data.ContainsKey(StringTable.dlq(-693122217)))
				{
					unifiedData[StringTable.dlq(-693122217)] = data[StringTable.dlq(-693122217)];
				}
				if (data.ContainsKey(StringTable.dlq(-693122268)))
				{
					unifiedData[StringTable.dlq(-693122268)] = data[StringTable.dlq(-693122268)];
				}
				if (data.ContainsKey("transactionType"))
				{
					TransactionType transactionType;
					try
					{
						transactionType = (TransactionType)data["transactionType"];
					}
					catch (Exception)
					{
                        this.RaiseError(Error.INPUT_INVALID, string.Empty);
						return;
					}
					TransactionKind emvTransactionType = ConvertHelper.ToTransactionTypeAlt(transactionType);
					unifiedData["transactionType"] = emvTransactionType;
				}
				if (data.ContainsKey(StringTable.dlq(-693119209)))
				{
					unifiedData[StringTable.dlq(-693119209)] = data[StringTable.dlq(-693119209)];
				}
				if (data.ContainsKey(StringTable.dlq(-693122125)))
				{
					CheckCardMode checkCardMode;
					try
					{
						checkCardMode = (CheckCardMode)data[StringTable.dlq(-693122125)];
					}
					catch (Exception)
					{
                        this.RaiseError(Error.INPUT_INVALID, string.Empty);
						return;
					}
					valsavel_universal.CheckCardMode emvCheckCardMode = ConvertHelper.ToUniversalCheckCardMode(checkCardMode);
					unifiedData[StringTable.dlq(-693122125)] = emvCheckCardMode;
				}
				else
				{
					// An absent mode defaults to INSERT for the reader as well.
					unifiedData[StringTable.dlq(-693122125)] = valsavel_universal.CheckCardMode.INSERT;
				}
				if (data.ContainsKey(StringTable.dlq(-693120798)))
				{
					unifiedData[StringTable.dlq(-693120798)] = data[StringTable.dlq(-693120798)];
				}
				if (data.ContainsKey(StringTable.dlq(-693120822)))
				{
					unifiedData[StringTable.dlq(-693120822)] = data[StringTable.dlq(-693120822)];
				}
				if (data.ContainsKey(StringTable.dlq(-693120806)))
				{
					unifiedData[StringTable.dlq(-693120806)] = data[StringTable.dlq(-693120806)];
				}
				if (data.ContainsKey(StringTable.dlq(-693120858)))
				{
					unifiedData[StringTable.dlq(-693120858)] = data[StringTable.dlq(-693120858)];
				}
				if (data.ContainsKey(StringTable.dlq(-693120848)))
				{
					unifiedData[StringTable.dlq(-693120848)] = data[StringTable.dlq(-693120848)];
				}
				if (data.ContainsKey(StringTable.dlq(-693120893)))
				{
					unifiedData[StringTable.dlq(-693120893)] = data[StringTable.dlq(-693120893)];
				}
				if (data.ContainsKey(StringTable.dlq(-693120878)))
				{
					unifiedData[StringTable.dlq(-693120878)] = data[StringTable.dlq(-693120878)];
				}
				if (data.ContainsKey(StringTable.dlq(-693120919)))
				{
					unifiedData[StringTable.dlq(-693120919)] = data[StringTable.dlq(-693120919)];
				}
				if (data.ContainsKey(StringTable.dlq(-693120955)))
				{
					unifiedData[StringTable.dlq(-693120955)] = data[StringTable.dlq(-693120955)];
				}
				readerController.SendTransactionData(unifiedData);
			}
			else
			{
				// The session path builds its own dictionary with StartMode values and a shorter
				// key list than the reader path. The transaction type, currency characters and an
				// optional card scheme are converted with the session's converters.
				Dictionary<string, object> lib = new Dictionary<string, object>();
				EmvOption emvOption;
				if (DictionaryHelper3.GetValue(data, StringTable.dlq(-693119024)) == null)
				{
					emvOption = EmvOption.START;
				}
				else if (DictionaryHelper3.GetValue(data, StringTable.dlq(-693119024)) is EmvOption)
				{
					emvOption = (EmvOption)DictionaryHelper3.GetValue(data, StringTable.dlq(-693119024));
				}
				else if (DictionaryHelper3.GetValue(data, StringTable.dlq(-693119024)) is string)
				{
					if (((string)DictionaryHelper3.GetValue(data, StringTable.dlq(-693119024))).Equals(string.Empty, StringComparison.OrdinalIgnoreCase) || ((string)DictionaryHelper3.GetValue(data, StringTable.dlq(-693119024))).Equals("0", StringComparison.OrdinalIgnoreCase))
					{
						emvOption = EmvOption.START;
					}
					else if (((string)DictionaryHelper3.GetValue(data, StringTable.dlq(-693119024))).Equals("2", StringComparison.OrdinalIgnoreCase))
					{
						emvOption = EmvOption.START_WITH_FORCE_ONLINE;
					}
					else
					{
                        this.RaiseError(Error.INPUT_INVALID, string.Empty);
						return;
					}
				}
				else
				{
                    this.RaiseError(Error.INPUT_INVALID, string.Empty);
					return;
				}
				switch (emvOption)
				{
					case EmvOption.START:
						lib[StringTable.dlq(-693119024)] = StartMode.START;
						break;
					case EmvOption.START_WITH_FORCE_ONLINE:
						lib[StringTable.dlq(-693119024)] = StartMode.START_WITH_FORCE_ONLINE;
						break;
					default:
                        this.RaiseError(Error.INPUT_INVALID, string.Empty);
						return;
				}
				if (data.ContainsKey(StringTable.dlq(-693122145)))
				{
					lib[StringTable.dlq(-693122145)] = data[StringTable.dlq(-693122145)];
				}
				if (data.ContainsKey(StringTable.dlq(-693119895)))
				{
					lib[StringTable.dlq(-693119895)] = data[StringTable.dlq(-693119895)];
				}
				if (data.ContainsKey(StringTable.dlq(-693119136)))
				{
					lib[StringTable.dlq(-693119136)] = data[StringTable.dlq(-693119136)];
				}
				if (data.ContainsKey(StringTable.dlq(-693119165)))
				{
					lib[StringTable.dlq(-693119165)] = data[StringTable.dlq(-693119165)];
				}
				if (data.ContainsKey(StringTable.dlq(-693119190)))
				{
					lib[StringTable.dlq(-693119190)] = data[StringTable.dlq(-693119190)];
				}
				if (data.ContainsKey(StringTable.dlq(-693119183)))
				{
					lib[StringTable.dlq(-693119183)] = data[StringTable.dlq(-693119183)];
				}
				if (data.ContainsKey(StringTable.dlq(-693120822)))
				{
					lib[StringTable.dlq(-693120822)] = data[StringTable.dlq(-693120822)];
				}
				if (data.ContainsKey(StringTable.dlq(-693120806)))
				{
					lib[StringTable.dlq(-693120806)] = data[StringTable.dlq(-693120806)];
				}
				if (data.ContainsKey(StringTable.dlq(-693120858)))
				{
					lib[StringTable.dlq(-693120858)] = data[StringTable.dlq(-693120858)];
				}
				if (data.ContainsKey(StringTable.dlq(-693120848)))
				{
					lib[StringTable.dlq(-693120848)] = data[StringTable.dlq(-693120848)];
				}
				if (data.ContainsKey(StringTable.dlq(-693120893)))
				{
					lib[StringTable.dlq(-693120893)] = data[StringTable.dlq(-693120893)];
				}
				if (data.ContainsKey(StringTable.dlq(-693122125)))
				{
					CheckCardMode checkCardMode;
					try
					{
						checkCardMode = (CheckCardMode)data[StringTable.dlq(-693122125)];
					}
					catch (Exception)
					{
                        this.RaiseError(Error.INPUT_INVALID, string.Empty);
						return;
					}
					wisepad_pcwd_ver1.CheckCardMode wisePadCheckCardMode = ConvertHelper.ToCheckCardModeFromUniversal(checkCardMode);
					lib[StringTable.dlq(-693122125)] = wisePadCheckCardMode;
				}
				else
				{
					lib[StringTable.dlq(-693122125)] = wisepad_pcwd_ver1.CheckCardMode.INSERT;
				}
				if (data.ContainsKey("amount"))
				{
					lib["amount"] = data["amount"];
				}
				if (data.ContainsKey("cashbackAmount"))
				{
					lib["cashbackAmount"] = data["cashbackAmount"];
				}
				if (data.ContainsKey("currencyCode"))
				{
					lib["currencyCode"] = data["currencyCode"];
				}
				if (data.ContainsKey("transactionType"))
				{
					TransactionType transactionType;
					try
					{
						transactionType = (TransactionType)data["transactionType"];
					}
					catch (Exception)
					{
                        this.RaiseError(Error.INPUT_INVALID, string.Empty);
						return;
					}
					TransactionClass wisePadTransactionType = ConvertHelper.ToTransactionTypeEnum(transactionType);
					lib["transactionType"] = wisePadTransactionType;
				}
				if (data.ContainsKey("currencyCharacters"))
				{
					object currencyCharacters = data["currencyCharacters"];
					if (currencyCharacters is CurrencyCharacter[])
					{
						lib["currencyCharacters"] = ConvertHelper.ToCurrencyCharacterCodes((CurrencyCharacter[])currencyCharacters);
					}
					else
					{
                        this.RaiseError(Error.INPUT_INVALID, string.Empty);
						return;
					}
				}
				// Only the session path converts a card scheme entry; the reader path does not
				// copy it. A value that is not a CardScheme raises INPUT_INVALID.
				if (data.ContainsKey(StringTable.dlq(-693120980)))
				{
					CardScheme cardScheme;
					try
					{
						cardScheme = (CardScheme)data[StringTable.dlq(-693120980)];
					}
					catch (Exception)
					{
                        this.RaiseError(Error.INPUT_INVALID, string.Empty);
						return;
					}
					wisepad_pcwd_ver1.CardScheme wisepadCardScheme = ConvertHelper.ToWisepadCardScheme(cardScheme);
					lib[StringTable.dlq(-693120980)] = wisepadCardScheme;
				}

				sessionController.StartEmv(lib);
			}

		}

		/// <summary>
		/// Selects the EMV application.
		/// </summary>
		public void selectApplication(int index)
		{
			// No range check is made here. Each backend receives the index as given: the terminal
			// through SelectMenuItem, the reader through SendConfigIndex, the session through cnx.
			Logger.Log("ValsaVelController.selectApplication() " + index);
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				terminalController.SelectMenuItem(index);
			}
			else if (isBluetoothStarted)
			{
				readerController.SendConfigIndex(index);
			}
			else
			{
				sessionController.cnx(index);
			}
		}

		/// <summary>
		/// Cancels the select application.
		/// </summary>
		public void cancelSelectApplication()
		{
			// Same routing as selectApplication; the terminal path clears its menu through
			// ClearMenu.
			Logger.Log("ValsaVelController.cancelSelectApplication()");
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				terminalController.ClearMenu();
			}
			else if (isBluetoothStarted)
			{
				readerController.CancelSelectApplication();
			}
			else
			{
				sessionController.CancelSelectApplication();
			}
		}

		/// <summary>
		/// Sends the response of the online process.
		/// </summary>
		/// <param name="tlv">Cardholder authorization response</param>
		public void sendOnlineProcessResult(string tlv)
		{
			// The TLV is logged in full and forwarded unchanged on every path.
			Logger.Log("ValsaVelController.sendOnlineProcessResult() " + tlv);
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				terminalController.SendTextData(tlv);
			}
			else if (isBluetoothStarted)
			{
				readerController.SendOptionalData(tlv);
			}
			else
			{
				sessionController.SendOnlineProcessResult(tlv);
			}
		}

		/// <summary>
		/// Sends the terminal time.
		/// </summary>
		/// <param name="terminalTime">Terminal time.</param>
		public void sendTerminalTime(string terminalTime)
		{
			// The time string is forwarded unchanged with no format check; the reader path sends
			// it through SendTwelveDigitCode.
			Logger.Log(StringTable.dlq(-693120622) + terminalTime);
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				terminalController.SendNumericValue(terminalTime);
			}
			else if (isBluetoothStarted)
			{
				readerController.SendTwelveDigitCode(terminalTime);
			}
			else
			{
				sessionController.SendTerminalTime(terminalTime);
			}
		}

		/// <summary>
		/// Sends the final confirmation of the transaction.
		/// </summary>
		/// <param name="isConfirmed">true if the transaction is confirmed, false otherwise</param>
		public void sendFinalConfirmResult(bool isConfirmed)
		{
			// The confirmation flag goes to all three backends; the terminal path sends it through
			// SetPinPadEnabled.
			Logger.Log("ValsaVelController.sendFinalConfirmResult() isConfirmed=" + isConfirmed.ToString());
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				terminalController.SetPinPadEnabled(isConfirmed);
			}
			else if (isBluetoothStarted)
			{
				readerController.SendSwitchFlag(isConfirmed);
			}
			else
			{
				sessionController.SendFinalConfirmResult(isConfirmed);
			}
		}

		/// <summary>
		/// Sends the final confirmation of the transaction.
		/// </summary>
		/// <param name="isConfirmed">true if the transaction is confirmed, false otherwise</param>
		/// <param name="tlv">TLV</param>
		public void sendFinalConfirmResult(bool isConfirmed, string tlv)
		{
			// Same as the one-argument form, but the TLV also reaches the terminal and reader
			// paths; the session path receives only the flag.
			Logger.Log("ValsaVelController.sendFinalConfirmResult() isConfirmed=" + isConfirmed.ToString() + ", tlv=" + tlv);
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				terminalController.SetPinPadEnabledWithText(isConfirmed, tlv);
			}
			else if (isBluetoothStarted)
			{
				readerController.SendSwitchFlagWithData(isConfirmed, tlv);
			}
			else
			{
				sessionController.SendFinalConfirmResult(isConfirmed);
			}
		}

		/// <summary>
		/// Prints the text.
		/// </summary>
		/// <param name="numOfReceipt">Number of receipts</param>
		/// <param name="reprintOrPrintNextTimeout">Timeout on reprint or look for last txn with print nextreceipt</param>
		public void startPrint(int numOfReceipt, int reprintOrPrintNextTimeout)
		{
			// Printing starts only through the reader; the terminal and session paths raise
			// CMD_NOT_AVAILABLE. The two counts go into a new dictionary under StringTable keys
			// for SendConfiguration.
			Logger.Log("ValsaVelController.startPrint() numOfReceipt=" + numOfReceipt + " reprintOrPrintNextTimeout=" + reprintOrPrintNextTimeout);
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
                this.RaiseError(Error.CMD_NOT_AVAILABLE, "Print function via app is not required in USB mode");
			}
			else if (isBluetoothStarted)
			{
				Dictionary<string, object> data = new Dictionary<string, object>();
				data[StringTable.dlq(-693120474)] = numOfReceipt;
				data[StringTable.dlq(-693120459)] = reprintOrPrintNextTimeout;
				readerController.SendConfiguration(data);
			}
			else
			{
                this.RaiseError(Error.CMD_NOT_AVAILABLE, string.Empty);
			}
		}

		/// <summary>
		/// Sends the print data.
		/// </summary>
		/// <param name="data">Print Data</param>
		public void sendPrintData(byte[] data)
		{
			// The whole payload is logged as hex before any check is made. Only the reader accepts
			// it, through QueueBinaryPayload; the other paths raise CMD_NOT_AVAILABLE.
			Logger.Log("ValsaVelController.sendPrintData() " + ConvertHelper.ToHexStringFromBytes(data));
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
                this.RaiseError(Error.CMD_NOT_AVAILABLE, StringTable.dlq(-693120051));
			}
			else if (isBluetoothStarted)
			{
				readerController.QueueBinaryPayload(data);
			}
			else
			{
                this.RaiseError(Error.CMD_NOT_AVAILABLE, string.Empty);
			}
		}

		/// <summary>
		/// Enables the account selection.
		/// </summary>
		public void enableAccountSelection(Dictionary<string, object> data)
		{
			// The terminal and reader paths forward the dictionary as is; the session path raises
			// CMD_NOT_AVAILABLE.
			Logger.Log("ValsaVelController.enableAccountSelection() " + DictionaryHelper3.ToText(data));
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				terminalController.ApplyOptions(data);
			}
			else if (isBluetoothStarted)
			{
				readerController.SendIdentity(data);
			}
			else
			{
                this.RaiseError(Error.CMD_NOT_AVAILABLE, string.Empty);
			}
		}


		/// <summary>
		/// Disables the account selection.
		/// </summary>
		public void disableAccountSelection()
		{
			// Mirrors enableAccountSelection; the terminal path sends CompleteTransaction.
			Logger.Log("ValsaVelController.disableAccountSelection()");
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				terminalController.CompleteTransaction();
			}
			else if (isBluetoothStarted)
			{
				readerController.DisableAccountSelection();
			}
			else
			{
                this.RaiseError(Error.CMD_NOT_AVAILABLE, string.Empty);
			}
		}

		/// <summary>
		/// Enables the input amount.
		/// </summary>
		/// <param name="data">Options for enabling input amount</param>
		public void enableInputAmount(Dictionary<string, object> data)
		{
			// The terminal path refuses. The other two paths validate the same three optional
			// entries before choosing between reader and session. Each cast is checked separately,
			// so a wrong type in any of them raises INPUT_INVALID and nothing is sent.
			Logger.Log("ValsaVelController.enableInputAmount() " + data);
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
                this.RaiseError(Error.CMD_NOT_AVAILABLE, "Device handles the input amount inside in USB mode");
			}
			else
			{
				Dictionary<string, object> libData, dicts;
				string currencyCode;
				CurrencyCharacter[] currencyCharacters;
				try
				{
					currencyCode = (string)DictionaryHelper3.GetValue(data, "currencyCode");
				}
				catch (Exception)
				{
                    this.RaiseError(Error.INPUT_INVALID, string.Empty);
					return;
				}
				try
				{
					currencyCharacters = (CurrencyCharacter[])DictionaryHelper3.GetValue(data, "currencyCharacters");
				}
				catch (Exception)
				{
                    this.RaiseError(Error.INPUT_INVALID, string.Empty);
					return;
				}
				if (data.ContainsKey(StringTable.dlq(-693117705)))
				{
					try
					{
						// The amount input type is cast only to check its type. The value is
						// discarded here and cast again below for the session path.
						AmountInputType _ = (AmountInputType)data[StringTable.dlq(-693117705)];
					}
					catch (Exception)
					{
                        this.RaiseError(Error.INPUT_INVALID, string.Empty);
						return;
					}
				}
				if (isBluetoothStarted)
				{
					// The reader gets a copy of the whole caller dictionary, with the currency
					// code written back and the characters replaced by the reader's converted form
					// when present.
					dicts = new Dictionary<string, object>(data);
					if (currencyCode != null)
					{
						dicts["currencyCode"] = currencyCode;
					}
					if (currencyCharacters != null)
					{
						CurrencyCharacterData[] charSet = ConvertHelper.ToCurrencyCharacterCodesAlt(currencyCharacters);
						dicts["currencyCharacters"] = charSet;
					}
					readerController.SendRecord(dicts);
					return;
				}
				else
				{
					// The session gets a new dictionary. The currency code is always set, even
					// when null, and the characters always pass through the converter. The input
					// type is added only when present.
					libData = new Dictionary<string, object>();
					libData["currencyCode"] = currencyCode;
					CurrencyCharacterInfo[] map = ConvertHelper.ToCurrencyCharacterCodes(currencyCharacters);
					libData["currencyCharacters"] = map;
					if (data.ContainsKey(StringTable.dlq(-693117705)))
					{
						libData[StringTable.dlq(-693117705)] = ConvertHelper.ToAmountInputTypeEnum((AmountInputType)data[StringTable.dlq(-693117705)]);
					}
					sessionController.EnableInputAmount(libData);
				}
			}
		}

		/// <summary>
		/// Disables the input amount.
		/// </summary>
		public void disableInputAmount()
		{
			// The terminal refusal matches enableInputAmount; reader and session each have a
			// direct call.
			Logger.Log("ValsaVelController.disableInputAmount()");
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
                this.RaiseError(Error.CMD_NOT_AVAILABLE, "Device handles the input amount inside in USB mode");
			}
			else if (isBluetoothStarted)
			{
				readerController.DisableInputAmount();
			}
			else
			{
				sessionController.DisableInputAmount();
			}
		}

		/// <summary>
		/// Updates the AID.
		/// </summary>
		/// <param name="data">AID data</param>
		public void updateAID(Dictionary<string, string> data)
		{
			// The terminal and reader paths accept the settings dictionary unchanged; the session
			// path raises CMD_NOT_AVAILABLE.
			Logger.Log("ValsaVelController.updateAID() " + DictionaryHelper3.ToText(data));
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				terminalController.SendStringSettings(data);
			}
			else if (isBluetoothStarted)
			{
				readerController.SendTagDictionary(data);
			}
			else
			{
                this.RaiseError(Error.CMD_NOT_AVAILABLE, string.Empty);
			}
		}

		/// <summary>
		/// Updates the GPRS settings.
		/// </summary>
		/// <param name="data">GPRS settings data</param>
		public void updateGprsSettings(Dictionary<string, string> data)
		{
			// Only the reader accepts this, through SendBatchStart; the terminal and session paths
			// refuse.
			Logger.Log("ValsaVelController.updateGprsSettings() " + DictionaryHelper3.ToText(data));
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
                this.RaiseError(Error.CMD_NOT_AVAILABLE, "updateGprsSettings only works for Audio adapter");
			}
			else if (isBluetoothStarted)
			{
				readerController.SendBatchStart(data);
			}
			else
			{
                this.RaiseError(Error.CMD_NOT_AVAILABLE, string.Empty);
			}
		}

		/// <summary>
		/// Updates the terminal setting.
		/// </summary>
		/// <param name="tlv">Setting to be updated</param>
		public void updateTerminalSetting(string tlv)
		{
			// All three backends accept the TLV string unchanged.
			Logger.Log("ValsaVelController.updateTerminalSetting() " + tlv);
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				terminalController.SetDeviceText(tlv);
			}
			else if (isBluetoothStarted)
			{
				readerController.SendRawTlv(tlv);
			}
			else
			{
				sessionController.UpdateTerminalSetting(tlv);
			}
		}

		/// <summary>
		/// Updates the WiFi settings.
		/// </summary>
		/// <param name="data">WiFi settings data</param>
		public void updateWiFiSettings(Dictionary<string, string> data)
		{
			// Only the reader accepts this, through SendBatchContinue; the other paths refuse.
			Logger.Log("ValsaVelController.updateWiFiSettings() " + DictionaryHelper3.ToText(data));
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
                this.RaiseError(Error.CMD_NOT_AVAILABLE, "Update WiFi settings only works for AUDIO adapter");
			}
			else if (isBluetoothStarted)
			{
				readerController.SendBatchContinue(data);
			}
			else
			{
                this.RaiseError(Error.CMD_NOT_AVAILABLE, string.Empty);
			}
		}

		/// <summary>
		/// Reads the AID.
		/// </summary>
		/// <param name="appIndex">AID index</param>
		public void readAID(string appIndex)
		{
			// The terminal and reader paths take the index string as is; the session path refuses.
			Logger.Log("ValsaVelController.readAID() " + appIndex);
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				terminalController.SetDisplayValue(appIndex);
			}
			else if (isBluetoothStarted)
			{
				readerController.SendTerminalId(appIndex);
			}
			else
			{
                this.RaiseError(Error.CMD_NOT_AVAILABLE, string.Empty);
			}
		}

		/// <summary>
		/// Reads the GPRS settings.
		/// </summary>
		public void readGprsSettings()
		{
			// Reader only; the terminal path refuses with its own message and the session path
			// with CMD_NOT_AVAILABLE.
			Logger.Log("ValsaVelController.readGprsSettings()");
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
                this.RaiseError(Error.CMD_NOT_AVAILABLE, "readGprsSettings only works for Audio adapter");
			}
			else if (isBluetoothStarted)
			{
				readerController.ReadGprsSettings();
			}
			else
			{
                this.RaiseError(Error.CMD_NOT_AVAILABLE, string.Empty);
			}
		}

		/// <summary>
		/// Reads the terminal setting.
		/// </summary>
		/// <param name="tag">Setting to be read</param>
		public void readTerminalSetting(string tag)
		{
			// All three backends receive the tag unchanged.
			Logger.Log("ValsaVelController.readTerminalSetting() " + tag);
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				terminalController.SetDeviceTextAlt(tag);
			}
			else if (isBluetoothStarted)
			{
				readerController.SendTagQuery(tag);
			}
			else
			{
				sessionController.ReadTerminalSetting(tag);
			}
		}

		/// <summary>
		/// Reads the WiFi settings.
		/// </summary>
		public void readWiFiSettings()
		{
			// Reader only, like readGprsSettings.
			Logger.Log("ValsaVelController.readWiFiSettings()");
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
                this.RaiseError(Error.CMD_NOT_AVAILABLE, "readWiFiSettings only works for Audio adapter");
			}
			else if (isBluetoothStarted)
			{
				readerController.ReadWiFiSettings();
			}
			else
			{
                this.RaiseError(Error.CMD_NOT_AVAILABLE, string.Empty);
			}
		}

		/// <summary>
		/// Gets the EMV card data.
		/// </summary>
		public void getEmvCardData()
		{
			// Same three-way routing with no arguments; the terminal path uses StartTransactionA.
			Logger.Log("ValsaVelController.getEmvCardData()");
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				terminalController.StartTransactionA();
			}
			else if (isBluetoothStarted)
			{
				readerController.GetEmvCardData();
			}
			else
			{
				sessionController.GetEmvCardData();
			}
		}

		/// <summary>
		/// Gets the EMV card number.
		/// </summary>
		public void getEmvCardNumber()
		{
			// Same three-way routing; the terminal path uses StartTransactionB.
			Logger.Log("ValsaVelController.getEmvCardNumber()");
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				terminalController.StartTransactionB();
			}
			else if (isBluetoothStarted)
			{
				readerController.GetEmvCardNumber();
			}
			else
			{
				sessionController.GetEmvCardNumber();
			}
		}

		/// <summary>
		/// Requests the stored CAPK list.
		/// </summary>
		public void getCAPKList()
		{
			// Same three-way routing; the terminal path calls AbortOperation.
			Logger.Log("ValsaVelController.getCAPKList()");
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				terminalController.AbortOperation();
			}
			else if (isBluetoothStarted)
			{
				readerController.GetCapkList();
			}
			else
			{
				sessionController.GetCapkList();
			}
		}

		/// <summary>
		/// Requests the stored CAPK detail.
		/// </summary>
		/// <param name="location">CAPK location</param>
		public void getCAPKDetail(string location)
		{
			// The location string is forwarded unchanged on every path.
			Logger.Log("ValsaVelController.getCAPKDetail() location:" + location);
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				terminalController.SetOperationValue(location);
			}
			else if (isBluetoothStarted)
			{
				readerController.SendUserName(location);
			}
			else
			{
				sessionController.GetCapkDetail(location);
			}
		}

		/// <summary>
		/// Requests the CAPK location.
		/// </summary>
		/// <param name="data">CAPK identifiers</param>
		public void findCAPKLocation(Dictionary<string, string> data)
		{
			// The identifier dictionary is forwarded unchanged on every path.
			Logger.Log("ValsaVelController.findCAPKLocation() " + DictionaryHelper3.ToText(data));
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				terminalController.ApplyStringConfig(data);
			}
			else if (isBluetoothStarted)
			{
				readerController.LoadKeyTable(data);
			}
			else
			{
				sessionController.FindCapkLocation(data);
			}
		}

		/// <summary>
		/// Updates the CAPK.
		/// </summary>
		/// <param name="capk">ValsaVel CAPK</param>
		public void updateCAPK(CAPK capk)
		{
			// The CAPK is logged through DescribeCapk, then converted to a different record type
			// for each backend: ModelConverter for the terminal, and two ConvertHelper forms for
			// the reader and the session.
			Logger.Log("ValsaVelController.updateCAPK() " + ConvertHelper.DescribeCapk(capk));
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				terminalController.SubmitRecord(ModelConverter.ConvertCapkToRecord(capk));
			}
			else if (isBluetoothStarted)
			{
				readerController.SendCardRecord(ConvertHelper.ToCapkAlternateRecord(capk));
			}
			else
			{
				sessionController.cny(ConvertHelper.ToCapkRecord(capk));
			}
		}

		/// <summary>
		/// Requests the EMV report.
		/// </summary>
		public void getEmvReportList()
		{
			// Same three-way routing with no arguments.
			Logger.Log("ValsaVelController.getEmvReportList()");
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				terminalController.ResetOperation();
			}
			else if (isBluetoothStarted)
			{
				readerController.GetEmvReportList();
			}
			else
			{
				sessionController.GetEmvReportList();
			}
		}

		/// <summary>
		/// Requests the a specific EMV report.
		/// </summary>
		public void getEmvReport(string applicationIndex)
		{
			// The index string is forwarded unchanged on every path.
			Logger.Log("ValsaVelController.getEmvReport() " + applicationIndex);
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				terminalController.SetSecondaryValue(applicationIndex);
			}
			else if (isBluetoothStarted)
			{
				readerController.SendMessageText(applicationIndex);
			}
			else
			{
				sessionController.GetEmvReport(applicationIndex);
			}
		}

		/// <summary>
		/// Request the PIN block data.
		/// </summary>
		/// <param name="data">Data to be encrypted</param>
		public void encryptPin(Dictionary<string, object> data)
		{
			// The terminal and reader paths forward the dictionary unchanged; the session path
			// raises CMD_NOT_AVAILABLE.
			Logger.Log("ValsaVelController.encryptPin() " + DictionaryHelper3.ToText(data));
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				terminalController.SendObjectRecord(data);
			}
			else if (isBluetoothStarted)
			{
				readerController.SendEmvTags(data);
			}
			else
			{
                this.RaiseError(Error.CMD_NOT_AVAILABLE, string.Empty);
			}
		}

		/// <summary>
		/// Request the encrypted data according to the settings.
		/// </summary>
		/// <param name="data">Settings and data to be encrypted</param>
		public void encryptDataWithSettings(Dictionary<string, object> data)
		{
			// The terminal and reader paths convert up to four enum entries in the caller's
			// dictionary in place, each with the matching backend's converter, inside one try. A
			// wrong type, or an exception from the backend call, raises INPUT_INVALID, and entries
			// converted before the failure stay converted.
			Logger.Log("ValsaVelController.encryptDataWithSettings() " + DictionaryHelper3.ToText(data));
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				try
				{
					if (data.ContainsKey(StringTable.dlq(-693118934)))
					{
						data[StringTable.dlq(-693118934)] = ModelConverter.ConvertEncryptionMethod((EncryptionMethod)data[StringTable.dlq(-693118934)]);
					}
					if (data.ContainsKey(StringTable.dlq(-693118923)))
					{
						data[StringTable.dlq(-693118923)] = ModelConverter.ConvertKeySource((EncryptionKeySource)data[StringTable.dlq(-693118923)]);
					}
					if (data.ContainsKey(StringTable.dlq(-693118949)))
					{
						data[StringTable.dlq(-693118949)] = ModelConverter.ConvertPaddingMethod((EncryptionPaddingMethod)data[StringTable.dlq(-693118949)]);
					}
					if (data.ContainsKey(StringTable.dlq(-693118467)))
					{
						data[StringTable.dlq(-693118467)] = ModelConverter.ConvertKeyUsage((EncryptionKeyUsage)data[StringTable.dlq(-693118467)]);
					}

					terminalController.ApplyConfig(data);
				}
				catch (Exception)
				{
                    this.RaiseError(Error.INPUT_INVALID, string.Empty);
				}
			}
			else if (isBluetoothStarted)
			{
				try
				{
					if (data.ContainsKey(StringTable.dlq(-693118934)))
					{
						data[StringTable.dlq(-693118934)] = ConvertHelper.ToUniversalEncryptionMethod((EncryptionMethod)data[StringTable.dlq(-693118934)]);
					}
					if (data.ContainsKey(StringTable.dlq(-693118923)))
					{
						data[StringTable.dlq(-693118923)] = ConvertHelper.ToUniversalEncryptionKeySource((EncryptionKeySource)data[StringTable.dlq(-693118923)]);
					}
					if (data.ContainsKey(StringTable.dlq(-693118949)))
					{
						data[StringTable.dlq(-693118949)] = ConvertHelper.ToUniversalPaddingMethod((EncryptionPaddingMethod)data[StringTable.dlq(-693118949)]);
					}
					if (data.ContainsKey(StringTable.dlq(-693118467)))
					{
						data[StringTable.dlq(-693118467)] = ConvertHelper.ToEncryptionKeyUsageCode((EncryptionKeyUsage)data[StringTable.dlq(-693118467)]);
					}

					readerController.SendExtendedRecord(data);
				}
				catch (Exception)
				{
                    this.RaiseError(Error.INPUT_INVALID, string.Empty);
				}
			}
			else
			{
				// The session path uses only one string entry, which must be present, be a string,
				// and have a length that is a multiple of 16. For example, 32 characters pass and
				// 30 raise INPUT_INVALID. All other settings are ignored there.
				if (!data.ContainsKey(StringTable.dlq(-693120878)))
				{
                    this.RaiseError(Error.INPUT_INVALID, string.Empty);
					return;
				}
				string clearData;
				try
				{
					clearData = (string)data[StringTable.dlq(-693120878)];
				}
				catch (Exception)
				{
                    this.RaiseError(Error.INPUT_INVALID, string.Empty);
					return;
				}
				if (clearData.Length % 16 != 0)
				{
                    this.RaiseError(Error.INPUT_INVALID, string.Empty);
					return;
				}
				sessionController.EncryptDataWithSettings(clearData);
			}
		}

		/// <summary>
		/// Initializes the session.
		/// FOR VALSAVEL INTERNAL USE ONLY.
		/// </summary>
		/// <param name="vendorToken">Vendor Token</param>
		public void initSession(string vendorToken)
		{
			// The vendor token is forwarded on each path and not logged.
			Logger.Log("ValsaVelController.initSession()");
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				terminalController.SetLedValue(vendorToken);
			}
			else if (isBluetoothStarted)
			{
				readerController.SelectDevice(vendorToken);
			}
			else
			{
				sessionController.InitSession(vendorToken);
			}
		}

		/// <summary>
		/// Determines whether this instance is session initialized.
		/// </summary>
		/// <returns>true, if session initialized, false otherwise.</returns>
		public bool isSessionInitialized()
		{
			// There is no NONE check here. With no link open, both routing tests are false unless
			// isBluetoothStarted is still set, so the answer comes from sessionController. The
			// result is returned directly rather than through the listener.
			Logger.Log("ValsaVelController.isSessionInitialized()");
			if (!hasListener()) { return false; }
			if (this.IsAudioOrUsbCommand())
			{
				return terminalController.IsConnected();
			}
			else if (isBluetoothStarted)
			{
				return readerController.HasSessionKey();
			}
			else
			{
				return sessionController.IsSessionInitialized();
			}
		}

		/// <summary>
		/// Resets the session.
		/// </summary>
		public void resetSession()
		{
			// This also skips the NONE check, so with no link open it reaches
			// sessionController.ResetSession unless isBluetoothStarted is still set.
			Logger.Log("ValsaVelController.resetSession()");
			if (!hasListener()) { return; }
			if (this.IsAudioOrUsbCommand())
			{
				terminalController.ReleaseDevice();
			}
			else if (isBluetoothStarted)
			{
				readerController.ClearSession();
			}
			else
			{
				sessionController.ResetSession();
			}
		}

		/// <summary>
		/// Starts the NFC detection.
		/// </summary>
		public void startNfcDetection(Dictionary<string, object> data)
		{
			// Converts the terminal-mode entry in place to the terminal or reader enum; a value of
			// the wrong type raises INPUT_INVALID. The session path refuses.
			Logger.Log("ValsaVelController.startNfcDetection() " + DictionaryHelper3.ToText(data));
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				if (data.ContainsKey(StringTable.dlq(-693118717)))
				{
					VASTerminalMode vasTerminalMode;
					try
					{
						vasTerminalMode = (VASTerminalMode)data[StringTable.dlq(-693118717)];
					}
					catch (Exception)
					{
                        this.RaiseError(Error.INPUT_INVALID, string.Empty);
						return;
					}
					TransactionFlow vasTerminalModeLib = ModelConverter.ConvertVasTerminalMode(vasTerminalMode);
					data[StringTable.dlq(-693118717)] = vasTerminalModeLib;
				}
				terminalController.ApplyTerminalMode(data);
			}
			else if (isBluetoothStarted)
			{
				if (data.ContainsKey(StringTable.dlq(-693118717)))
				{
					VASTerminalMode vasTerminalMode;
					try
					{
						vasTerminalMode = (VASTerminalMode)data[StringTable.dlq(-693118717)];
					}
					catch (Exception)
					{
                        this.RaiseError(Error.INPUT_INVALID, string.Empty);
						return;
					}
					valsavel_universal.VASTerminalMode vasTerminalModeLib = ConvertHelper.ToUniversalVasTerminalMode(vasTerminalMode);
					data[StringTable.dlq(-693118717)] = vasTerminalModeLib;
				}
				readerController.SendAuthorizationData(data);
			}
			else
			{
                this.RaiseError(Error.CMD_NOT_AVAILABLE, string.Empty);
			}
		}

		/// <summary>
		/// Stops the NFC detection.
		/// </summary>
		public void stopNfcDetection(Dictionary<string, object> data)
		{
			// Passes the dictionary unchanged to the terminal or reader; the session path refuses.
			Logger.Log("ValsaVelController.stopNfcDetection() " + DictionaryHelper3.ToText(data));
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				terminalController.ApplyMode(data);
			}
			else if (isBluetoothStarted)
			{
				readerController.SendSingleParameter(data);
			}
			else
			{
                this.RaiseError(Error.CMD_NOT_AVAILABLE, string.Empty);
			}
		}

		/// <summary>
		/// Exchanges data with an NFC card.
		/// </summary>
		public void nfcDataExchange(Dictionary<string, object> data)
		{
			// Converts the NDEF record entry in place for the terminal or reader. This cast is not
			// inside a try, so a value of the wrong type reaches the caller as an
			// InvalidCastException.
			Logger.Log("ValsaVelController.nfcDataExchange() " + DictionaryHelper3.ToText(data));
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				if (data.ContainsKey(StringTable.dlq(-693118331)))
				{
					data[StringTable.dlq(-693118331)] = ModelConverter.ConvertReadNdefRecord((ReadNdefRecord)data[StringTable.dlq(-693118331)]);
				}
				terminalController.ApplyEmvConfig(data);
			}
			else if (isBluetoothStarted)
			{
				if (data.ContainsKey(StringTable.dlq(-693118331)))
				{
					data[StringTable.dlq(-693118331)] = ConvertHelper.ToUniversalReadNdefRecord((ReadNdefRecord)data[StringTable.dlq(-693118331)]);
				}
				readerController.SendCardHolderData(data);
			}
			else
			{
                this.RaiseError(Error.CMD_NOT_AVAILABLE, string.Empty);
			}
		}

		/// <summary>
		/// Puts the device to sleep mode.
		/// </summary>
		public void powerDown()
		{
			// The terminal path sends ResetTerminal and the reader path PowerDown; the session
			// path refuses.
			Logger.Log("ValsaVelController.powerDown()");
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				terminalController.ResetTerminal();
			}
			else if (isBluetoothStarted)
			{
				readerController.PowerDown();
			}
			else
			{
                this.RaiseError(Error.CMD_NOT_AVAILABLE, string.Empty);
			}
		}

		/// <summary>
		/// Puts the EMV device to standby mode.
		/// </summary>
		public void enterStandbyMode()
		{
			// The terminal path sends RestartTerminal and the reader path EnterStandbyMode; the
			// session path refuses.
			Logger.Log("ValsaVelController.enterStandbyMode()");
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				terminalController.RestartTerminal();
			}
			else if (isBluetoothStarted)
			{
				readerController.EnterStandbyMode();
			}
			else
			{
                this.RaiseError(Error.CMD_NOT_AVAILABLE, string.Empty);
			}
		}

		/// <summary>
		/// Controlls the LED.
		/// </summary>
		public void controlLED(Dictionary<string, object> data)
		{
			// Each top-level entry whose key starts with a prefix from StringTable must itself be
			// a Dictionary<string, object>. Its mode entry is converted in place to the backend's
			// LED enum. The nested cast is outside the try, so a value that is not a dictionary
			// throws InvalidCastException to the caller.
			Logger.Log("ValsaVelController.controlLED() " + DictionaryHelper3.ToText(data));
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				// The keys are copied to a list first, so the loop can write data[key] without
				// enumerating the dictionary it changes.
				List<string> list = data.Keys.ToList<string>();
				// Sorting fixes the conversion order. When one mode is invalid, the entries sorted
				// before it are already converted by the time INPUT_INVALID is raised.
				list.Sort();
				foreach (string key in list)
				{
					if (key.StartsWith(StringTable.dlq(-693117973)))
					{
						Dictionary<string, object> data2 = (Dictionary<string, object>)data[key];
						if (data2.ContainsKey(StringTable.dlq(-693117958)))
						{
							LEDMode ledMode;
							try
							{
								ledMode = (LEDMode)data2[StringTable.dlq(-693117958)];
							}
							catch (Exception)
							{
                                this.RaiseError(Error.INPUT_INVALID, string.Empty);
								return;
							}
							LedMode ledMode2 = ModelConverter.ConvertLedMode(ledMode);
							data2[StringTable.dlq(-693117958)] = ledMode2;
							data[key] = data2;
						}
					}
				}
				terminalController.ApplyLedModes(data);
			}
			else if (isBluetoothStarted)
			{
				// Same conversion with the reader's LED enum; the whole dictionary then goes to
				// SendProfile.
				List<string> list = data.Keys.ToList<string>();
				list.Sort();
				foreach (string key in list)
				{
					if (key.StartsWith(StringTable.dlq(-693117973)))
					{
						Dictionary<string, object> data2 = (Dictionary<string, object>)data[key];
						if (data2.ContainsKey(StringTable.dlq(-693117958)))
						{
							LEDMode ledMode;
							try
							{
								ledMode = (LEDMode)data2[StringTable.dlq(-693117958)];
							}
							catch (Exception)
							{
                                this.RaiseError(Error.INPUT_INVALID, string.Empty);
								return;
							}
							valsavel_universal.LEDMode ledMode2 = ConvertHelper.ToUniversalLedMode(ledMode);
							data2[StringTable.dlq(-693117958)] = ledMode2;
							data[key] = data2;
						}
					}
				}
				readerController.SendProfile(data);
			}
			else
			{
                this.RaiseError(Error.CMD_NOT_AVAILABLE, string.Empty);
			}
		}

		/// <summary>
		/// Checks whether the device is still here.
		/// </summary>
		public void isDeviceHere()
		{
			// The terminal path sends FinishOperation and the reader path CheckDeviceHere; the
			// session path refuses.
			Logger.Log("ValsaVelController.isDeviceHere()");
			if (!hasListener()) { return; }
			if (GetRawConnectionMode() == ConnectionMode2.NONE)
			{
                this.RaiseError(Error.COMM_LINK_UNINITIALIZED, string.Empty);
				return;
			}
			else if (this.IsAudioOrUsbCommand())
			{
				terminalController.FinishOperation();
			}
			else if (isBluetoothStarted)
			{
				readerController.CheckDeviceHere();
			}
			else
			{
                this.RaiseError(Error.CMD_NOT_AVAILABLE, string.Empty);
			}
		}

		/// <summary>
		/// [FOR INTERNAL USE ONLY] Sends a COMMAND
		/// </summary>
		public void internalFunction3(string command)
		{
			// No NONE check and no argument check. The command string reaches the chosen backend
			// unchanged, the session through cnx.
			Logger.Log("ValsaVelController.internalFunction3()" + command);
			if (!hasListener()) { return; }
			if (this.IsAudioOrUsbCommand())
			{
				terminalController.SetDeviceValue(command);
			}
			else if (isBluetoothStarted)
			{
				readerController.ResendPrefixedData(command);
			}
			else
			{
				sessionController.cnx(command);
			}
		}

		/// <summary>
		/// [FOR INTERNAL USE ONLY]
		/// </summary>
		public void internalFunction4()
		{
			// This also skips the NONE check; with no link open it reaches sessionController.coc
			// unless isBluetoothStarted is still set.
			Logger.Log("ValsaVelController.internalFunction4()");
			if (!hasListener()) { return; }
			if (this.IsAudioOrUsbCommand())
			{
				terminalController.CloseDevice();
			}
			else if (isBluetoothStarted)
			{
				readerController.StopBluetooth();
			}
			else
			{
				sessionController.coc();
			}
		}

		/// <summary>
		/// Runs onBTConnected on a new thread so the calling thread is not held by the listener; no
		/// state changes here.
		/// </summary>
		internal void RaiseBtConnectRequest()
		{
			Logger.Log("ValsaVelController.onBTConnected()");
            new System.Threading.Thread(() =>
            {
                listener.onBTConnected();
            }).Start();
		}

		/// <summary>
		/// Clears isBluetoothStarted on the calling thread before starting the disconnect, so
		/// commands issued meanwhile already go to sessionController. The connection mode is left
		/// as it is.
		/// </summary>
		internal void ResetModeAndDisconnectBt()
		{
			if (isBluetoothStarted)
			{
				isBluetoothStarted = false;
                new System.Threading.Thread(() =>
                {
                    sessionController.Disconnect();
                }).Start();
			}
		}

		/// <summary>
		/// Starts three independent threads: the internal notice, a reader call when the reader had
		/// taken over, and the mode reset followed by onBTDisconnected. The reset runs on the
		/// listener's thread just before the call, so the listener sees NONE, while the caller of
		/// this method may still see BLUETOOTH when it returns.
		/// </summary>
		internal void RaiseBtDisconnected()
		{
			Logger.Log("ValsaVelController.onBTDisconnected()");
			if (internalListener2 != null)
            {
                new System.Threading.Thread(() =>
                {
                    internalListener2.onInternalFunction1(true, "onBTDisconnected");
                }).Start();
			}
			if (isBluetoothStarted)
			{
				isBluetoothStarted = false;
                new System.Threading.Thread(() =>
                {
                    readerController.ReadCardAsync();
                }).Start();
			}
            new System.Threading.Thread(() =>
            {
                SetConnectionMode(ConnectionMode2.NONE);
                listener.onBTDisconnected();
            }).Start();
		}

		/// <summary>
		/// Only logs; attaching a device starts nothing by itself.
		/// </summary>
		internal void OnUsbAttachEvent()
		{
			Logger.Log(StringTable.dlq(-693115675));
		}

		internal void OnUsbDetachEvent()
		{
			Logger.Log(StringTable.dlq(-693115689));
		}

		/// <summary>
		/// Sets Connected synchronously, which lets stopUsb proceed after StartUsbWithTlv, then
		/// notifies the listener on its own thread.
		/// </summary>
		internal void RaiseUsbConnected()
		{
			Logger.Log("ValsaVelController.onUsbConnected()");
			SetSessionState(SessionState.Connected);
            new System.Threading.Thread(() =>
            {
                listener.onUsbConnected();
            }).Start();
		}

		/// <summary>
		/// The session state and isBluetoothStarted are reset on the calling thread. The mode goes
		/// to NONE on the listener's thread just before onUsbDisconnected, so a startUsb called
		/// from inside that callback is accepted.
		/// </summary>
		internal void RaiseUsbDisconnected()
		{
			Logger.Log("ValsaVelController.onUsbDisconnected()");
			SetSessionState(SessionState.Idle);
			isBluetoothStarted = false;
			if (internalListener2 != null)
            {
                new System.Threading.Thread(() =>
                {
                    internalListener2.onInternalFunction1(true, "onUsbDisconnected");
                }).Start();
			}
            new System.Threading.Thread(() =>
            {
                SetConnectionMode(ConnectionMode2.NONE);
                listener.onUsbDisconnected();
            }).Start();
		}

		/// <summary>
		/// Packs the argument into a state object and starts its Run method on a new thread; the
		/// value is fixed at the moment of this call.
		/// </summary>
		internal void RaiseCheckCardMode(CheckCardMode checkCardMode)
		{
			CheckCardCallbackState state = new CheckCardCallbackState();
			state.controller = this;
			state.checkCardMode = checkCardMode;
			Logger.Log(StringTable.dlq(-693115861) + state.checkCardMode);
			new System.Threading.Thread(state.Run).Start();
		}

		internal void OnCheckCardStart()
		{
			Logger.Log(StringTable.dlq(-693115414));
		}

		/// <summary>
		/// Same pattern as RaiseCheckCardMode, carrying the check-card result.
		/// </summary>
		internal void RaiseCheckCardResult(CheckCardResult checkCardResult)
		{
			CheckCardResultCallbackState state = new CheckCardResultCallbackState();
			state.controller = this;
			state.checkCardResult = checkCardResult;
			Logger.Log(StringTable.dlq(-693115429) + state.checkCardResult);
			new System.Threading.Thread(state.Run).Start();
		}

		/// <summary>
		/// Carries both the result and the decoded tags to the new thread; the tags are also logged
		/// as text.
		/// </summary>
		internal void RaiseCheckCardResultWithTags(CheckCardResult checkCardResult, Dictionary<string, string> decodeData)
		{
			CheckCardResultWithTagsState state = new CheckCardResultWithTagsState();
			state.controller = this;
			state.checkCardResult = checkCardResult;
			state.decodeData = decodeData;
			Logger.Log(StringTable.dlq(-693115429) + state.checkCardResult + StringTable.dlq(-693115498) + DictionaryHelper3.ToText(state.decodeData));
			new System.Threading.Thread(state.Run).Start();
		}

		/// <summary>
		/// The confirmation flag travels to SessionCallbackState.Run on its own thread.
		/// </summary>
		internal void RaiseAmountConfirm(bool isConfirmed)
		{
			SessionCallbackState state = new SessionCallbackState();
			state.controller = this;
			state.isConfirmed = isConfirmed;
			Logger.Log(StringTable.dlq(-693115552) + state.isConfirmed.ToString());
			new System.Threading.Thread(state.Run).Start();
		}

		/// <summary>
		/// Success flag and data travel together in ReadGprsNoCallbackState to its Run method on a
		/// new thread.
		/// </summary>
		internal void RaiseFlaggedDataResult(bool isSuccess, Dictionary<string, string> data)
		{
			ReadGprsNoCallbackState state = new ReadGprsNoCallbackState();
			state.controller = this;
			state.isSuccess = isSuccess;
			state.data = data;
			Logger.Log(StringTable.dlq(-693115592) + state.isSuccess.ToString() + StringTable.dlq(-693115145) + DictionaryHelper3.ToText(state.data));
			new System.Threading.Thread(state.Run).Start();
		}

		/// <summary>
		/// Same pattern, using ConfirmDictCallbackState.
		/// </summary>
		internal void RaiseDisableInputResult(bool isSuccess, Dictionary<string, string> data)
		{
			ConfirmDictCallbackState state = new ConfirmDictCallbackState();
			state.controller = this;
			state.isSuccess = isSuccess;
			state.data = data;
			Logger.Log(StringTable.dlq(-693115193) + state.isSuccess.ToString() + StringTable.dlq(-693115145) + DictionaryHelper3.ToText(state.data));
			new System.Threading.Thread(state.Run).Start();
		}

		/// <summary>
		/// Only the dictionary is carried, in PendingDictionaryState.
		/// </summary>
		internal void RaisePendingDictionary(Dictionary<string, string> data)
		{
			PendingDictionaryState state = new PendingDictionaryState();
			state.controller = this;
			state.data = data;
			Logger.Log(StringTable.dlq(-693115261) + DictionaryHelper3.ToText(state.data));
			new System.Threading.Thread(state.Run).Start();
		}

		internal void RaiseTransactionResult(TransactionResult transactionResult)
		{
			Logger.Log("ValsaVelController.onReturnTransactionResult() transactionResult:" + transactionResult);
            new System.Threading.Thread(() =>
            {
                listener.onReturnTransactionResult(transactionResult);
            }).Start();
		}

		/// <summary>
		/// The decoded tags are written only to the log; the listener receives just the result, as
		/// in RaiseTransactionResult.
		/// </summary>
		internal void RaiseTransactionResultWithTags(TransactionResult transactionResult, Dictionary<string, string> decodedData)
		{
			Logger.Log("ValsaVelController.onReturnTransactionResult() transactionResult:" +
			transactionResult + ", " + DictionaryHelper3.ToText(decodedData));
            new System.Threading.Thread(() =>
            {
                listener.onReturnTransactionResult(transactionResult);
            }).Start();
		}

		/// <summary>
		/// The TLV is logged in full and forwarded unchanged.
		/// </summary>
		internal void RaiseBatchData(string tlv)
		{
			Logger.Log("ValsaVelController.onReturnBatchData() tlv=" + tlv);
            new System.Threading.Thread(() =>
            {
                listener.onReturnBatchData(tlv);
            }).Start();
		}

		/// <summary>
		/// Only logs; RaiseReversalData is the variant that reaches the listener.
		/// </summary>
		internal void LogReversalData(string tlv)
		{
			Logger.Log("ValsaVelController.onReturnReversalData() tlv=" + tlv);
		}

		internal void RaiseReversalData(string tlv)
		{
			Logger.Log(StringTable.dlq(-693114977) + tlv);
            new System.Threading.Thread(() =>
            {
                listener.onReturnReversalData(tlv);
            }).Start();
		}

		/// <summary>
		/// The 100 ms wait happens on the new thread, so the caller is not delayed; it only makes
		/// this callback arrive later than others raised at the same moment.
		/// </summary>
		internal void RaiseAmountConfirmDelayed(bool isConfirmed)
		{
			Logger.Log(StringTable.dlq(-693115071) + isConfirmed.ToString());
            new System.Threading.Thread(() =>
            {
                System.Threading.Thread.Sleep(100);
                listener.onReturnAmountConfirmResult(isConfirmed);
            }).Start();
		}

		/// <summary>
		/// The data dictionary is logged as text, then passed to the listener as the same object.
		/// </summary>
		internal void RaisePinEntryResult(PinEntryResult pinEntryResult, Dictionary<string, string> data)
		{
			Logger.Log("ValsaVelController.onReturnPinEntryResult() pinEntryResult=" + pinEntryResult +
			", data=" + DictionaryHelper3.ToText(data));
            new System.Threading.Thread(() =>
            {
                listener.onReturnPinEntryResult(pinEntryResult, data);
            }).Start();
		}

		internal void RaisePrintResult(PrintResult printResult)
		{
			Logger.Log("ValsaVelController.onReturnPrintResult(): " + printResult);
            new System.Threading.Thread(() =>
            {
                listener.onReturnPrintResult(printResult);
            }).Start();
		}

		internal void RaiseReturnAmount(Dictionary<string, string> data)
		{
			Logger.Log("ValsaVelController.onReturnAmount(): " + DictionaryHelper3.ToText(data));
            new System.Threading.Thread(() =>
            {
                listener.onReturnAmount(data);
            }).Start();
		}

		internal void RaiseUpdateAidResult(Dictionary<string, TerminalSettingStatus> status)
		{
			Logger.Log("ValsaVelController.onReturnUpdateAIDResult() " + DictionaryHelper3.ToText(status));
            new System.Threading.Thread(() =>
            {
                listener.onReturnUpdateAIDResult(status);
            }).Start();
		}

		internal void RaiseUpdateGprsResult(bool isSuccess, Dictionary<string, TerminalSettingStatus> gprs)
		{
			Logger.Log("ValsaVelController.onReturnUpdateGprsSettingsResult() status=" + isSuccess + ", gprs=" + DictionaryHelper3.ToText(gprs));
            new System.Threading.Thread(() =>
            {
                listener.onReturnUpdateGprsSettingsResult(isSuccess, gprs);
            }).Start();
		}

		internal void RaiseTerminalSettingResult(TerminalSettingStatus status)
		{
			Logger.Log("ValsaVelController.onReturnUpdateTerminalSettingResult status=" + status);
            new System.Threading.Thread(() =>
            {
                listener.onReturnUpdateTerminalSettingResult(status);
            }).Start();
		}

		internal void RaiseUpdateWiFiResult(bool isSuccess, Dictionary<string, TerminalSettingStatus> gprs)
		{
			Logger.Log("ValsaVelController.onReturnUpdateWiFiSettingsResult() status=" + isSuccess + ", gprs=" + DictionaryHelper3.ToText(gprs));
            new System.Threading.Thread(() =>
            {
                listener.onReturnUpdateWiFiSettingsResult(isSuccess, gprs);
            }).Start();
		}

		internal void RaiseReadAidResult(Dictionary<string, object> data)
		{
			Logger.Log("ValsaVelController.onReturnReadAIDResult()" + DictionaryHelper3.ToText(data));
            new System.Threading.Thread(() =>
            {
                listener.onReturnReadAIDResult(data);
            }).Start();
		}

		internal void RaiseReadGprsResult(bool isSuccess, Dictionary<string, object> data)
		{
			Logger.Log("ValsaVelController.onReturnReadGprsSettingsResult() success:" + isSuccess + " " + DictionaryHelper3.ToText(data));
            new System.Threading.Thread(() =>
            {
                listener.onReturnReadGprsSettingsResult(isSuccess, data);
            }).Start();
		}

		internal void RaiseReadTerminalSettingResult(TerminalSettingStatus status, string data)
		{
			Logger.Log("ValsaVelController.onReturnReadTerminalSettingResult(): TerminalSettingStatus=" + status + ", data=" + data);
            new System.Threading.Thread(() =>
            {
                listener.onReturnReadTerminalSettingResult(status, data);
            }).Start();
		}

		internal void RaiseReadWiFiResult(bool isSuccess, Dictionary<string, object> data)
		{
			Logger.Log("ValsaVelController.onReturnReadWiFiSettingsResult() success:" + isSuccess + " " + DictionaryHelper3.ToText(data));
            new System.Threading.Thread(() =>
            {
                listener.onReturnReadWiFiSettingsResult(isSuccess, data);
            }).Start();
		}

		/// <summary>
		/// The listener receives this as onReturnEnableAccountSelectionResult.
		/// </summary>
		internal void RaiseEmvCardDataResult(bool isSuccess)
		{
			Logger.Log(StringTable.dlq(-693115912) + isSuccess.ToString());
            new System.Threading.Thread(() =>
            {
                listener.onReturnEnableAccountSelectionResult(isSuccess);
            }).Start();
		}

		internal void RaiseDisableAccountResult(bool isSuccess)
		{
			Logger.Log(StringTable.dlq(-693116021) + isSuccess.ToString());
            new System.Threading.Thread(() =>
            {
                listener.onReturnDisableAccountSelectionResult(isSuccess);
            }).Start();
		}

		internal void RaiseAccountSelectionResult(AccountSelectionResult accountSelectionResult, int selectedAccountType)
		{
			Logger.Log(StringTable.dlq(-693116069) + accountSelectionResult + StringTable.dlq(-693113627) + selectedAccountType);
            new System.Threading.Thread(() =>
            {
                listener.onReturnAccountSelectionResult(accountSelectionResult, selectedAccountType);
            }).Start();
		}

		internal void RaiseEnableInputAmountResult(bool isSuccess)
		{
			Logger.Log(StringTable.dlq(-693113660) + isSuccess.ToString());
            new System.Threading.Thread(() =>
            {
                listener.onReturnEnableInputAmountResult(isSuccess);
            }).Start();
		}

		internal void RaiseDisableInputAmountResult(bool isSuccess)
		{
			Logger.Log(StringTable.dlq(-693113702) + isSuccess.ToString());
            new System.Threading.Thread(() =>
            {
                listener.onReturnDisableInputAmountResult(isSuccess);
            }).Start();
		}

		internal void RaisePhoneNumberResult(PhoneEntryResult phoneEntryResult, string phoneNumber)
		{
			Logger.Log("ValsaVelController.onReturnPhoneNumber() phoneEntryResult=" + phoneEntryResult + ", phoneNumber=" + phoneNumber);
            new System.Threading.Thread(() =>
            {
                listener.onReturnPhoneNumber(phoneEntryResult, phoneNumber);
            }).Start();
		}

		/// <summary>
		/// The listener receives this as onReturnEmvCardDataResult, with the card data string
		/// unchanged.
		/// </summary>
		internal void RaiseEmvCardNumberResult(bool isSuccess, string cardData)
		{
			Logger.Log("ValsaVelController.onReturnEmvCardDataResult() isSuccess = " + isSuccess.ToString() +
			", cardData = " + cardData);
            new System.Threading.Thread(() =>
            {
                listener.onReturnEmvCardDataResult(isSuccess, cardData);
            }).Start();
		}

		/// <summary>
		/// The listener receives this as onReturnEmvCardNumber.
		/// </summary>
		internal void RaiseEmvReportResult(bool isSuccess, string cardNumber)
		{
			Logger.Log("ValsaVelController.onReturnEmvCardNumber() isSuccess=" + isSuccess.ToString() + " cardNumber=" + cardNumber);
            new System.Threading.Thread(() =>
            {
                listener.onReturnEmvCardNumber(isSuccess, cardNumber);
            }).Start();
		}

		internal void RaiseCapkListResult(List<CAPK> list)
		{
			Logger.Log("ValsaVelController.onReturnCAPKList(): " + ConvertHelper.DescribeCapkList(list));
            new System.Threading.Thread(() =>
            {
                listener.onReturnCAPKList(list);
            }).Start();
		}

		internal void RaiseCapkDetailResult(CAPK capk)
		{
			Logger.Log("ValsaVelController.onReturnCAPKDetail() " + ConvertHelper.DescribeCapk(capk));
            new System.Threading.Thread(() =>
            {
                listener.onReturnCAPKDetail(capk);
            }).Start();
		}

		internal void RaiseCapkLocationResult(string tlv)
		{
			Logger.Log("ValsaVelController.onReturnCAPKLocation() tlv:" + tlv);
            new System.Threading.Thread(() =>
            {
                listener.onReturnCAPKLocation(tlv);
            }).Start();
		}

		internal void RaiseUpdateCapkResult(bool isSuccess)
		{
			Logger.Log("ValsaVelController.onReturnUpdateCAPKResult() isSuccess=" + isSuccess.ToString());
            new System.Threading.Thread(() =>
            {
                listener.onReturnUpdateCAPKResult(isSuccess);
            }).Start();
		}

		/// <summary>
		/// The listener receives this as onReturnEmvReportList, with the dictionary unchanged.
		/// </summary>
		internal void RaiseInjectKeyResult(Dictionary<string, string> emvReportList)
		{
			Logger.Log("ValsaVelController.onReturnEmvReportList()" + DictionaryHelper3.ToText(emvReportList));
            new System.Threading.Thread(() =>
            {
                listener.onReturnEmvReportList(emvReportList);
            }).Start();
		}

		internal void RaiseReturnEmvReport(string emvReport)
		{
			Logger.Log(StringTable.dlq(-693113331) + emvReport);
            new System.Threading.Thread(() =>
            {
                listener.onReturnEmvReport(emvReport);
            }).Start();
		}

		internal void LogCheckCardResult(CheckCardResult checkCardResult, string text)
		{
			Logger.Log(StringTable.dlq(-693112841) + checkCardResult + StringTable.dlq(-693113487) + text);
		}

		internal void RaiseInjectSessionKeyResult(bool isSuccess, Dictionary<string, string> data)
		{
			Logger.Log("ValsaVelController.onReturnInjectSessionKeyResult() isSuccess = " + isSuccess.ToString() + ", data = " + data);
            new System.Threading.Thread(() =>
            {
                listener.onReturnInjectSessionKeyResult(isSuccess, data);
            }).Start();
		}

		internal void LogIntDictionary(Dictionary<int, string> data)
		{
			Logger.Log(StringTable.dlq(-693113024) + DictionaryHelper3.ToText(data));
		}

		internal void LogString(string text)
		{
			Logger.Log(StringTable.dlq(-693113066) + text);
		}

		/// <summary>
		/// The list is joined into one string only for the log; the listener receives the same List
		/// object.
		/// </summary>
		internal void RaiseSelectApplication(List<string> appList)
		{
			Logger.Log(StringTable.dlq(-693114669) + string.Join(StringTable.dlq(-693114770), appList.ToArray()));
            new System.Threading.Thread(() =>
            {
                listener.onRequestSelectApplication(appList);
            }).Start();
		}

		internal void RaisePowerOnIccResult(bool isSuccess, string atrString, string atr, int atrLength)
		{
			Logger.Log("ValsaVelController.onReturnPowerOnIccResult(): isSuccess=" + isSuccess.ToString() + ", atrString=" + atrString + ", atr=" + atr + ", atrLength=" + atrLength);
            new System.Threading.Thread(() =>
            {
                listener.onReturnPowerOnIccResult(isSuccess, atrString, atr, atrLength);
            }).Start();
		}

		internal void RaisePowerOffIccResult(bool isSuccess)
		{
			Logger.Log("ValsaVelController.onReturnPowerOffIccResult() isSuccess=" + isSuccess.ToString());
            new System.Threading.Thread(() =>
            {
                listener.onReturnPowerOffIccResult(isSuccess);
            }).Start();
		}

		internal void RaiseApduResult(bool success, Dictionary<string, object> data)
		{
			Logger.Log("ValsaVelController.onReturnApduResult() success=" + success.ToString() + " data=" + DictionaryHelper3.ToText(data));
            new System.Threading.Thread(() =>
            {
                listener.onReturnApduResult(success, data);
            }).Start();
		}

		internal void RaiseRequestSetAmount()
		{
			Logger.Log("ValsaVelController.onRequestSetAmount()");
            new System.Threading.Thread(() =>
            {
                listener.onRequestSetAmount();
            }).Start();
		}

		internal void RaisePinEntrySource(PinEntrySource pinEntrySource)
		{
			Logger.Log(StringTable.dlq(-693114559) + pinEntrySource);
            new System.Threading.Thread(() =>
            {
                listener.onRequestPinEntry(pinEntrySource);
            }).Start();
		}

		/// <summary>
		/// Always reports PHONE as the PIN source, whereas RaisePinEntrySource passes its argument
		/// through.
		/// </summary>
		internal void RaiseRequestPinEntryPhone()
		{
			Logger.Log("ValsaVelController.onRequestPinEntry()");
            new System.Threading.Thread(() =>
            {
                listener.onRequestPinEntry(PinEntrySource.PHONE);
            }).Start();
		}

		internal void RaiseRequestOnlineProcess(string tlv)
		{
			Logger.Log("ValsaVelController.onRequestOnlineProcess() tlv=" + tlv);
            new System.Threading.Thread(() =>
            {
                listener.onRequestOnlineProcess(tlv);
            }).Start();
		}

		internal void RaiseRequestTerminalTime()
		{
			Logger.Log(StringTable.dlq(-693114188));
            new System.Threading.Thread(() =>
            {
                listener.onRequestTerminalTime();
            }).Start();
		}

		internal void RaiseDisplayText(DisplayText displayText)
		{
			Logger.Log(StringTable.dlq(-693114269) + displayText);
            new System.Threading.Thread(() =>
            {
                listener.onRequestDisplayText(displayText);
            }).Start();
		}

		internal void LogInt(int value)
		{
			Logger.Log(StringTable.dlq(-693114336) + value);
		}

		internal void RaiseRequestClearDisplay()
		{
			Logger.Log("ValsaVelController.onRequestClearDisplay()");
            new System.Threading.Thread(() =>
            {
                listener.onRequestClearDisplay();
            }).Start();
		}

		internal void LogTextA(string text)
		{
			Logger.Log(StringTable.dlq(-693113946) + text);
		}

		internal void LogTextB(string text)
		{
			Logger.Log(StringTable.dlq(-693114004) + text);
		}

		internal void RaiseRequestFinalConfirm()
		{
			Logger.Log("ValsaVelController.onRequestFinalConfirm()");
            new System.Threading.Thread(() =>
            {
                listener.onRequestFinalConfirm();
            }).Start();
		}

		internal void LogTextC(string text)
		{
			Logger.Log(StringTable.dlq(-693114082) + text);
		}

		internal void RaisePrintDataRequest(int index, bool isReprint)
		{
			Logger.Log(StringTable.dlq(-693111608) + index + StringTable.dlq(-693111631) + isReprint.ToString());
            new System.Threading.Thread(() =>
            {
                listener.onRequestPrintData(index, isReprint);
            }).Start();
		}

		internal void RaiseBatteryLow(BatteryStatus batteryStatus)
		{
			Logger.Log("ValsaVelController.onBatteryLow(): " + batteryStatus);
            new System.Threading.Thread(() =>
            {
                listener.onBatteryLow(batteryStatus);
            }).Start();
		}

		/// <summary>
		/// Adjusts shared state on the calling thread, then reports to the listener on a new
		/// thread. Start failures for audio, Bluetooth, serial and USB clear isBluetoothStarted and
		/// set the mode to NONE, so a new start call is accepted straight away. These failures
		/// except USB, plus BLUETOOTH_PERMISSION_DENIED, also set the session state to Idle. The
		/// internal listener gets a short text for seven error kinds and nothing for the rest.
		/// </summary>
		internal void RaiseError(Error err, string msg)
		{
			Logger.Log("ValsaVelController.onError(): " + err + ": " + msg);
			if (internalListener2 != null)
			{
                new System.Threading.Thread(() =>
                {
                    // At most one of these tests matches, since err is a single value.
                    if (err == Error.COMM_ERROR)
                    {
                        internalListener2.onInternalFunction1(true, "Error.COMM_ERROR");
                    }
                    if (err == Error.CRC_ERROR)
                    {
                        internalListener2.onInternalFunction1(true, "Error.CRC_ERROR");
                    }
                    if (err == Error.DEVICE_BUSY)
                    {
                        internalListener2.onInternalFunction1(true, "Error.DEVICE_BUSY");
                    }
                    if (err == Error.INPUT_INVALID)
                    {
                        internalListener2.onInternalFunction1(true, "Error.INPUT_INVALID");
                    }
                    if (err == Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE)
                    {
                        internalListener2.onInternalFunction1(true, "Error.INVALID_FUNCTION_IN_CURRENT_CONNECTION_MODE");
                    }
                    if (err == Error.CMD_NOT_AVAILABLE)
                    {
                        internalListener2.onInternalFunction1(true, "Error.CMD_NOT_AVAILABLE");
                    }
                    if (err == Error.TIMEOUT)
                    {
                        internalListener2.onInternalFunction1(true, "Error.TIMEOUT");
                    }
                }).Start();
			}
			if (err == Error.BLUETOOTH_PERMISSION_DENIED ||
			    err == Error.FAIL_TO_START_AUDIO ||
			    err == Error.FAIL_TO_START_BT ||
			    err == Error.FAIL_TO_START_SERIAL
			   )
			{
				SetSessionState(SessionState.Idle);
			}
			if (err == Error.FAIL_TO_START_AUDIO ||
			    err == Error.FAIL_TO_START_BT ||
			    err == Error.FAIL_TO_START_SERIAL ||
			    err == Error.FAIL_TO_START_USB
			   )
			{
				isBluetoothStarted = false;
				SetConnectionMode(ConnectionMode2.NONE);
			}

            // Public methods call this synchronously, so even an immediate validation error
            // reaches onError on another thread, possibly after the public method has returned.
            new System.Threading.Thread(() =>
            {
                listener.onError(err, msg);
            }).Start();
		}

		internal void RaisePrintDataCancelled()
		{
			Logger.Log("ValsaVelController.onPrintDataCancelled()");
            new System.Threading.Thread(() =>
            {
                listener.onPrintDataCancelled();
            }).Start();
		}

		internal void RaisePrintDataEnd()
		{
			Logger.Log("ValsaVelController.onPrintDataEnd()");
            new System.Threading.Thread(() =>
            {
                listener.onPrintDataEnd();
            }).Start();
		}

        internal void RaiseWaitingReprint()
        {
            Logger.Log("ValsaVelController.onWaitingReprintOrPrintNext()");
            new System.Threading.Thread(() =>
            {
                listener.onWaitingReprintOrPrintNext();
            }).Start();
        }

		internal void RaiseSessionInitialized()
		{
			Logger.Log("ValsaVelController.onSessionInitialized()");
            new System.Threading.Thread(() =>
            {
                listener.onSessionInitialized();
            }).Start();
		}

		/// <summary>
		/// The internal listener hears about four session errors only, and each return ends its
		/// thread after the first match. The main listener always gets onSessionError on a separate
		/// thread.
		/// </summary>
		internal void RaiseSessionError(SessionError err, string msg)
		{
			Logger.Log("ValsaVelController.onSessionError(): err=" + err + ", msg=" + msg);
			if (internalListener2 != null)
			{
                new System.Threading.Thread(() =>
                {
                    if (err == SessionError.SESSION_NOT_INITIALIZED)
                    {
                        internalListener2.onInternalFunction1(true, "SessionError.SESSION_NOT_INITIALIZED");
                        return;
                    }
                    if (err == SessionError.SESSION_IN_USE)
                    {
                        internalListener2.onInternalFunction1(true, "SessionError.SESSION_IN_USE");
                        return;
                    }
                    if (err == SessionError.INVALID_SESSION)
                    {
                        internalListener2.onInternalFunction1(true, "SessionError.INVALID_SESSION");
                        return;
                    }
                    if (err == SessionError.INVALID_VENDOR_TOKEN)
                    {
                        internalListener2.onInternalFunction1(true, "SessionError.INVALID_VENDOR_TOKEN");
                    }
                }).Start();
			}
            new System.Threading.Thread(() =>
            {
                listener.onSessionError(err, msg);
            }).Start();
		}

		internal void RaiseDeviceHere(bool isHere)
		{
			Logger.Log("ValsaVelController.onDeviceHere()" + isHere.ToString());
            new System.Threading.Thread(() =>
            {
                listener.onDeviceHere(isHere);
            }).Start();
		}

		internal void RaiseNfcDataExchangeResult(bool isSuccess, Dictionary<string, string> data)
		{
			Logger.Log("ValsaVelController.onReturnNfcDataExchangeResult() isSuccess=" + isSuccess.ToString() + ", data=" + DictionaryHelper3.ToText(data));
            new System.Threading.Thread(() =>
            {
                listener.onReturnNfcDataExchangeResult(isSuccess, data);
            }).Start();
		}

		internal void RaiseNfcDetectCardResult(NfcDetectCardResult nfcDetectCardResult, Dictionary<string, object> data)
		{
			Logger.Log("ValsaVelController.onReturnNfcDetectCardResult():" + nfcDetectCardResult + ", " + data);
            new System.Threading.Thread(() =>
            {
                listener.onReturnNfcDetectCardResult(nfcDetectCardResult, data);
            }).Start();
		}

		internal void RaiseReturnControlLed(bool isSuccess, string tlv)
		{
			Logger.Log("ValsaVelController.onReturnControlLEDResult() isSuccess=" + isSuccess.ToString() + " tlv=" + tlv);
            new System.Threading.Thread(() =>
            {
                listener.onReturnControlLEDResult(isSuccess, tlv);
            }).Start();
		}

		internal void RaiseVasResult(VASResult vasResult, Dictionary<string, object> dicts)
		{
			Logger.Log("ValsaVelController.onReturnVasResult(): vasResult=" + vasResult + " data=" + dicts);
            new System.Threading.Thread(() =>
            {
                listener.onReturnVasResult(vasResult, dicts);
            }).Start();
		}

		internal void RaiseRequestStartEmv()
		{
			Logger.Log("ValsaVelController.onRequestStartEmv()");
            new System.Threading.Thread(() =>
            {
                listener.onRequestStartEmv();
            }).Start();
		}

		internal void RaisePowerDown()
		{
			Logger.Log("ValsaVelController.onPowerDown()");
            new System.Threading.Thread(() =>
            {
                listener.onPowerDown();
            }).Start();
		}

		internal void RaisePowerButtonPressed()
		{
			Logger.Log("ValsaVelController.onPowerButtonPressed()");
            new System.Threading.Thread(() =>
            {
                listener.onPowerButtonPressed();
            }).Start();
		}

		internal void RaiseDeviceReset()
		{
			Logger.Log("ValsaVelController.onDeviceReset()");
            new System.Threading.Thread(() =>
            {
                listener.onDeviceReset();
            }).Start();
		}

		internal void RaiseEnterStandby()
		{
			Logger.Log("ValsaVelController.onEnterStandbyMode()");
            new System.Threading.Thread(() =>
            {
                listener.onEnterStandbyMode();
            }).Start();
		}

		/// <summary>
		/// Runs the stop method for the current mode on a new thread. BLUETOOTH and BLUETOOTH_BLE
		/// go through disconnectBT, AUDIO through stopAudio and USB through stopUsb; SERIAL and
		/// NONE do nothing. The mode is read on that thread, so any change made after this method
		/// returns is reflected.
		/// </summary>
		internal void RaiseStopCurrentMode()
		{
			Logger.Log(StringTable.dlq(-693112661));
            new System.Threading.Thread(() =>
            {
                if (GetRawConnectionMode() == ConnectionMode2.BLUETOOTH)
                {
                    disconnectBT();
                    return;
                }
                if (GetRawConnectionMode() == ConnectionMode2.BLUETOOTH_BLE)
                {
                    disconnectBT();
                    return;
                }
                if (GetRawConnectionMode() == ConnectionMode2.AUDIO)
                {
                    stopAudio();
                    return;
                }
                if (GetRawConnectionMode() != ConnectionMode2.SERIAL && GetRawConnectionMode() == ConnectionMode2.USB)
                {
                    stopUsb();
                }
            }).Start();
		}

		/// <summary>
		/// Accepts the text and does nothing, not even logging.
		/// </summary>
		internal void NoOpStringHandler(string text)
		{
		}

		/// <summary>
		/// The null check runs inside the new thread, so clearing internalListener after this call
		/// but before the thread runs drops the notice without error.
		/// </summary>
		internal void RaiseReturnSettingString(bool success, string result)
		{
			Logger.Log("ValsaVelController.onInternalFunction1(): success=" + success.ToString() + ", result=" + result);
            new System.Threading.Thread(() =>
            {
                if (internalListener2 != null)
                {
                    internalListener2.onInternalFunction1(success, result);
                }
            }).Start();
		}

		/// <summary>
		/// Same late null check as RaiseReturnSettingString, for the dictionary notice.
		/// </summary>
		internal void RaiseReturnSettingDictionary(Dictionary<string, string> data)
		{
			Logger.Log("ValsaVelController.onInternalFunction2(): data=" + DictionaryHelper3.ToText(data));
            new System.Threading.Thread(() =>
            {
                if (internalListener2 != null)
                {
                    internalListener2.onInternalFunction2(data);
                }
            }).Start();
		}

		private sealed partial class CheckCardCallbackState
		{
			/// <summary>
			/// Holds the arguments for RaiseCheckCardMode, so that Run, started on a new thread,
			/// sees the values from the moment of the call.
			/// </summary>
			public CheckCardMode checkCardMode;
			public ValsaVelController controller;
		}

		private sealed partial class CheckCardResultCallbackState
		{
			/// <summary>
			/// Argument holder for RaiseCheckCardResult.
			/// </summary>
			public CheckCardResult checkCardResult;
			public ValsaVelController controller;
		}

		private sealed partial class CheckCardResultWithTagsState
		{
			/// <summary>
			/// Argument holder for RaiseCheckCardResultWithTags, keeping the result and its decoded
			/// tags together.
			/// </summary>
			public CheckCardResult checkCardResult;
			public Dictionary<string, string> decodeData;
			public ValsaVelController controller;
		}

		private sealed partial class SessionCallbackState
		{
			/// <summary>
			/// Argument holder for RaiseAmountConfirm.
			/// </summary>
			public bool isConfirmed;
			public ValsaVelController controller;
		}

		private sealed partial class ReadGprsNoCallbackState
		{
			/// <summary>
			/// Argument holder for RaiseFlaggedDataResult.
			/// </summary>
			public bool isSuccess;
			public Dictionary<string, string> data;
			public ValsaVelController controller;
		}

		private sealed partial class ConfirmDictCallbackState
		{
			/// <summary>
			/// Argument holder for RaiseDisableInputResult.
			/// </summary>
			public bool isSuccess;
			public Dictionary<string, string> data;
			public ValsaVelController controller;
		}

		private sealed partial class PendingDictionaryState
		{
			/// <summary>
			/// Argument holder for RaisePendingDictionary.
			/// </summary>
			public Dictionary<string, string> data;
			public ValsaVelController controller;
		}
	}
}
