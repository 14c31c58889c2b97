/*
 * Internal copies of the public CheckCardMode and EmvOption enums, in the same member order, so
 * each member has the same number.
 */
using System.Xml.Serialization;
using Lorbetix.ValsaVel.ClassicDesktop;

namespace EmvSwipeApi
{
	internal enum CheckCardMode
	{
		SWIPE_OR_INSERT, SWIPE, INSERT, TAP, SWIPE_OR_TAP, INSERT_OR_TAP, SWIPE_OR_INSERT_OR_TAP, MANUAL_PAN_ENTRY,
	}

	internal enum EmvOption
	{
		START, START_WITH_FORCE_ONLINE
	}
}
