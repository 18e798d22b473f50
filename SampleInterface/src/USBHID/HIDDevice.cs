/*
 * Finds HID printers through SetupDi enumeration wrapped by a USBQuavelor instance, opens one by
 * serial number, writes commands to it as 33-byte output reports and reads input reports on a
 * background thread. The constructor stores the instance in the static quavelor_hid field, and the
 * static wrappers (Find_HIDs, write_HID, read_HID and the others) all route through it, so the
 * constructor must run before any of them. When Find_HID_Printers opens a printer, it keeps
 * separate write and read handles in myUSB, sets the connection state and starts readDataThread.
 * That thread queues each report into USBDevice.usbBuffer, drains the queue through read_HID and
 * passes any non-empty text to the parent form's Establish_Status_new. The thread runs while
 * FrmQuavelor.checking_for_data is true, and readData switches it on or off.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using customer_interfaces;
using USBHIDDRIVER;
namespace USBHID
{
    /// <summary>
    /// USBHID namespace contains some Human Interface Device related classes.
    /// </summary>

    /// <summary>
    /// Represents a HumanInterfaceDevice class
    /// </summary>
    public class HIDDevice : IDisposable
    {
        #region Private Attributes
        /// <summary>
        /// Set once Dispose has released the handles, so a second Dispose call does nothing.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// Holds the native handles used by the search, write, read and dispose paths; HidHandle,
        /// HidWriteHandle and HidReadHandle use -1 to mean no open handle.
        /// </summary>
        private USBQuavelor myUSB = new USBQuavelor();
        /// <summary>
        /// USB Vendor ID
        /// </summary>
        private String vendorID;

        /// <summary>
        /// USB Device ID
        /// </summary>
        private String productID;

        /// <summary>
        /// Full path location for the device
        /// </summary>
        private String devicePath;

        /// <summary>
        /// Device count number
        /// </summary>
        private int deviceCount;

        /// <summary>
        /// State for the device connection
        /// </summary>
        private bool connectionState;

        /// <summary>
        /// readDataThread adds each received report's length here; nothing in this class resets it.
        /// </summary>
        public int byteCount;

        /// <summary>
        /// Created in the constructor but not started; readData starts it, stops it or replaces it.
        /// </summary>
        protected Thread dataReadingThread;
        /// <summary>
        /// The constructor sets this to the newest HIDDevice, so every static wrapper acts on that
        /// instance and a second instance replaces the first.
        /// </summary>
        public static HIDDevice quavelor_hid;
        /// <summary>
        /// readDataThread raises this after queuing a report and clears it once read_HID has
        /// drained the queue.
        /// </summary>
        public static bool data_available = false;
        /// <summary>
        /// readDataThread sets this true after a read returns data and false after a read returns
        /// null.
        /// </summary>
        public static bool reading_flag = false;
        /// <summary>
        /// Form that receives each decoded message through Establish_Status_new.
        /// </summary>
        private FrmQuavelor m_parent;
        /// <summary>
        /// Abstract class for handling data transactions.
        /// </summary>
        internal abstract class HostReport
        {
            /// <summary>
            /// Write data to the device.
            /// </summary>
            /// <param name="reportBuffer">buffer containing data to write.</param>
            /// <returns>True if the write is successful; false, if unsuccessful.</returns>
            protected abstract Boolean ProtectedWrite(int deviceHandle, byte[] reportBuffer);

            /// <summary>
            /// Any exception thrown by ProtectedWrite becomes a false result instead of reaching
            /// the caller; the buffer comes first here and the handle second, the reverse of
            /// ProtectedWrite.
            /// </summary>
            internal Boolean Write(byte[] reportBuffer, int deviceHandle)
            {
                Boolean success = false;
                try
                {
                     success = ProtectedWrite(deviceHandle, reportBuffer);
                }
                catch (Exception)
                {
                }
                return success;
            }
        }


        #endregion

        #region Public Methods

        /// <summary>
        /// Sends the whole report buffer, report ID byte included, with one WriteFile call on the
        /// given handle.
        /// </summary>
        internal class OutputReport : HIDDevice.HostReport
        {
            protected override Boolean ProtectedWrite(int hidHandle, byte[] outputReportBuffer)
            {
                Int32 bytesWritten = 0;
                Int32 result;
                Boolean success = false;
                try
                {
                    // Passing the first element by ref gives WriteFile the start of the array, so
                    // the whole buffer goes out; an empty array throws here and is reported as
                    // false.
                    result = USBQuavelor.WriteFile(hidHandle, ref outputReportBuffer[0], outputReportBuffer.Length,
                        ref bytesWritten, 0);
                    // Only the WriteFile result decides success: any nonzero value maps to true.
                    success = Convert.ToBoolean(result != 0);
                }

                catch (Exception)
                {

                }
                return success;
            }

        }

        /// <summary>
        /// Creates the reader thread without starting it and registers this instance for the static
        /// wrappers; no device is opened here.
        /// </summary>
        public HIDDevice(FrmQuavelor frm1)
        {
            dataReadingThread = new Thread(readDataThread);
            m_parent = frm1;
            quavelor_hid = this;
        }

        /// <summary>
        /// An sn of -1 lists every printer into FrmQuavelor.Printer_Table. Any other value opens
        /// the printer with that serial number.
        /// </summary>
        public static int Find_HIDs(int sn)
        {
            int ret = HIDDevice.quavelor_hid.Find_HID_Printers(sn);
               return ret;
        }
        /// <summary>
        /// Static wrapper that returns get_HID_Status for the registered instance: the second byte
        /// of an input report, or -1.
        /// </summary>
        public static int HID_Status()
        {
            int ret = quavelor_hid.get_HID_Status();
            return ret;
        }
        public string get_serial_number()
        {
            string ser_num = "";
            bool ret;
            Byte[] byte_array = new Byte[128];
            // Reads the serial string of whichever device HidHandle holds at the moment, so
            // Find_HID_Printers calls this right after opening a path.
            ret = myUSB.CT_HidD_GetSerialNumberString(myUSB.HidHandle, ref byte_array[0], 128);

            if (ret == true)
            {
                // The serial is decoded as UTF-16 from all 128 bytes, not only the filled part,
                // which gives a 64-character string.
                ser_num = System.Text.Encoding.Unicode.GetString(byte_array);
            }
            else
            {
                // Failure is signalled as the text -1, so a caller that converts the result gets
                // the number -1.
                ser_num = "-1";
            }
            return ser_num;
        }

        public int get_HID_Status()
        {
            bool ret;
            int status = -1;
            byte[] Buffer = new byte[128];
            // The input report is requested through the write handle, so a printer must first be
            // opened by serial number; byte 0 of the reply is the report ID and byte 1 is read as
            // the status.
            ret = HidApiDeclarations.HidD_GetInputReport(myUSB.HidWriteHandle, ref Buffer[0], 128);
            if (ret == true)
            {
                status = Buffer[1];
            }

              // Stays -1 when the request fails.
              return (status);   
        }

        public static void write_HID(string command)
        {
            byte[] comm_buffer = new byte[command.Length];
            // ASCII encoding turns every character outside ASCII into '?'.
            comm_buffer = System.Text.Encoding.ASCII.GetBytes(command);
            quavelor_hid.writeData(comm_buffer);
        }
        public static void write_HIDb( byte[] byte_array)
        {
            // Raw bytes pass to writeData unchanged and are split into reports there.
            quavelor_hid.writeData(byte_array);
        }
        public static void start_stop_read_thread()
        {
            // Toggles the reader thread; readData shows the three cases.
            quavelor_hid.readData();
        }
        public static void display_read_state()
        {
            // MessageBox.Show is modal, so the caller waits until the box is closed.
            quavelor_hid.dis_readthread_state();
        }

     /// <summary>
     /// Joins all queued reports, decoded as ASCII, into one string, empties the queue, then
     /// removes NUL characters so that the zero padding of each report goes away. Example: a queue
     /// holding "OK" and "A", each followed by NUL padding, returns "OKA".
     /// </summary>
     public static string read_HID()
        {
            string return_string = "";
            Byte[] byte_buffer = new Byte[33]; 
            string combine_string = "";
  int usbstate = USBDevice.usbBuffer.Count;
            // With an empty queue the method returns an empty string.
            if (usbstate>0)
            {
                for (int i = 0; i < usbstate; i++)
                {
                    byte_buffer = (byte[])(USBDevice.usbBuffer[i]);
                // ASCII decoding maps bytes above 127 to '?'.
                combine_string = combine_string + System.Text.Encoding.ASCII.GetString(byte_buffer);
            }
                USBDevice.usbBuffer.Clear();
                int filled = 0;
            // Sized to the full string, the most characters that can survive the NUL filter.
            byte[] mydata = new byte[combine_string.Length]; // holds stripped data
            for (int j = 0; j < combine_string.Length; j++)
            {
                if (combine_string[j] != 0)
                {
                    mydata[filled] = (byte)combine_string[j];
                    filled++;
                }
            } // end for j
            // Only the filled part of mydata is decoded, so the skipped NULs leave no gap.
            return_string = System.Text.Encoding.ASCII.GetString(mydata, 0, filled);
           }

            return return_string;
        }

        /// <summary>
        /// Checks if the device is connected.
        /// </summary>
        /// <returns>True if the device is connected; false if the device is not connected</returns>
        public bool connectDevice()
        {
            // Uses the first device whose path contains vendorID, so setDeviceData must be called
            // first.
            this.searchDevice();
            return getConnectionState();
        }



        /// <summary>
        /// Searches for printers with the printer vendor id.
        /// If one with the requested serial number exists, then the device state is set as connected.
        /// </summary>
        private int Find_HID_Printers(int sn_flag)
        {
            // success ends the do/while loop: it becomes true when enumeration runs past the last
            // interface or when the requested serial number is opened.
            bool success = false;
            deviceCount = 0;
            devicePath = String.Empty;
            string serial;

            Int32 result = -1;
            Int32 searchResult = -1;
            Int32 deviceIndex = 0;
            Int32 readLength = 0;

            // x is the return value. With sn_flag -1 it counts the rows filled in Printer_Table.
            // Otherwise it is 1 after a match, -1 after a printer with a different serial, and 0
            // if no printer is found. Example: serials 5 then 7 with sn_flag 7 give -1, then 1;
            // with sn_flag 9 they give -1.
            int x = 0;
            // Fetches the HID class GUID, then the device information set that the loop below
            // walks by index.
            myUSB.CT_HidGuid();
            myUSB.CT_SetupDiGetClassDevs();


            // Fills the shared security attributes structure; nLength must hold its marshalled
            // size.
            USBQuavelor.security.lpSecurityDescriptor = 0;
            USBQuavelor.security.bInheritHandle = Convert.ToInt32(true);
            USBQuavelor.security.nLength = Marshal.SizeOf(USBQuavelor.security);

            do
            {
                result = myUSB.CT_SetupDiEnumDeviceInterfaces(deviceIndex);
                if (result == 0)	// break if result is false; meaning end of list		
                {
                    success = true;
                }
                else
                {
                    // Two-step detail query: the first call returns the buffer length needed, and
                    // the second fills DevicePathName using that length.
                    searchResult = myUSB.CT_SetupDiGetDeviceInterfaceDetail(ref readLength, 0);
                    int requiredLength = readLength;
                    searchResult = myUSB.CT_SetupDiGetDeviceInterfaceDetailx(ref readLength, requiredLength);
                    String myData = "vid_0a43";
                    // Only paths that contain this lowercase text go further; because IndexOf must
                    // be above 0, a match at position 0 does not count.
                    if (myUSB.DevicePathName.IndexOf(myData) > 0)
                    {
                        deviceCount = deviceIndex;
                        devicePath = myUSB.DevicePathName;
                        result = myUSB.CT_SetupDiEnumDeviceInterfaces(deviceCount);
                        requiredLength = 0;
                        readLength = 0;

                        searchResult = myUSB.CT_SetupDiGetDeviceInterfaceDetail(ref readLength, requiredLength);

                        searchResult = 0;

                        searchResult = myUSB.CT_SetupDiGetDeviceInterfaceDetailx(ref readLength, requiredLength);
                        searchResult = 0;
                        // A nonzero result means the path was opened; the new handle is read back
                        // from myUSB.HidHandle.
                        searchResult = myUSB.CT_CreateFile(devicePath);
                        if (searchResult != 0)
                        {
                            result = myUSB.CT_HidD_GetAttributes(myUSB.HidHandle);
                            // The vendor is checked again against the device attributes, beyond
                            // the text match on the path.
                            if (myUSB.myHIDD_ATTRIBUTES.VendorID == FrmQuavelor.QUAVELOR_VID)
                            {
                               serial = get_serial_number();
                                // The serial text is converted to an int so it can be compared
                                // with sn_flag and stored in the table.
                                int serialN = Convert.ToInt32(serial);
                                if (sn_flag == -1)
                                {
                                    // List mode: the handle, serial and product ID go into the
                                    // next Printer_Table row, then the handle is closed, so the
                                    // stored Handle value is no longer open.
                                    FrmQuavelor.Printer_Table[x].Handle = myUSB.HidHandle;
                                    FrmQuavelor.Printer_Table[x].SerialNumber = serialN;
                                    FrmQuavelor.Printer_Table[x].ProductID = myUSB.myHIDD_ATTRIBUTES.ProductID;
                                    x++;
                                    myUSB.CT_CloseHandle(myUSB.HidHandle);
                                    myUSB.HidHandle = -1;
                                }
                                else if (serialN == sn_flag)
                                {
                                    success = true;
                                    x = 1;
                                    // The first handle on the path becomes the write handle and a
                                    // second CreateFile gives the read handle; HidHandle then goes
                                    // back to -1 so that Dispose does not close the read handle
                                    // twice.
                                    myUSB.HidWriteHandle = myUSB.HidHandle;
                                    searchResult = myUSB.CT_CreateFile(devicePath);
                                    // Overlapped read setup, the connection flag and the reader
                                    // start happen only when the second open returns 1.
                                    if (searchResult == 1)
                                    {
                                        myUSB.HidReadHandle = myUSB.HidHandle;
                                        myUSB.HidHandle = -1;
                                        myUSB.prepareforoverlappedtransfer();
                                        setConnectionState(true);
                                        // This toggles, so it starts the reader only when the
                                        // thread is not running; a live reader would be stopped
                                        // instead.
                                        start_stop_read_thread();
                                    }
                                }
                                else
                                {
                                    // A printer with a different serial is closed and the search
                                    // moves on to the next index.
                                    myUSB.CT_CloseHandle(myUSB.HidHandle);
                                    myUSB.HidHandle = -1;

                                     x = -1;
                                }
                            }
                        }
                    }
                    deviceIndex = deviceIndex + 1;
                }

            } while (!success);

            return x;
        }
        private bool searchDevice()
        {
            bool success = false;
            deviceCount = 0;
            devicePath = String.Empty;

            myUSB.CT_HidGuid();
            myUSB.CT_SetupDiGetClassDevs();

            Int32 result = -1;
            Int32 searchResult = -1;
            Int32 deviceIndex = 0;
            Int32 requiredLength = 0;
            Int32 readLength = 0;

            // result starts at -1 so the body runs at least once; the loop ends when enumeration
            // returns 0 or at the first path that contains vendorID.
            while (result != 0)
            {
                result = myUSB.CT_SetupDiEnumDeviceInterfaces(deviceIndex);

                searchResult = myUSB.CT_SetupDiGetDeviceInterfaceDetail(ref readLength, 0);
                requiredLength = readLength;

                searchResult = myUSB.CT_SetupDiGetDeviceInterfaceDetailx(ref readLength, requiredLength);
                String myData = vendorID;
                // The first matching path is opened and the loop ends with success true; with no
                // match the connection state ends as false.
                if (myUSB.DevicePathName.IndexOf(myData) > 0)
                {
                    deviceCount = deviceIndex;
                    devicePath = myUSB.DevicePathName;
                    success = true;
                    result = myUSB.CT_SetupDiEnumDeviceInterfaces(deviceCount);
                    requiredLength = 0;
                    readLength = 0;

                    searchResult = myUSB.CT_SetupDiGetDeviceInterfaceDetail(ref readLength, requiredLength);

                    searchResult = myUSB.CT_SetupDiGetDeviceInterfaceDetailx(ref readLength, requiredLength);
                    searchResult = myUSB.CT_CreateFile(devicePath);
                    break;
                }
                deviceIndex++;
            }

            setConnectionState(success);

            return getConnectionState();
        }

        /// <summary>
        /// Get all devices for the current device Vendor ID and Product ID.
        /// </summary>
        /// <returns>The number of devices found.</returns>
        public int getDevice()
        {
            deviceCount = 0;
            devicePath = String.Empty;

            myUSB.CT_HidGuid();
            myUSB.CT_SetupDiGetClassDevs();

            Int32 result = -1;
            Int32 searchResult = -1;
            Int32 deviceIndex = 0;
            Int32 requiredLength = 0;
            Int32 readLength = 0;

            // Walks every index until enumeration returns 0, repeating the two-step detail query
            // on each pass; only vendorID is tested, so productID has no effect on the count.
            while (result != 0)
            {
                result = myUSB.CT_SetupDiEnumDeviceInterfaces(deviceIndex);

                searchResult = myUSB.CT_SetupDiGetDeviceInterfaceDetail(ref readLength, 0);
                requiredLength = readLength;

                searchResult = myUSB.CT_SetupDiGetDeviceInterfaceDetailx(ref readLength, requiredLength);

                String myData = vendorID;
                // The pass that ends the list finds no device, whatever path is left over.
                if (result != 0 && myUSB.DevicePathName.IndexOf(myData) > 0)
                {
                    deviceCount++;
                }
                deviceIndex++;
            }
            return deviceCount;
        }


        /**
         * Writes a buffer of data to the device via File
         * I/O WriteFile()
         */
        public bool writeData(byte[] bDataToWrite)
        {
            Boolean success = false;
            // Nothing is sent unless the connection state is set, which Find_HID_Printers or
            // searchDevice does.
            if (getConnectionState())
            {
                try
                {
                    // Each report is 33 bytes: byte 0 is report ID 0 and bytes 1 to 32 carry data,
                    // so data goes out 32 bytes at a time. Example: 70 bytes go as three reports
                    // carrying 32, 32 and 6 bytes, and the last report is padded with 26 zeros.
                    int OutBufferSize = 33;
                    int i = 0;

		            while(i < bDataToWrite.Length) 
		            {
			            byte[] bOutBuffer = new byte[OutBufferSize];
						bOutBuffer[0] = 0x00;
			            for(int j=1; j < bOutBuffer.Length ; j++)//start j at 1 to preserve paket type
			            {
				            if(i < bDataToWrite.Length) 
				            {
					            bOutBuffer[j] = bDataToWrite[i];
					            i++;
				            }
				            else //pad the rest of the packet with zeroes
				            {
					            bOutBuffer[j] = 0x00;
				            }
			            }

                        OutputReport report = new OutputReport();
                        // A report that fails ends the write with false. An empty array writes
                        // nothing and returns false.
                        success = report.Write(bOutBuffer, myUSB.HidWriteHandle);
                        if (!success)
                            break;
		            }
				}
				catch (System.AccessViolationException )
				{
					// Other exceptions from the write are already turned into false inside Write.
					success = false;
				}
			}
			else
				success = false;

            return success;
        }

        /// <summary>
        /// Runs on its own thread while FrmQuavelor.checking_for_data is true, so
        /// Establish_Status_new is called off the UI thread.
        /// </summary>
        public void readDataThread()
        {
            int wait_time = 0;
            string latest_message = "";
            Int32 result;
            Byte[] readBuffer;

            bool lockTaken = false;
            Object thisLock = new object();
      
            while (FrmQuavelor.checking_for_data)

            {
                result = -1;
               
                // Preparsed data comes from the read handle; if the call fails, the outer loop
                // tries again at once.
                if (myUSB.CT_HidD_GetPreparsedData(myUSB.HidReadHandle, ref result) != 0)
                {

                    // The capabilities supply InputReportByteLength, the size requested by each
                    // read.
                    myUSB.CT_HidP_GetCaps(result);

                    Int32 reportByteLength = myUSB.myHIDP_CAPS.InputReportByteLength;

                    while (FrmQuavelor.checking_for_data)
                    {

                        // A null result counts as no data on this pass.
                        readBuffer = myUSB.CT_ReadFile(myUSB.myHIDP_CAPS.InputReportByteLength);
                        if (readBuffer != null)
                        {
                            reading_flag = true;

                            byteCount = byteCount + readBuffer.Length;

                            lockTaken = false;
                            try
                            {
                                // The lock taken is usbBuffer.SyncRoot, assigned to thisLock so
                                // the finally block exits the same object.
                                Monitor.Enter(thisLock = USBDevice.usbBuffer.SyncRoot, ref lockTaken);
                                USBDevice.usbBuffer.Add(readBuffer);
                                HIDDevice.data_available = true;
                            }
                            finally
                            {
                                // Ensure that the lock is released.
                                if (lockTaken)
                                {
                                    Monitor.Exit(thisLock);
                                }
                            }

                        }
                        else
                        {
                            reading_flag = false;
                             // Empty reads sleep 1 ms about once every hundred passes and
                             // otherwise loop straight back to read.
                             if (wait_time > 100)
                            {
                                wait_time = 0; Thread.Sleep(1);
                           }
                             wait_time++;
                        }

                   // The queue is drained on this same thread in the same pass, and only text that
                   // is non-empty after NUL stripping reaches the form.
                   if (HIDDevice.data_available == true)
                        {
                            latest_message = read_HID();
                            
                              if (latest_message.Length > 0)
                            {
                                m_parent.Establish_Status_new(latest_message);
                              }
                            latest_message = "";
                            HIDDevice.data_available = false;
                        }
              }
                }
            }
                        
         }
        public void dis_readthread_state()
        {
            System.Windows.Forms.MessageBox.Show("Read Thread State = " + dataReadingThread.ThreadState.ToString());
        }
        public void readData()
        {
            // An unstarted thread is started and a live one is stopped.
            if (dataReadingThread.ThreadState.ToString() == "Unstarted")
            {
                // This branch does not set checking_for_data, so the thread's loops run only if
                // the flag is already true.
                dataReadingThread.Start();
                Thread.Sleep(0);
            }
            else if (dataReadingThread.IsAlive)
            {
                // Clearing checking_for_data also makes both loop conditions in readDataThread
                // false.
                FrmQuavelor.checking_for_data = false;
                dataReadingThread.Abort();
                Thread.Sleep(0);
            }
            else
            {
                // A finished thread cannot be restarted, so a new Thread is created, and the flag
                // is set before Start so that its loops run.
                dataReadingThread = new Thread(readDataThread);
                Thread.Sleep(100);
                FrmQuavelor.checking_for_data = true;
                 dataReadingThread.Start();
                Thread.Sleep(100);
            }
        }
        public void abortreadData()
        {
            if (dataReadingThread.IsAlive)
            {
                // Unlike readData, this leaves checking_for_data unchanged.
                dataReadingThread.Abort();
            }
        }

        /// <summary>
        /// Manually disconnect the device so that a new communication can be established
        /// in the future.
        /// </summary>
        public void disconnectDevice()
        {
            // Each handle is closed and set to -1 so that Dispose later skips it.
            if (myUSB.HidWriteHandle != -1)
            {
                Boolean success = USBQuavelor.CloseHandle(myUSB.HidWriteHandle);
                myUSB.HidWriteHandle = -1;
            }
            if (myUSB.HidReadHandle != -1)
            {
                Boolean success = USBQuavelor.CloseHandle(myUSB.HidReadHandle);
                myUSB.HidReadHandle = -1;
            }
            if (dataReadingThread.IsAlive)
            {
                // The reader is aborted after its read handle has already been closed.
                dataReadingThread.Abort();
                Thread.Sleep(100);
            }

            // Once the aborted thread has ended, the next readData call creates a new one.
            setConnectionState(false);
        }

        /// <summary>
        /// Set the vendor and product IDs for communicating with the device.
        /// </summary>
        public void setDeviceData(String vID, String pID)
        {
            // vendorID is the text that searchDevice, getDevice and getDevices look for in device
            // paths; Find_HID_Printers uses its own fixed text instead.
            vendorID = vID;
            // In this class productID is only returned by getProductID.
            productID = pID;
        }

        /// <summary>
        /// Return the device vendor id number.
        /// </summary>
        /// <returns>The device vendor ID.</returns>
        public String getVendorID()
        {
            return vendorID;
        }

        /// <summary>
        /// Return the device product ID
        /// </summary>
        /// <returns>The device product id.</returns>
        public String getProductID()
        {
            return productID;
        }

        /// <summary>
        /// Sets the global variable for the connection state.
        /// </summary>
        /// <param name="state">The boolean value for the state</param>
        public void setConnectionState(bool state)
        {
            connectionState = state;
        }

        /// <summary>
        /// Returns the current state of the connection.
        /// </summary>
        /// <returns>The current state for the connection.</returns>
        public bool getConnectionState()
        { 
            return connectionState;
        }

        /// <summary>
        /// Gets a list of all devices available with this devices vendor id.
        /// </summary>
        /// <returns>List of devices found with this vendor id.</returns>
        public List<string> getDevices()
        {
            List<string> deviceList = new List<string>();

            // These are reset but not filled here; the method returns full device paths rather
            // than a count.
            deviceCount = 0;
            devicePath = String.Empty;

            myUSB.CT_HidGuid();
            myUSB.CT_SetupDiGetClassDevs();

            Int32 result = -1;
            Int32 searchResult = -1;
            Int32 deviceIndex = 0;
            Int32 requiredLength = 0;
            Int32 readLength = 0;
            Int32 count = 0;

            while (result != 0)
            {
                result = myUSB.CT_SetupDiEnumDeviceInterfaces(deviceIndex);

                searchResult = myUSB.CT_SetupDiGetDeviceInterfaceDetail(ref readLength, 0);
                requiredLength = readLength;

                searchResult = myUSB.CT_SetupDiGetDeviceInterfaceDetailx(ref readLength, requiredLength);
                String myData = vendorID;
                // The result test stops the pass that ends enumeration from adding a leftover
                // path.
                if (result != 0 && myUSB.DevicePathName.IndexOf(myData) > 0)
                {
                    deviceList.Add(myUSB.DevicePathName);
                    count++;
                }
                deviceIndex++;
            }
            return deviceList;
        }

        /// <summary>
        /// Method to return the device path
        /// </summary>
        /// <returns>Returns the device path in string format.</returns>
        public String getDevicePath()
        {
            // The search methods reset this to empty; it then holds the last matched path, or
            // stays empty if no path matched.
            return devicePath;
        }

        /// <summary>
        /// IDisposable method to release resources
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected void Dispose(Boolean disposeManagedResources)
        {
            // Release resources when Dispose is called.

            if (!disposed)
            {
                // Each handle and the device information set is released only when it is not -1;
                // disposeManagedResources is not consulted.
                if (myUSB.HidHandle != -1)
                {
                    Boolean success = myUSB.CT_CloseHandle(myUSB.HidHandle);
                }
                if (myUSB.HidReadHandle != -1)
                {
                    Boolean success = myUSB.CT_CloseHandle(myUSB.HidReadHandle);
                }
                if (myUSB.HidWriteHandle != -1)
                {
                    Boolean success = myUSB.CT_CloseHandle(myUSB.HidWriteHandle);
                }
                if (myUSB.hDevInfo != -1)
                {
                    Int32 result = myUSB.CT_SetupDiDestroyDeviceInfoList();
                }
                // After this flag is set, later calls do nothing; the handle fields are not set
                // back to -1.
                disposed = true;
            }
        }
        #endregion
    }
}
