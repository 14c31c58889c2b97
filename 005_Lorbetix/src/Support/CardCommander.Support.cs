// CardCommander members that ReaderController calls and no CardCommander piece holds.
using System.Collections.Generic;
using System.Threading.Tasks;

internal sealed partial class CardCommander
{
    /// <summary>Key block of the last key injection, read back when the reader asks for keys.</summary>
    internal static string keyBlock;

    /// <summary>Ends the reader worker: the session stops and is dropped.</summary>
    internal async Task ExecuteAsync(ReaderKind kind)
    {
        ReaderSession session = channel;
        channel = null;
        if (session != null)
        {
            await session.StopAsync();
        }
    }

    // The builders of these commands are not in the tree; each call is answered as a command the
    // reader stack does not offer.
    internal void SendProfile(Dictionary<string, object> info) { Presenter.ReportResult(ResultCode.CommandNotAvailable, string.Empty); }

    internal void ClearBuffer() { Presenter.ReportResult(ResultCode.CommandNotAvailable, string.Empty); }

    internal void ResetDevice() { Presenter.ReportResult(ResultCode.CommandNotAvailable, string.Empty); }

    internal void UploadKey(string value) { Presenter.ReportResult(ResultCode.CommandNotAvailable, string.Empty); }

    internal void SendAccount(string value) { Presenter.ReportResult(ResultCode.CommandNotAvailable, string.Empty); }

    internal void SendAddress(string value) { Presenter.ReportResult(ResultCode.CommandNotAvailable, string.Empty); }

    internal void SetLineText(Mode mode, string text) { Presenter.ReportResult(ResultCode.CommandNotAvailable, string.Empty); }

    internal void SelectLine(Mode mode) { Presenter.ReportResult(ResultCode.CommandNotAvailable, string.Empty); }

    internal void SetRecordIndex(int value) { Presenter.ReportResult(ResultCode.CommandNotAvailable, string.Empty); }

    internal void LoadKeyTable(Dictionary<int, string[]> table) { Presenter.ReportResult(ResultCode.CommandNotAvailable, string.Empty); }
}
