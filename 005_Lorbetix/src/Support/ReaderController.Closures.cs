// The method halves of ReaderController's closures, which the file declares with their fields
// only. Each hands its value to the one IDeviceCommands member of its parameter type that no
// other ReaderController member raises.
internal sealed partial class ReaderController
{
    private sealed partial class TextClosure
    {
        internal void Run() { owner.GetDevice().Enable(text); }
    }

    private sealed partial class DictionaryNoticeClosure
    {
        internal void Run() { owner.GetDevice().Start(data); }
    }

    private sealed partial class StringArrayNoticeClosure
    {
        internal void Run() { owner.GetDevice().Receive(values); }
    }

    private sealed partial class BoolClosure7
    {
        internal void Run() { owner.GetDevice().Disable(value); }
    }

    private sealed partial class BoolClosure4
    {
        internal void Run() { owner.GetDevice().Enable(value); }
    }

    private sealed partial class BoolNoticeClosure
    {
        internal void Run() { owner.GetDevice().Connect(value); }
    }

    private sealed partial class NmIntClosure
    {
        internal void Run() { owner.GetDevice().Send(action, count); }
    }
}
