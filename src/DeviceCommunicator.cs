namespace _850HXL_Controller
{
    /// <summary>
    /// A link to the device (RS232comm or USBcomm). Whatever it reads is handed to the form through
    /// FrmMain.threadDelegate, which then calls ReadCmdFromComPort.
    /// </summary>
    interface DeviceCommunicator
    {
        bool InitComPort();
        byte[] ReadCmdFromComPort();
        void WriteCmdToComPort(byte[] outBytes);
        void ShutdownComPort();
    }
}
