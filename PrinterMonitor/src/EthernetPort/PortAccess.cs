/*
 * Keeps a single TCP link to a printer in static fields, where one network stream is shared by a
 * text reader, a text writer and a binary writer. A PortAccess must be constructed first, because
 * open_ip and close_ip work through the last-built instance in quavelor_ip. open_ip connects and
 * calls readData to start a worker thread. While FrmQuavelor.checking_for_data stays true, that
 * thread polls for pending bytes, collects them with receive_ip into the form's incoming field and
 * calls Establish_Status. close_ip stops that thread before closing the stream. Each failure is
 * shown in a message box and returned as false.
 */
using System;
using System.Text;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Threading;
using System.Security.Permissions;
using System.Net.NetworkInformation;

namespace EthernetPort
{
    /// <summary>
    /// Connection state is static, so one printer link exists at a time. quavelor_ip is the last
    /// constructed instance and runs the reader thread for the static methods.
    /// </summary>
    public class PortAccess
    {
        /// <summary>
        /// These fields are static, so a second open_ip replaces the link for every caller.
        /// </summary>
        public static TcpClient client;
        public static Stream s;
        public static StreamReader sr;
        public static StreamWriter sw;
        public static BinaryWriter sb;
        protected Thread dataReadingThread;
        /// <summary>
        /// The constructor sets this field. open_ip and close_ip dereference it, so calling either
        /// before any instance exists throws.
        /// </summary>
        public static PortAccess quavelor_ip;
        private customer_interfaces.FrmQuavelor m_parent;

        public PortAccess(customer_interfaces.FrmQuavelor frm1)
        {
            // The thread is created here but not started; readData starts it.
            dataReadingThread = new Thread(this.readDataThread);
            m_parent = frm1;
            quavelor_ip = this;
        }

        /// <summary>
        /// Sends one ICMP echo with DontFragment set and the fixed payload, then returns the reply
        /// for the caller to read its Status. Exceptions thrown by Send are not caught here.
        /// </summary>
        public static PingReply pinger(string arg)
        {
            String serverName = arg;
            Ping pingReq = new Ping();
            PingOptions pingOpts = new PingOptions();
            pingOpts.DontFragment = true;

            String data = "QuavelorSystemsQuavelorSystemsQuavelorSystem";
            byte[] buffer = System.Text.Encoding.ASCII.GetBytes(data);
            // The timeout is in milliseconds.
            int timeout = 120;
            PingReply reply = pingReq.Send(serverName, timeout, buffer, pingOpts);
            pingReq.Dispose();
            return reply;
        }

        public static bool open_ip(string ip_address)
        {
            bool flag;
            try
            {
                // Connects at once to TCP port 9100. A refused or unknown host throws, and the
                // catch reports it.
                client = new TcpClient(ip_address, 9100);
                s = client.GetStream();
                // A read on the stream that waits longer than 500 ms throws instead of blocking.
                s.ReadTimeout = 500;
                sr = new StreamReader(s);
                sw = new StreamWriter(s);
                sb = new BinaryWriter(s);
                // With AutoFlush set, each WriteLine leaves at once rather than waiting in the
                // writer's buffer.
                sw.AutoFlush = true;
                // On the first open the thread is Unstarted and is started. After a close, the old
                // thread has ended, so readData builds and starts a new one.
                quavelor_ip.readData();
                flag = true;
            }
            catch (Exception exception)
            {
                MessageBox.Show("Unable to Connect to ip address " + exception.Message + " " + exception.StackTrace);
                flag = false;
            }
            return flag;
        }

        public static bool close_ip()
        {
            bool flag;
            try
            {
                // Called while the reader runs, readData stops it before the stream closes. A
                // reader that has already ended is not started again.
                if (quavelor_ip.dataReadingThread.IsAlive)
                    quavelor_ip.readData();
                s.Close();
                client.Close();
                flag = true;
            }
            catch (Exception exception)
            {
                MessageBox.Show("Unable to Close connection to open ip address " + exception.Message + " " + exception.StackTrace);
                flag = false;
            }
            return flag;
        }

        public static bool write_ip(string command)
        {
            bool flag;
            try
            {
                // WriteLine appends the writer's line terminator, so each command goes out as one
                // line.
                sw.WriteLine(command);
                flag = true;
            }
            catch (Exception exception)
            {
                MessageBox.Show("Unable to transmit to open ip address " + exception.Message + " " + exception.StackTrace);
                flag = false;
            }
            return flag;
        }

        public static bool write_ipb(byte[] command)
        {
            bool flag;
            try
            {
                sb.Write(command, 0, command.Length);
                flag = true;
            }
            catch (Exception exception)
            {
                MessageBox.Show("Unable to transmit to open ip address " + exception.Message + " " + exception.StackTrace);
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Drains whatever is pending and returns it as text. It returns "" when nothing is
        /// waiting, and it loops until Available reaches zero.
        /// </summary>
        public static string receive_ip()
        {
            string str = "";
            char[] buffer;
            while (client.Available > 0)
            {
                try
                {
                    // Sized for what is pending now, as more can arrive while this runs.
                    buffer = new char[client.Available];
                    int num = sr.Read(buffer, 0, buffer.Length);
                    // Read can return fewer chars than asked for, so only the first num are
                    // appended.
                    for (int i = 0; i < num; i++)
                    {
                        str = str + buffer[i];
                    }
                }
                catch (Exception exception)
                {
                    MessageBox.Show("Unable to receive from open ip address " + exception.Message + " " + exception.StackTrace);
                }
            }
            return str;
        }

        /// <summary>
        /// Loops without sleeping while the flag holds. It only calls receive_ip once bytes are
        /// pending, and it only updates the form when some text came back.
        /// </summary>
        public void readDataThread()
        {
            while (customer_interfaces.FrmQuavelor.checking_for_data)
            {
                if (client.Available > 0)
                {
                    m_parent.incoming = PortAccess.receive_ip();
                    if (m_parent.incoming.Length > 0)
                    {
                        m_parent.Establish_Status();
                    }
                }
            }
        }

        public void readData()
        {
            // The state is compared by its name. Only a thread that has never started reports
            // Unstarted.
            if (this.dataReadingThread.ThreadState.ToString() == "Unstarted")
            {
                this.dataReadingThread.Start();
                Thread.Sleep(0);
            }
            else if (this.dataReadingThread.IsAlive)
            {
                // The flag is cleared before Abort, so a later readData finds the thread dead and
                // restarts it with the flag set again.
                customer_interfaces.FrmQuavelor.checking_for_data = false;
                this.dataReadingThread.Abort();
                Thread.Sleep(0);
            }
            else
            {
                // A thread that has ended cannot be started again, so a fresh one is built. The
                // flag is set before Start so the loop runs.
                this.dataReadingThread = new Thread(this.readDataThread);
                Thread.Sleep(0);
                customer_interfaces.FrmQuavelor.checking_for_data = true;
                this.dataReadingThread.Start();
                Thread.Sleep(0);
            }
        }
    }
}
