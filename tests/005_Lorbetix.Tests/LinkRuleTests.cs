using System;
using System.Collections.Generic;
using Lorbetix.ValsaVel.ClassicDesktop;
using Xunit;

namespace Lorbetix.Tests
{
	/// <summary>The framing rules the reader jobs rest on: checksum, TLV, command frames.</summary>
	public class LinkRuleTests
	{
		[Fact]
		public void ChecksumReproducesTheUsbHandshakeConstants()
		{
			// The USB handshake frame carries two checksums written into the code: 6D over the
			// inner part, CC over the frame with it.
			Assert.Equal(0x6D, Checksum.clv(new byte[] { 0xD0, 0, 0, 0, 0 }));
			Assert.Equal(0xCC, Checksum.clv(new byte[] { 0, 0, 0, 6, 0xD0, 0, 0, 0, 0, 0x6D }));
		}

		[Fact]
		public void TlvParsingHandlesLongTagsAndLengthsAndRefusesBrokenInput()
		{
			string longValue = new string('A', 0x80 * 2);
			List<DeviceKey> keys = TlvParser2.fjs("DF81010101" + "9F028180" + longValue);
			Assert.Equal("DF8101", keys[0]._serialNumber);
			Assert.Equal("01", keys[0]._label);
			Assert.Equal("9F02", keys[1]._serialNumber);
			Assert.Equal(longValue, keys[1]._label);
			Assert.Null(TlvParser2.Find(keys, "5A")._label);
			// A value shorter than its length, and odd hex, are not TLV.
			Assert.Null(TlvParser2.fjs("5A0811"));
			Assert.Null(TlvParser2.fjs("5A0"));
			Assert.Empty(ValsaVelController.decodeTlv("5A0811"));
		}

		[Fact]
		public void TlvLengthFieldUsesTheLongFormFrom128Bytes()
		{
			Assert.Equal("7F", ByteConverter.ToLengthHex(127));
			Assert.Equal("8180", ByteConverter.ToLengthHex(128));
			Assert.Equal("820100", ByteConverter.ToLengthHex(256));
		}

		[Fact]
		public void EncodeTlvSkipsEntriesThatAreNotHex()
		{
			Dictionary<string, string> data = new Dictionary<string, string>
			{
				{ "5A", "4761" },
				{ "name", "00" },
				{ "9F02", "odd" },
				{ "9f03", "000000000000" }
			};
			Assert.Equal("5A0247619F0306000000000000", ValsaVelController.encodeTlv(data));
		}

		[Fact]
		public void CommandFrameRoundTripsWithLengthAndChecksum()
		{
			byte[] body = new byte[300];
			body[299] = 0x42;
			byte[] frame = new ApduCommand(new byte[] { 0x39 }, 0, Flags.clx, body).ems();
			Assert.Equal(306, frame.Length);
			Assert.Equal(0x01, frame[3]);
			Assert.Equal(0x2C, frame[4]);
			byte[] covered = new byte[frame.Length - 1];
			Array.Copy(frame, covered, covered.Length);
			Assert.Equal(Checksum.clv(covered), frame[frame.Length - 1]);
			ApduCommand read = new ApduCommand(frame);
			Assert.Equal(new byte[] { 0x39 }, read.GetCode());
			Assert.Equal(body, read.GetData());
			Assert.Equal(Flags.clx, read.emr());
		}

		[Fact]
		public void CheckCardModeIsSentAsTheNumberTheStatusReplyReadsBack()
		{
			// CardModeStatus reads 1 swipe, 2 insert, 3 swipe or insert, 4 tap ... 9 manual entry.
			Assert.Equal(FieldTags.CheckCardMode + "0103", ByteConverter.EncodeTlv(valsavel_universal.CheckCardMode.SWIPE_OR_INSERT, FieldTags.CheckCardMode));
			Assert.Equal(FieldTags.CheckCardMode + "0104", ByteConverter.EncodeTlv(valsavel_universal.CheckCardMode.TAP, FieldTags.CheckCardMode));
			Assert.Equal(FieldTags.CheckCardMode + "0109", ByteConverter.EncodeTlv(valsavel_universal.CheckCardMode.MANUAL_PAN_ENTRY, FieldTags.CheckCardMode));
		}
	}
}
