/*
 * Finds the line settings of a printer on a named serial port by trying several baud, parity and
 * data-bit combinations, sending "<S1>" and accepting a setting only when the reply starts with
 * XON. Find_Baud owns the one static SerialPort that the class shares. It closes any port already
 * open, creates a new one, and on success leaves that port open, with the matching settings kept
 * in the static fields. write_serial, write_serialb and read_serial all send to or read from that
 * same open port, so Find_Baud must have returned true before they are called.
 */
using System.Threading;
using System.Windows.Forms;
using System;
using System.IO.Ports;

namespace Serial_Port
{
  public class PortAccess
  {
    /// <summary>
    /// Replaced by a new instance on each Find_Baud call, and left open only when a setting got the
    /// XON reply.
    /// </summary>
    public static SerialPort Quavelor_Serial;
    /// <summary>
    /// These fields hold the setting Find_Baud tried last. After a true return they describe the
    /// working line; after a false return they keep whichever setting was tried when the search
    /// ended.
    /// </summary>
    public static Parity parity = Parity.None;
    public static StopBits stopbits = StopBits.One;
    public static int databits = 8;
    public static int baud = 9600;

    /// <summary>
    /// Returns true when a setting got XON back. If opening or using the port throws, a message box
    /// is shown and the search stops with false.
    /// </summary>
    public static bool Find_Baud(string portname)
    {
      int k;
      // The loop runs k from 1 to 6, so the settings tried are 9600 baud and then 115200 baud,
      // each first as 7 data bits with even parity, then 7 with odd, then 8 with none.
      const int max_baud = 6;
      char ch;
      bool found;
      string instring;

      found = false;
      instring = "";

      //if port is open close it
      if (Quavelor_Serial != null && Quavelor_Serial.IsOpen)
        Quavelor_Serial.Close();

      // A fresh instance; every line property is set again inside the loop before Open.
      Quavelor_Serial = new SerialPort();

      // Stop bits are not varied, so every attempt uses one stop bit.
      stopbits = StopBits.One;
      //try each line setting from 1 to max_baud
      // returns true when the printer answers
      for (k = 1; k <= max_baud; k++)
      {              
        // Example: k = 4 selects 115200 baud, even parity and 7 data bits.
        switch (k)
        {
          case 1:
            baud = 9600;
            parity = Parity.Even;
            databits = 7;
            break;
          case 2:
            baud = 9600;
            parity = Parity.Odd;
            databits = 7;
            break;
          case 3:
            baud = 9600;
            parity = Parity.None;
            databits = 8;
            break;
          case 4:
            baud = 115200;
            parity = Parity.Even;
            databits = 7;
            break;
          case 5:
            baud = 115200;
            parity = Parity.Odd;
            databits = 7;
            break;
          case 6:
            baud = 115200;
            parity = Parity.None;
            databits = 8;
            break;
          case 7:
            baud = 1200;
            parity = Parity.Even;
            databits = 7;
            break;
          case 8:
            baud = 1200;
            parity = Parity.Odd;
            databits = 7;
            break;
          case 9:
            baud = 1200;
            parity = Parity.None;
            databits = 8;
            break;
          case 10:
            baud = 2400;
            parity = Parity.Even;
            databits = 7;
            break;
          case 11:
            baud = 2400;
            parity = Parity.Odd;
            databits = 7;
            break;
          case 12:
            baud = 2400;
            parity = Parity.None;
            databits = 8;
            break;
          case 13:
            baud = 4800;
            parity = Parity.Even;
            databits = 7;
            break;
          case 14:
            baud = 4800;
            parity = Parity.Odd;
            databits = 7;
            break;
          case 15:
            baud = 4800;
            parity = Parity.None;
            databits = 8;
            break;
          case 16:
            baud = 19200;
            parity = Parity.Even;
            databits = 7;
            break;
          case 17:
            baud = 19200;
            parity = Parity.Odd;
            databits = 7;
            break;
          case 18:
            baud = 19200;
            parity = Parity.None;
            databits = 8;
            break;
          case 19:
            baud = 28800;
            parity = Parity.Even;
            databits = 7;
            break;
          case 20:
            baud = 28800;
            parity = Parity.Odd;
            databits = 7;
            break;
          case 21:
            baud = 28800;
            parity = Parity.None;
            databits = 8;
            break;
          case 22:
            baud = 38400;
            parity = Parity.Even;
            databits = 7;
            break;
          case 23:
            baud = 38400;
            parity = Parity.Odd;
            databits = 7;
            break;
          case 24:
            baud = 38400;
            parity = Parity.None;
            databits = 8;
            break;
          case 25:
            baud = 57600;
            parity = Parity.Even;
            databits = 7;
            break;
          case 26:
            baud = 57600;
            parity = Parity.Odd;
            databits = 7;
            break;
          case 27:
            baud = 57600;
            parity = Parity.None;
            databits = 8;
            break;
          default:
            baud = 9600;
            parity = Parity.None;
            databits = 8;
            break;
        }


        //catch all possible errors while checking serial port
        try
        {
          Quavelor_Serial.BaudRate = baud;
          Quavelor_Serial.Parity = parity;
          Quavelor_Serial.StopBits = stopbits;
          Quavelor_Serial.DataBits = databits;
          Quavelor_Serial.PortName = portname;
          // ReadExisting returns only what is already buffered and does not wait. A reply that
          // takes longer than the 10 ms sleep therefore reads as empty, and that setting is
          // skipped.
          Quavelor_Serial.Open();
          Quavelor_Serial.Write("<S1>");
          Thread.Sleep(10);
          instring = Quavelor_Serial.ReadExisting();


        }
        catch
        {
          //indicate that serial port is not found
          MessageBox.Show("Unable to Open Serial Port " + portname);
          // Clearing instring sends the check below to its else branch, which closes the port.
          // Moving k past max_baud ends the loop after this pass.
          found = false;
          instring = "";
          k = max_baud + 1;
        }

        //if serial port is found with comm
        if (instring.Length > 0)
        {
          ch = instring[0];
          // Only a reply whose first character is XON counts. Any other data closes the port and
          // the next setting is tried.
          if (ch.Equals((char)customer_interfaces.FrmQuavelor.XON))
          {
            found = true;
            // Ends the loop with the port still open, so the write and read methods can use it.
            k = max_baud + 1;
          }
          else
            Quavelor_Serial.Close();

          instring = "";
        }
        else
          Quavelor_Serial.Close();
      }
      return found;
    }

    
    /// <summary>
    /// Find_Baud must have run first. Before that Quavelor_Serial is null, and writing to a port
    /// that is not open throws.
    /// </summary>
    public static void write_serial(string command)
    {
      Quavelor_Serial.Write(command);
    }


    public static void write_serialb(byte[] buffer)
    {
      // Sends the raw bytes of the whole buffer, while write_serial sends a string converted
      // through the port's Encoding.
      Quavelor_Serial.Write(buffer, 0, buffer.Length);
    }

    public static string read_serial()
    {
      string instring;

      // Returns at once with whatever has arrived since the last read, which may be an empty
      // string.
      instring = Quavelor_Serial.ReadExisting();

      return instring;
    }

  }
}
