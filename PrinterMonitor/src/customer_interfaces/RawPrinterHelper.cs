using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace customer_interfaces
{
    /// <summary>
    /// Raw access to a printer through its Windows driver (winspool). One printer is open at a
    /// time. Each read also takes the driver's status into FrmQuavelor.Printer_Info_2_Status and
    /// Printer_Info_6_dwStatus, which Monitor_Printer shows.
    /// </summary>
    public class RawPrinterHelper
    {
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public class DOCINFO
        {
            public string pDocName = "Quavelor Systems";
            public string pOutputFile = null;
            public string pDataType = "RAW";
        }

        [DllImport("winspool.drv", EntryPoint = "OpenPrinterW", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool OpenPrinter(string szPrinter, out IntPtr hPrinter, IntPtr pd);
        [DllImport("winspool.drv")]
        static extern bool ClosePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", EntryPoint = "StartDocPrinterW", CharSet = CharSet.Unicode)]
        static extern int StartDocPrinter(IntPtr hPrinter, int level, [In] DOCINFO di);
        [DllImport("winspool.drv")]
        static extern bool EndDocPrinter(IntPtr hPrinter);
        [DllImport("winspool.drv")]
        static extern bool StartPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv")]
        static extern bool EndPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv")]
        static extern bool WritePrinter(IntPtr hPrinter, byte[] pBytes, int dwCount, out int dwWritten);
        [DllImport("winspool.drv")]
        static extern bool ReadPrinter(IntPtr hPrinter, byte[] pBuf, int cbBuf, out int pNoBytesRead);
        [DllImport("winspool.drv", EntryPoint = "GetPrinterW")]
        static extern bool GetPrinter(IntPtr hPrinter, int Level, IntPtr pPrinter, int cbBuf, out int pcbNeeded);

        private static IntPtr hPrinter = IntPtr.Zero;
        private static FrmQuavelor m_parent;
        private static Thread readThread;
        public static string port_name = "";

        public RawPrinterHelper(FrmQuavelor frm1)
        {
            m_parent = frm1;
        }

        /// <summary>
        /// Opens the named printer and reads its port. A printer that the driver reports offline
        /// is closed again and gives false.
        /// </summary>
        public static bool Open_Printer(string name)
        {
            if (!OpenPrinter(name, out hPrinter, IntPtr.Zero))
                return false;
            IntPtr info = get_printer_info(2);
            port_name = Marshal.PtrToStringUni(Marshal.ReadIntPtr(info, 3 * IntPtr.Size)) ?? "";
            Marshal.FreeHGlobal(info);
            read_status();
            if ((FrmQuavelor.Printer_Info_6_dwStatus & FrmQuavelor.PRINTER_STATUS_OFFLINE) != 0)
            {
                Close_Printer();
                return false;
            }
            return true;
        }

        public static void Close_Printer()
        {
            if (hPrinter != IntPtr.Zero)
                ClosePrinter(hPrinter);
            hPrinter = IntPtr.Zero;
        }

        public static bool Write_Printer(string command)
        {
            return Write_Printerb(Encoding.ASCII.GetBytes(command));
        }

        /// <summary>
        /// Sends the bytes unchanged as one RAW document of one page.
        /// </summary>
        public static bool Write_Printerb(byte[] data)
        {
            int written = 0;
            bool success = false;
            if (StartDocPrinter(hPrinter, 1, new DOCINFO()) > 0)
            {
                if (StartPagePrinter(hPrinter))
                {
                    success = WritePrinter(hPrinter, data, data.Length, out written);
                    EndPagePrinter(hPrinter);
                }
                EndDocPrinter(hPrinter);
            }
            return success && written == data.Length;
        }

        /// <summary>
        /// What the printer has sent back, or "" when nothing came.
        /// </summary>
        public static string Read_Printer()
        {
            int count = 0;
            byte[] buffer = new byte[256];
            read_status();
            if (!ReadPrinter(hPrinter, buffer, buffer.Length, out count))
                count = 0;
            return Encoding.GetEncoding(28591).GetString(buffer, 0, count);
        }

        /// <summary>
        /// AutoRead On: a thread reads the printer while FrmQuavelor.checking_for_data holds and
        /// hands what comes to Establish_Status. A printer gone offline ends it with the form's
        /// offline report.
        /// </summary>
        public static void start_stop_read_thread()
        {
            if (readThread != null && readThread.IsAlive)
                return;
            readThread = new Thread(readDataThread);
            readThread.IsBackground = true;
            readThread.Start();
        }

        private static void readDataThread()
        {
            while (FrmQuavelor.checking_for_data && hPrinter != IntPtr.Zero)
            {
                string data = Read_Printer();
                if ((FrmQuavelor.Printer_Info_6_dwStatus & FrmQuavelor.PRINTER_STATUS_OFFLINE) != 0)
                {
                    FrmQuavelor.checking_for_data = false;
                    m_parent.display_printer_offline();
                    return;
                }
                if (data.Length > 0)
                    m_parent.Establish_Status_new(data);
                Thread.Sleep(100);
            }
        }

        private static void read_status()
        {
            IntPtr info = get_printer_info(2);
            FrmQuavelor.Printer_Info_2_Status = Marshal.ReadInt32(info, 13 * IntPtr.Size + 5 * 4);
            Marshal.FreeHGlobal(info);
            info = get_printer_info(6);
            FrmQuavelor.Printer_Info_6_dwStatus = Marshal.ReadInt32(info);
            Marshal.FreeHGlobal(info);
        }

        /// <summary>
        /// PRINTER_INFO_2 or PRINTER_INFO_6 in memory that the caller frees.
        /// </summary>
        private static IntPtr get_printer_info(int level)
        {
            int needed = 0;
            GetPrinter(hPrinter, level, IntPtr.Zero, 0, out needed);
            int size = Math.Max(needed, 256);
            IntPtr info = Marshal.AllocHGlobal(size);
            Marshal.Copy(new byte[size], 0, info, size);
            if (!GetPrinter(hPrinter, level, info, size, out needed))
            {
                // No answer from the driver counts as offline, in both layouts.
                Marshal.WriteInt32(info, FrmQuavelor.PRINTER_STATUS_OFFLINE);
                Marshal.WriteInt32(info, 13 * IntPtr.Size + 5 * 4, FrmQuavelor.PRINTER_STATUS_OFFLINE);
            }
            return info;
        }
    }
}
