using System;

namespace Intuit.Dalvevik.Wte.Service.Forms
{
	/// <summary>
	/// Object that provides data for ready to paste event
	/// </summary>
	public class CalculatorPasteEventArgs : System.EventArgs
	{
		/// <summary>
		/// Fixed at construction; only the paste value may change afterwards.
		/// </summary>
		private bool myIsExecuteCommand;
		private string myPasteValue;

		/// <summary>
		/// Constructor
		/// </summary>
		public CalculatorPasteEventArgs(bool executeCommand)
		{
			// When true, the parent window runs the paste through the forms display service to
			// avoid focus problems.
			myIsExecuteCommand = executeCommand;
		}

		/// <summary>
		/// Determines if the paste event should call IFormsDisplayService.
		/// This is due to the fact that calculator is currently windows
		/// based, and the paste event should be executed by parent windows
		/// to avoid windows focus problems.
		/// </summary>
		public bool IsCommandExecute
		{
			get { return myIsExecuteCommand; }
		}

		/// <summary>
		/// Result value from calculator if any.
		/// </summary>
		public string PasteValue
		{
			get { return myPasteValue; }
			set { myPasteValue = value; }
		}
	}
}
