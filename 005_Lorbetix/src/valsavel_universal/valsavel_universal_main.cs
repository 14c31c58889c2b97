/*
 * Internal copies of the public ValsaVel enums. Most keep the public member order and numbers, but
 * CheckCardMode is reordered and EncryptionPaddingMethod is shorter.
 */
using System.Xml.Serialization;
using Lorbetix.ValsaVel.ClassicDesktop;

namespace valsavel_universal
{
	internal enum CheckCardMode
	{
		/// <summary>
		/// SWIPE is 0 and SWIPE_OR_INSERT is 3 here, while the public CheckCardMode puts
		/// SWIPE_OR_INSERT at 0 and SWIPE at 1.
		/// </summary>
		SWIPE, INSERT, TAP, SWIPE_OR_INSERT, SWIPE_OR_TAP, INSERT_OR_TAP, SWIPE_OR_INSERT_OR_TAP, MANUAL_PAN_ENTRY,
	}

	internal enum EmvOption
	{
		START, START_WITH_FORCE_ONLINE
	}

	internal enum EncryptionKeySource
	{
		BY_DEVICE_16_BYTES_RANDOM_NUMBER,
		BY_DEVICE_8_BYTES_RANDOM_NUMBER,
		BOTH,
		BY_SERVER_16_BYTES_WORKING_KEY,
		BY_SERVER_8_BYTES_WORKING_KEY,
		STORED_IN_DEVICE_16_BYTES_KEY
	}

	internal enum EncryptionMethod
	{
		TDES_ECB, TDES_CBC, AES_ECB, AES_CBC, MAC_ANSI_X9_9, MAC_ANSI_X9_19, MAC_METHOD_1, MAC_METHOD_2,
	}

	internal enum EncryptionPaddingMethod
	{
		/// <summary>
		/// There is no NO_PADDING member here; the public type numbers it 2.
		/// </summary>
		ZERO_PADDING, PKCS7,
	}

	internal enum LEDMode
	{
		DEFAULT, ON, OFF, FLASH
	}

	internal enum ReadNdefRecord
	{
		READ_1ST, READ_NEXT
	}

	internal enum VASTerminalMode
	{
		VAS, DUAL, SINGLE, PAYMENT
	}
}
