// The method halves of the nested worker classes of CardTerminal and TerminalController, which
// the files declare with their fields only: each hands its fields to the stack's listener on its
// own thread.
internal sealed partial class CardTerminal
{
	private sealed partial class BoolWorker
	{
		/// <summary>
		/// The listener is fetched when Run executes, not when the worker is built, so a listener
		/// swapped in between receives the notice.
		/// </summary>
		internal void Run() { Terminal.GetCallbacks().Notify(Flag); }
	}

	private sealed partial class ErrorNotice
	{
		internal void Run() { Terminal.GetCallbacks().Notify(Error, Detail); }
	}

	private sealed partial class FlagOptionsWorker
	{
		internal void Run() { Terminal.GetCallbacks().Notify(Flag, Values); }
	}

	private sealed partial class FlagValueWorker
	{
		/// <summary>
		/// Same fields as FlagOptionsWorker, but delivered through Cut rather than Notify.
		/// </summary>
		internal void Run() { Terminal.GetCallbacks().Cut(Flag, Values); }
	}

	private sealed partial class InputWorker
	{
		internal void Run() { Terminal.GetCallbacks().Notify(Request); }
	}

	private sealed partial class PrintWorker
	{
		internal void Run() { Terminal.GetCallbacks().Notify(Request, Text); }
	}

	private sealed partial class TransactionWorker
	{
		internal void Run() { Terminal.GetCallbacks().Notify(Request, Values); }
	}
}

internal sealed partial class TerminalController
{
	private sealed partial class CheckCardModeCaller
	{
		/// <summary>
		/// The device is looked up at call time, as the workers do; each caller passes only its own
		/// fields.
		/// </summary>
		internal void Invoke() { Owner.GetDevice().Display(Mode); }
	}

	private sealed partial class ModeCaller
	{
		internal void Invoke() { Owner.GetDevice().Display(Flag); }
	}

	private sealed partial class FlaggedOptionsCaller
	{
		internal void Invoke() { Owner.GetDevice().Log(Flag, Options); }
	}

	private sealed partial class FlaggedMapCaller
	{
		internal void Invoke() { Owner.GetDevice().Print(Flag, Options); }
	}

	private sealed partial class TransactionOptionsCaller
	{
		internal void Invoke() { Owner.GetDevice().Display(Result, Options); }
	}

	private sealed partial class FlagTextTaskCaller
	{
		internal void Invoke() { Owner.GetDevice().Display(Flag, Text); }
	}

	private sealed partial class StringMapTaskCaller
	{
		internal void Invoke() { Owner.GetDevice().Display(Options); }
	}
}
