/*
 * Internal copies of CardScheme and CheckCardMode that keep the public member order, so VISA and
 * SWIPE_OR_INSERT are each 0.
 */
using System.Xml.Serialization;
using Lorbetix.ValsaVel.ClassicDesktop;

namespace wisepad_pcwd_ver1
{
	internal enum CardScheme
	{
		VISA, MASTER, UNIONPAY
	}

	internal enum CheckCardMode
	{
		SWIPE_OR_INSERT, SWIPE, INSERT, TAP, SWIPE_OR_TAP, INSERT_OR_TAP, SWIPE_OR_INSERT_OR_TAP, MANUAL_PAN_ENTRY,
	}
}
