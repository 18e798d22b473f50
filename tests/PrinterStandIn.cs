using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// Runs stubs/printer.py in the tests' folder for one test class, and reads what it logs.
/// </summary>
public class PrinterStandIn : IDisposable
{
    readonly Process process;

    public PrinterStandIn()
    {
        var start = new ProcessStartInfo("python3", "../../../../stubs/printer.py .") { UseShellExecute = false, RedirectStandardOutput = true };
        process = Process.Start(start);
        process.StandardOutput.ReadLine();
    }

    static string LogPath(string port)
    {
        return Path.Combine("printer", port + ".log");
    }

    /// <summary>
    /// The bytes that reach the printer's port while action runs, as Latin-1 text.
    /// </summary>
    public string Sent(string port, Action action)
    {
        long start = File.Exists(LogPath(port)) ? new FileInfo(LogPath(port)).Length : 0;
        action();
        long length = start;
        int quiet = 0;
        for (int tries = 0; tries < 50 && quiet < 3; tries++)
        {
            Application.DoEvents();
            Thread.Sleep(100);
            long now = File.Exists(LogPath(port)) ? new FileInfo(LogPath(port)).Length : 0;
            quiet = (now > start && now == length) ? quiet + 1 : 0;
            length = now;
        }
        byte[] all = File.ReadAllBytes(LogPath(port));
        return Encoding.GetEncoding(28591).GetString(all, (int)start, all.Length - (int)start);
    }

    public void Dispose()
    {
        if (!process.HasExited)
            process.Kill();
        process.WaitForExit();
    }
}
