/*
 * Takes byte buffers and forwards them to a ReaderSession. The port constructor stores the port
 * and passes HandleData to it through setFunc, while the stream constructor keeps neither its
 * stream nor a port. HandleData turns each buffer into hex text for HandleText, which does nothing
 * with it, and then hands the raw bytes to ProcessReceived. Reset and ExecuteAsync do no work, and
 * ExecuteAsync returns 0.
 */
#pragma warning disable 0162
#pragma warning disable 0219
#pragma warning disable 0414
using System;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using LORBETIX_BLUETOOTH;
using System.IO;

/// <summary>  
/// 蓝牙Com接口，windows需要实现
/// </summary>
internal  sealed class BluetoothResponseHandler : CommandHandler
{
    /// 基本变量区
    ReaderSession readerSession;
    ReaderController readerController;
    BluetoothPort bluetoothPort;
    readonly  Boolean flag = false;

    internal  BluetoothResponseHandler(ReaderController readerController, ReaderSession readerSession, MemoryStream stream)
    {
        this.readerController=readerController;
        this.readerSession=readerSession;
    }

    internal  BluetoothResponseHandler(ReaderController readerController, ReaderSession readerSession, BluetoothPort port)
    {
        this.readerController=readerController;
        this.readerSession=readerSession;
        this.bluetoothPort=port;
        this.bluetoothPort.setFunc(HandleData);
    }

    internal void HandleText(String text)
    {
    }

    internal void HandleData(byte[] data)
    {
        // A null buffer throws here, and an empty one ends the call before any conversion or
        // forwarding.
        if (data.Length==0)
        {
            return;
        }

        string result = string.Empty;
        result=ByteConverter.ToHex(data);
        // The text form is produced before the bytes are forwarded. A failure in ByteConverter.ToHex
        // therefore stops the data from reaching the session.
        HandleText(result);

        
        readerSession.ProcessReceived(data);

    }

    internal  override void Reset()
    {

    }

    internal override async Task<Int32> ExecuteAsync()
    {
        
        return 0;
    }
}
