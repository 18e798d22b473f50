/*
 * Writes bytes to or reads a reply from a parallel port through Win32 file calls, opening the
 * device with exclusive access on every call and closing it after one transfer. A failed open
 * shows a message box and yields -1, after which writes do nothing and reads return an empty
 * string.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace ParallelPort
{
    /// <summary>
    /// Parallel port access. The port ("LPT1" to "LPT4") is opened by name for each call and
    /// closed again afterwards.
    /// </summary>
    public class PortAccess
    {
        const uint GENERIC_READ = 0x80000000;
        const uint GENERIC_WRITE = 0x40000000;
        const int OPEN_EXISTING = 3;

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, EntryPoint = "CreateFileW")]
        static extern int CreateFile(string lpFileName, uint dwDesiredAccess, int dwShareMode, IntPtr lpSecurityAttributes, int dwCreationDisposition, int dwFlagsAndAttributes, int hTemplateFile);
        [DllImport("kernel32.dll")]
        static extern int WriteFile(int hFile, byte[] lpBuffer, int nNumberOfBytesToWrite, ref int lpNumberOfBytesWritten, IntPtr lpOverlapped);
        [DllImport("kernel32.dll")]
        static extern int ReadFile(int hFile, byte[] lpBuffer, int nNumberOfBytesToRead, ref int lpNumberOfBytesRead, IntPtr lpOverlapped);
        [DllImport("kernel32.dll")]
        static extern bool CloseHandle(int hObject);

        private static int open_lpt(string port, uint access)
        {
            // The \\.\ prefix opens the device namespace; share mode 0 makes the open fail while
            // another handle holds the port, and OPEN_EXISTING keeps a plain file from being
            // created.
            int handle = CreateFile("\\\\.\\" + port, access, 0, IntPtr.Zero, OPEN_EXISTING, 0, 0);
            if (handle == -1)
                MessageBox.Show("Unable to open parallel port " + port);
            return handle;
        }

        public static void write_lpt(string port, string command)
        {
            // ASCII encoding turns any character above 127 into '?'.
            write_lpt_byte(port, Encoding.ASCII.GetBytes(command));
        }

        public static void write_lpt_byte(string port, byte[] data)
        {
            int written = 0;
            int handle = open_lpt(port, GENERIC_WRITE);
            if (handle != -1)
            {
                WriteFile(handle, data, data.Length, ref written, IntPtr.Zero);
                CloseHandle(handle);
            }
        }

        /// <summary>
        /// What the printer has sent back on a bi-directional port, or "" when nothing came.
        /// </summary>
        public static string read_lpt(string port)
        {
            int count = 0;
            byte[] buffer = new byte[256];
            int handle = open_lpt(port, GENERIC_READ);
            if (handle == -1)
                return "";
            // One read of at most 256 bytes; if it fails or nothing arrives, count stays 0 and the
            // result is empty.
            ReadFile(handle, buffer, buffer.Length, ref count, IntPtr.Zero);
            CloseHandle(handle);
            // Code page 28591 (ISO-8859-1) maps each byte to one character, so bytes 128 to 255
            // come through unchanged.
            return Encoding.GetEncoding(28591).GetString(buffer, 0, count);
        }
    }
}
