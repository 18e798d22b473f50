using System;

namespace customer_interfaces
{
    /// <summary>
    /// Printer configuration commands for the Configuration buttons. Each is sent once through a
    /// FrmQuavelor's Transmit, as Program's download functions do. The licence codes and serial
    /// numbers are passed on as entered; the printer checks them.
    /// </summary>
    static class Support
    {
        /// <summary>
        /// Update Firmware ("uc" or "ub") and Update Font ("uf").
        /// </summary>
        public static void download_codefont_file(string file_name, string update_descriptor)
        {
            Program.download_codefont_filex(file_name, update_descriptor);
        }

        // These files do not hold the exact bytes of the flash, licence and serial number
        // commands, so each is built from its name and arguments in the <..> form of the printer
        // commands around it.

        /// <summary>
        /// Fills the 89 bytes before the update descriptor: the flash enable command, then zeros.
        /// </summary>
        public static void enable_flash(byte[] header)
        {
            byte[] command = System.Text.Encoding.ASCII.GetBytes("<EF>");
            Array.Copy(command, header, command.Length);
        }

        public static void enable_expansion_flash(int serial_number, string license)
        {
            send("<XF" + serial_number + "," + license + ">");
        }

        public static void upgrade_to_40s(int serial_number, string license)
        {
            send("<U40" + serial_number + "," + license + ">");
        }

        public static void downgrade_to_20s(int serial_number, string license)
        {
            send("<D20" + serial_number + "," + license + ">");
        }

        public static void reset_serial_number(int current_number, int new_number)
        {
            send("<SN" + current_number + "," + new_number + ">");
        }

        private static void send(string command)
        {
            FrmQuavelor FD1Frm = new FrmQuavelor();
            FD1Frm.Transmit(command);
        }
    }
}
