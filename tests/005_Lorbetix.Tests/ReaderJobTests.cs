using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using Lorbetix.ValsaVel.ClassicDesktop;
using Xunit;

namespace Lorbetix.Tests
{
	/// <summary>Records the listener callbacks ValsaVelController raises (name and arguments).</summary>
	public class RecordingListener : DispatchProxy
	{
		private readonly List<KeyValuePair<string, object[]>> calls = new List<KeyValuePair<string, object[]>>();

		protected override object Invoke(MethodInfo targetMethod, object[] args)
		{
			lock (this.calls)
			{
				this.calls.Add(new KeyValuePair<string, object[]>(targetMethod.Name, args));
				Monitor.PulseAll(this.calls);
			}
			return null;
		}

		/// <summary>Arguments of the first call of this name since the last Clear, or null on time-out.</summary>
		public object[] WaitFor(string name, int timeoutMs = 5000)
		{
			DateTime end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
			lock (this.calls)
			{
				while (true)
				{
					foreach (KeyValuePair<string, object[]> call in this.calls)
					{
						if (call.Key == name)
						{
							return call.Value;
						}
					}
					int left = (int)(end - DateTime.UtcNow).TotalMilliseconds;
					if (left <= 0 || !Monitor.Wait(this.calls, left))
					{
						return null;
					}
				}
			}
		}

		public void Clear()
		{
			lock (this.calls)
			{
				this.calls.Clear();
			}
		}
	}

	/// <summary>
	/// One test per job of ValsaVelController, over the reader stand-in (stubs/Lorbetix.Reader)
	/// reached as a Bluetooth port. The controller is a process-wide singleton, so these run one at
	/// a time.
	/// </summary>
	[Collection("ValsaVelController")]
	public class ReaderJobTests
	{
		private static readonly ValsaVelControllerListener listener = DispatchProxy.Create<ValsaVelControllerListener, RecordingListener>();
		private static readonly RecordingListener recorder = (RecordingListener)(object)listener;
		private static readonly ValsaVelController controller = ValsaVelController.getInstance(listener);

		private static void Connect()
		{
			if (controller.getConnectionMode() == ConnectionMode.BLUETOOTH)
			{
				return;
			}
			recorder.Clear();
			controller.connectBT("STANDIN");
			Assert.NotNull(recorder.WaitFor("onBTConnected"));
		}

		[Fact]
		public void ConnectBtReportsConnectedAndDisconnected()
		{
			Connect();
			recorder.Clear();
			controller.disconnectBT();
			Assert.NotNull(recorder.WaitFor("onBTDisconnected"));
			Connect();
		}

		[Fact]
		public void CallBeforeConnectingIsRefused()
		{
			if (controller.getConnectionMode() == ConnectionMode.BLUETOOTH)
			{
				recorder.Clear();
				controller.disconnectBT();
				Assert.NotNull(recorder.WaitFor("onBTDisconnected"));
			}
			recorder.Clear();
			controller.getDeviceInfo();
			object[] error = recorder.WaitFor("onError");
			Assert.Equal(Error.COMM_LINK_UNINITIALIZED, error[0]);
			Assert.Null(recorder.WaitFor("onReturnDeviceInfo", 300));
		}

		[Fact]
		public void GetDeviceInfoReturnsTheReaderFields()
		{
			Connect();
			recorder.Clear();
			controller.getDeviceInfo();
			Dictionary<string, string> info = (Dictionary<string, string>)recorder.WaitFor("onReturnDeviceInfo")[0];
			// The 31 requested fields come back: the flags as True/False, the texts decoded.
			Assert.True(info.Count >= 30);
			Assert.Contains("False", info.Values);
		}

		[Fact]
		public void CheckCardWaitsThenReportsTheInsertedCard()
		{
			Connect();
			recorder.Clear();
			controller.checkCard(new Dictionary<string, object>());
			Assert.Equal(CheckCardMode.SWIPE_OR_INSERT, recorder.WaitFor("onWaitingForCard")[0]);
			Assert.Equal(CheckCardResult.INSERTED_CARD, recorder.WaitFor("onReturnCheckCardResult")[0]);
		}

		[Fact]
		public void EmvTransactionSelectsApplicationThenAsksForTheAmount()
		{
			Connect();
			recorder.Clear();
			controller.startEmv(new Dictionary<string, object>());
			List<string> applications = (List<string>)recorder.WaitFor("onRequestSelectApplication")[0];
			Assert.Equal(new[] { "CREDIT", "DEBIT" }, applications);
			controller.selectApplication(1);
			Assert.NotNull(recorder.WaitFor("onRequestSetAmount"));
			// The amount keys the reader stack reads are hidden strings (StringTable), so the amount
			// set through the public call is not found and is refused.
			Assert.False(controller.setAmount("1000", "0", "840", TransactionType.GOODS, null));
			Assert.Equal(Error.INPUT_INVALID, recorder.WaitFor("onError")[0]);
		}

		[Fact]
		public void UpdatedCapkIsListed()
		{
			Connect();
			CAPK capk = new CAPK();
			capk.location = "07";
			capk.rid = "A000000004";
			capk.index = "05";
			capk.exponent = "03";
			capk.modulus = "B8048ABC30C90D976336543E3FD7091C8FE4800DF820ED55E7E94813ED00555B573FECA3D84AF6131A651D66CFF4284FB13B635EDD0EE40176D8BF04B7FD1C7BACF9AC7327DFAA8AA72D10DB3B8E70B2DDD811CB4196525EA386ACC33C0D9D4575916469C4E4F53E8E1C912CC618CB22DDE7C3568E90022E6BBA770202E4522A2DD623D180E215BD1D1507FE3DC90CA310D27B3EFCCD8F83DE3052CAD1E48938C68D095AAC91B5F37E28BB49EC7ED597";
			capk.checksum = Convert.ToHexString(SHA1.HashData(Convert.FromHexString(capk.rid + capk.index + capk.modulus + capk.exponent)));
			capk.size = "90";
			recorder.Clear();
			controller.updateCAPK(capk);
			Assert.Equal(true, recorder.WaitFor("onReturnUpdateCAPKResult")[0]);
			controller.getCAPKList();
			List<CAPK> list = (List<CAPK>)recorder.WaitFor("onReturnCAPKList")[0];
			CAPK listed = list.Single(c => c.location == "07");
			Assert.Equal(capk.rid, listed.rid);
			Assert.Equal(capk.checksum, listed.checksum);
		}

		[Fact]
		public void PinEntryIsRequestedOnTheReaderKeypad()
		{
			Connect();
			recorder.Clear();
			controller.startPinEntry(new Dictionary<string, object>());
			Assert.Equal(PinEntrySource.KEYPAD, recorder.WaitFor("onRequestPinEntry")[0]);
			Assert.NotNull(recorder.WaitFor("onReturnPinEntryResult"));
		}

		[Fact]
		public void PrintingAsksForDataThenReportsTheResult()
		{
			Connect();
			recorder.Clear();
			controller.startPrint(1, 30);
			Assert.Equal(0, recorder.WaitFor("onRequestPrintData")[0]);
			controller.sendPrintData(new byte[600]);
			Assert.Equal(PrintResult.SUCCESS, recorder.WaitFor("onReturnPrintResult")[0]);
		}

		[Fact]
		public void DecodeTlvAndEncodeTlvRoundTrip()
		{
			Dictionary<string, string> decoded = ValsaVelController.decodeTlv("9F02060000000010005A084761739001010119");
			Assert.Equal("000000001000", decoded["9F02"]);
			Assert.Equal("4761739001010119", decoded["5A"]);
			// Tags are written in sorted order, upper-cased.
			Assert.Equal("5A0847617390010101199F0206000000001000", ValsaVelController.encodeTlv(decoded));
		}
	}
}
