namespace _850HXL_Controller
{
    /// <summary>
    /// The kind of a command sent to the device or of a reply parsed from it. FrmMain keeps one
    /// slot per value below GetMonitorDPCD, so those values stay under 14.
    /// </summary>
    enum CommandType
    {
        Unknown,
        Error,
        GetDevAddrSoftVersion,
        ResetDevice,
        SetOutputEncDec,
        GetDeviceStatus,
        SetOutputStatus,
        GetOutputStatus,
        GetActualOutputStatus,
        GetMonitorStatus1,
        GetMonitorStatus2,
        SetDetailedTiming,
        GetDetailedTiming,
        GetMonitorEDID,
        GetMonitorDPCD
    }
}
