/*
 * Finds the device's interfaces through the Windows SetupAPI and opens its two pipes as files. It
 * then runs a background reader and routes reads and writes through it. GetDevicesList enumerates
 * present interfaces of one class GUID and keeps paths containing the expected vid/pid text. A
 * chosen path is passed to the constructor as connString. InitComPort opens the pipes and starts
 * the reader thread, after which ReadCmdFromComPort and WriteCmdToComPort can be used.
 * ShutdownComPort stops the thread and then closes both handles.
 */
using System;
using System.Threading;
using System.Text;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace _850HXL_Controller
{
    class USBcomm : DeviceCommunicator
    {
        /// <summary>
        /// These two flags are combined in SetupDiGetClassDevs so that only currently present
        /// devices exposing the given interface class are returned.
        /// </summary>
        protected const int DIGCF_DEVICEINTERFACE = 0x00000010;
        protected const int DIGCF_PRESENT = 0x00000002;
        protected const uint GENERIC_READ = 0x80000000;
        protected const uint GENERIC_WRITE = 0x40000000;
        protected const uint FILE_SHARE_WRITE = 0x00000002;
        protected const uint FILE_SHARE_READ = 0x00000001;
        protected const uint OPEN_EXISTING = 3;

        private const uint DICS_FLAG_GLOBAL = 0x00000001;
        private const uint DIREG_DEV = 0x00000001;
        private const uint KEY_QUERY_VALUE = 0x0001;

        /// <summary>
        /// With Pack = 1 this marshals to 4 + 16 + 4 + 4 = 28 bytes. Callers store Marshal.SizeOf
        /// in Size before enumerating, because the API checks that field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        protected struct DeviceInterfaceData
        {
            public int Size;
            public Guid InterfaceClassGuid;
            public int Flags;
            public int Reserved;
        }

        /// <summary>
        /// DevicePath is marshalled as an inline string buffer of SizeConst 256 characters. The
        /// second SetupDiGetDeviceInterfaceDetail call fills it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DeviceInterfaceDetailData
        {
            public int Size;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string DevicePath;
        }

        [DllImport("setupapi.dll",
                   EntryPoint = "SetupDiGetClassDevs",
                    SetLastError = true)]
        protected static extern IntPtr SetupDiGetClassDevs(ref Guid gClass, [MarshalAs(UnmanagedType.LPStr)] string strEnumerator, IntPtr hParent, uint nFlags);

        /// <summary>
        /// Returns false once nIndex passes the last matching interface, which is what ends both
        /// enumeration loops.
        /// </summary>
        [DllImport("setupapi.dll",
                    EntryPoint = "SetupDiEnumDeviceInterfaces",
                    SetLastError = true)]
        protected static extern bool SetupDiEnumDeviceInterfaces(IntPtr lpDeviceInfoSet, uint nDeviceInfoData, ref Guid gClass, uint nIndex, ref DeviceInterfaceData oInterfaceData);

        [DllImport("setupapi.dll",
                    EntryPoint = "SetupDiDestroyDeviceInfoList",
                    SetLastError = true)]
        protected static extern int SetupDiDestroyDeviceInfoList(IntPtr lpInfoSet);

        /// <summary>
        /// Overload that takes a raw pointer; GetDevicePath passes IntPtr.Zero and size 0 to learn
        /// the required size.
        /// </summary>
        [DllImport("setupapi.dll",
                    EntryPoint = "SetupDiGetDeviceInterfaceDetail",
                    SetLastError = true)]
        protected static extern bool SetupDiGetDeviceInterfaceDetail(IntPtr lpDeviceInfoSet, ref DeviceInterfaceData oInterfaceData, IntPtr lpDeviceInterfaceDetailData, uint nDeviceInterfaceDetailDataSize, ref uint nRequiredSize, IntPtr lpDeviceInfoData);

        /// <summary>
        /// Overload that takes the detail struct by reference, used for the second call that
        /// actually fetches the path.
        /// </summary>
        [DllImport("setupapi.dll",
                    EntryPoint = "SetupDiGetDeviceInterfaceDetail",
                    SetLastError = true)]
        protected static extern bool SetupDiGetDeviceInterfaceDetail(IntPtr lpDeviceInfoSet, ref DeviceInterfaceData oInterfaceData, ref DeviceInterfaceDetailData oDetailData, uint nDeviceInterfaceDetailDataSize, ref uint nRequiredSize, IntPtr lpDeviceInfoData);

        [DllImport("kernel32.dll",
                    EntryPoint = "CreateFile",
                    SetLastError = true)]
        protected static extern IntPtr CreateFile([MarshalAs(UnmanagedType.LPStr)] string strName, uint nAccess, uint nShareMode, uint SecurityAttributes, uint nCreationFlags, uint nAttributes, IntPtr hTemplateFile);

        [DllImport("kernel32.dll",
                    EntryPoint = "CloseHandle",
                    SetLastError = true)]
        public static extern int CloseHandle(IntPtr hFile);

        [DllImport("Setupapi", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr SetupDiOpenDevRegKey(IntPtr hDeviceInfoSet, ref DeviceInterfaceData deviceInfoData,
            uint scope,
            uint hwProfile,
            uint parameterRegistryValueKind,
            uint samDesired);

        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern int RegQueryValueEx(IntPtr hKey, string lpValueName,
            int lpReserved, out uint lpType, StringBuilder lpData, ref uint lpcbData);

        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern int RegCloseKey(IntPtr hKey);

        /// <summary>
        /// CreateFile returns -1 on failure, so Initialise compares against this value, not against
        /// zero.
        /// </summary>
        protected static IntPtr InvalidHandleValue = new IntPtr(-1);

        /// <summary>
        /// Both handles are handed to USBcommThread in InitComPort. They stay zero until Initialise
        /// runs, which is what StopUSB_RW_Files checks for.
        /// </summary>
        public IntPtr m_ReadHandle;
        public IntPtr m_WriteHandle;

        private USBcommThread usbCommThread;
        private Thread threading;

        private FrmMain m_form;

        /// <summary>
        /// Base device path; Initialise appends a backslash and a pipe name to it, for example
        /// connString + "\PIPE01".
        /// </summary>
        private string connString = "";

        public USBcomm(string connString, FrmMain frm)
        {
            this.m_form = frm;
            this.connString = connString;
        }

        /// <summary>
        /// Two-call pattern: the first call with no buffer is expected to fail and fill
        /// nRequiredSize. The second call uses that size with the struct. Returns null if the first
        /// call unexpectedly succeeds or the second one fails.
        /// </summary>
        private static string GetDevicePath(IntPtr hInfoSet, ref DeviceInterfaceData oInterface)
        {
            uint nRequiredSize = 0;

            if (!SetupDiGetDeviceInterfaceDetail(hInfoSet, ref oInterface, IntPtr.Zero, 0, ref nRequiredSize, IntPtr.Zero))
            {
                DeviceInterfaceDetailData oDetail = new DeviceInterfaceDetailData();

                oDetail.Size = 5; //API screws me here so I have to hardcode to 5

                if (SetupDiGetDeviceInterfaceDetail(hInfoSet, ref oInterface, ref oDetail, nRequiredSize, ref nRequiredSize, IntPtr.Zero))
                {
                    return oDetail.DevicePath;
                }
            }

            return null;
        }

        /// <summary>
        /// Walks every present interface of the class. It writes each path and index to the console
        /// and returns the path of the last interface enumerated, or null if there were none. The
        /// info set is destroyed in finally even if an exception is swallowed.
        /// </summary>
        private string FindDevice()
        {
            Guid gHID = new Guid("{E6EF7DCD-1795-4A08-9FBF-AA78423C26F0}");

            int nIndex = 0;

            IntPtr hInfoSet = SetupDiGetClassDevs(ref gHID, null, IntPtr.Zero, DIGCF_DEVICEINTERFACE | DIGCF_PRESENT);

            string sDevicePath = null;
            try
            {
                DeviceInterfaceData oInterface = new DeviceInterfaceData();
                oInterface.Size = Marshal.SizeOf(oInterface);

                while (SetupDiEnumDeviceInterfaces(hInfoSet, 0, ref gHID, (uint)nIndex, ref oInterface))
                {
                    sDevicePath = GetDevicePath(hInfoSet, ref oInterface);
                    Console.WriteLine(sDevicePath + " " + nIndex.ToString());
                    nIndex++;
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                SetupDiDestroyDeviceInfoList(hInfoSet);
            }
            return sDevicePath;
        }

        /// <summary>
        /// Initialise must succeed first so both handles exist before the reader is built. The
        /// reader object gets its connected flag set after a 500 ms pause and before its thread
        /// starts. Returns false without creating a thread if either pipe fails to open.
        /// </summary>
        public bool InitComPort()
        {
            if (Initialise())
            {
                usbCommThread = new USBcommThread(m_form, m_ReadHandle, m_WriteHandle);
                threading = new Thread(new ThreadStart(usbCommThread.ReadData));
                System.Threading.Thread.Sleep(500);
                usbCommThread.tConnected = true;
                threading.Start();
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Delegates to the reader thread object, so it requires a successful InitComPort; before
        /// that usbCommThread is null and this throws NullReferenceException.
        /// </summary>
        public byte[] ReadCmdFromComPort()
        {
            return usbCommThread.GetData();
        }

        /// <summary>
        /// Same precondition as ReadCmdFromComPort: the reader object must already exist.
        /// </summary>
        public void WriteCmdToComPort(byte[] outBytes)
        {
            usbCommThread.SendData(outBytes);
        }

        /// <summary>
        /// Opens PIPE01 with read and write access as the read handle, then PIPE00 write-only as
        /// the write handle, pausing 100 ms after each open. Returns false as soon as either
        /// CreateFile returns the invalid handle value.
        /// </summary>
        private bool Initialise()
        {
            string sGUID = connString + "\\PIPE01";

            m_ReadHandle = CreateFile(sGUID, GENERIC_READ | GENERIC_WRITE, FILE_SHARE_READ,
             0, OPEN_EXISTING, 0, IntPtr.Zero);
            Thread.Sleep(100);
            if (m_ReadHandle == InvalidHandleValue)
            {
                return false;
            }
            else
            {
                sGUID = connString + "\\PIPE00";

                m_WriteHandle = CreateFile(sGUID, GENERIC_WRITE, FILE_SHARE_WRITE, 0, OPEN_EXISTING, 0,
                 IntPtr.Zero);
                Thread.Sleep(100);
                if (m_WriteHandle == InvalidHandleValue)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Stop UsbCom Thread and Read/Write Files gracefully
        /// </summary>
        public void ShutdownComPort()
        {
            // The thread is stopped and joined before the handles are closed, so the read loop is
            // no longer running when its handles are released.
            StopUSB_Thread();
            StopUSB_RW_Files();
        }

        private void StopUSB_Thread()
        {
            try
            {
                // Skips the abort when InitComPort never started a thread or the thread has
                // already ended. Exceptions from abort or join are only printed.
                if (threading != null && threading.IsAlive)
                {
                    threading.Abort();
                    threading.Join();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }

        private void StopUSB_RW_Files()
        {
            try
            {
                // Handles that were never opened remain zero and are skipped.
                if (m_ReadHandle != IntPtr.Zero)
                {
                    CloseHandle(m_ReadHandle);
                }
                if (m_WriteHandle != IntPtr.Zero)
                {
                    CloseHandle(m_WriteHandle);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// Returns matching device paths keyed by their position in the result. Interfaces whose
        /// path cannot be read, or does not contain the vid/pid text, are skipped. Enumeration
        /// errors are swallowed, and whatever was collected so far is returned.
        /// </summary>
        public Dictionary<string, string> GetDevicesList()
        {
            Dictionary<string, string> oList_Output = new Dictionary<string, string>();
            // Both ids are written as four lowercase hex digits, "vid_03eb&pid_6124". The IndexOf
            // match against the path is case-sensitive.
            string sGUID_Output2 = string.Format("vid_{0:x4}&pid_{1:x4}", 0x03EB, 0x6124);
            Guid gHID = new Guid("{E6EF7DCD-1795-4A08-9FBF-AA78423C26F0}");

            int nIndex = 0;

            IntPtr hInfoSet1 = SetupDiGetClassDevs(ref gHID, null, IntPtr.Zero, DIGCF_DEVICEINTERFACE | DIGCF_PRESENT);

            string sDevicePath = null;

            try
            {
                DeviceInterfaceData oInterface1 = new DeviceInterfaceData();
                oInterface1.Size = Marshal.SizeOf(oInterface1);

                while (SetupDiEnumDeviceInterfaces(hInfoSet1, 0, ref gHID, (uint)nIndex, ref oInterface1))
                {
                    sDevicePath = GetDevicePath(hInfoSet1, ref oInterface1);

                    if (sDevicePath != null && sDevicePath.IndexOf(sGUID_Output2) >= 0)
                    {
                        // The key is the count before insertion, so matches get "0", "1", "2" in
                        // enumeration order even when non-matching interfaces are skipped between
                        // them.
                        oList_Output.Add(oList_Output.Count.ToString(), sDevicePath);
                    }
                    nIndex++;
                }
            }
            catch (Exception)
            {

            }
            finally
            {

                // Runs even after a swallowed exception, so the device info set is always released
                // before returning.
                SetupDiDestroyDeviceInfoList(hInfoSet1);
            }

            


            return oList_Output;
        }
    }
}
