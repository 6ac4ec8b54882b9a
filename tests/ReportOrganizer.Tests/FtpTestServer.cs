/*
 * Starts a pyftpdlib FTP server as a child python3 process on a loopback port, with one user who
 * may write to a fresh temp folder. The constructor returns once the port accepts a TCP
 * connection. If the server never comes up, the process is killed and an exception is thrown.
 * Dispose kills the process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

/// <summary>
/// Debian's python3-pyftpdlib (installed by .ci/run) on 127.0.0.1 with one user who may write into a temp folder.
/// </summary>
public sealed class FtpTestServer : IDisposable
{
    private readonly Process m_Process;
    public readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ftp-" + Guid.NewGuid().ToString("N"))).FullName;
    public readonly int Port;

    public FtpTestServer(string szUser, string szPassword)
    {
        // Port 0 lets the system choose a free port. The listener is stopped at once so python can
        // bind that port.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        Port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();

        m_Process = Process.Start(new ProcessStartInfo("/usr/bin/python3",
            $"-m pyftpdlib -i 127.0.0.1 -p {Port} -w -d \"{Folder}\" -u {szUser} -P {szPassword}")
        { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
        // Both output pipes are read asynchronously, so a full pipe cannot block the child.
        m_Process.ErrorDataReceived += (s, e) => { };
        m_Process.BeginErrorReadLine();
        m_Process.BeginOutputReadLine();

        // Tries up to 100 connects 100 ms apart, about 10 s, and returns on the first one that
        // succeeds.
        for (int i = 0; i < 100; i++)
        {
            try { using (new TcpClient("127.0.0.1", Port)) return; }
            catch (SocketException) { Thread.Sleep(100); }
        }
        Dispose();
        throw new InvalidOperationException("pyftpdlib did not start on port " + Port);
    }

    public void Dispose()
    {
        // HasExited or Kill can throw InvalidOperationException when the process is already gone;
        // that case is ignored.
        try { if (!m_Process.HasExited) m_Process.Kill(); } catch (InvalidOperationException) { }
        m_Process.Dispose();
    }
}
