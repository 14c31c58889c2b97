// The method halves of ValsaVelController's callback state classes, which the file declares with
// their fields only. Each one calls the listener callback that no other member raises.
namespace Lorbetix.ValsaVel.ClassicDesktop
{
	public partial class ValsaVelController
	{
		private sealed partial class CheckCardCallbackState
		{
			internal void Run() { controller.listener.onWaitingForCard(checkCardMode); }
		}

		private sealed partial class CheckCardResultCallbackState
		{
			internal void Run() { controller.listener.onReturnCheckCardResult(checkCardResult, null); }
		}

		private sealed partial class CheckCardResultWithTagsState
		{
			internal void Run() { controller.listener.onReturnCheckCardResult(checkCardResult, decodeData); }
		}

		private sealed partial class SessionCallbackState
		{
			internal void Run() { controller.listener.onReturnCancelCheckCardResult(isConfirmed); }
		}

		private sealed partial class ReadGprsNoCallbackState
		{
			internal void Run() { controller.listener.onReturnEncryptPinResult(isSuccess, data); }
		}

		private sealed partial class ConfirmDictCallbackState
		{
			internal void Run() { controller.listener.onReturnEncryptDataResult(isSuccess, data); }
		}

		private sealed partial class PendingDictionaryState
		{
			internal void Run() { controller.listener.onReturnDeviceInfo(data); }
		}
	}
}
