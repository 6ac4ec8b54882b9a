/*
 * Serves SMTP on a loopback port chosen by the system. The constructor starts listening, and a
 * background loop handles one client connection at a time. Each session answers with fixed codes
 * and builds a Message from MAIL, RCPT and DATA, adding it to Messages under a lock once DATA
 * ends. While BusyAnswers is above zero, MAIL is refused with 432 instead. Dispose stops the
 * listener, which ends the accept loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

/// <summary>
/// A small SMTP listener on 127.0.0.1 for the delivery tests: answers one session after another and records each
/// message's MAIL FROM, RCPT TO and DATA.
/// </summary>
public sealed class SmtpTestServer : IDisposable
{
    public sealed class Message
    {
        public string From;
        public List<string> Recipients = new List<string>();
        public string Data;
    }

    private readonly TcpListener m_Listener = new TcpListener(IPAddress.Loopback, 0);
    public readonly List<Message> Messages = new List<Message>();
    /// <summary>How many of the next MAIL FROM commands are answered with 432 (server busy).</summary>
    public int BusyAnswers;
    /// <summary>
    /// Port is read back from the bound endpoint, so it is valid once the constructor has started
    /// the listener.
    /// </summary>
    public int Port => ((IPEndPoint)m_Listener.LocalEndpoint).Port;

    public SmtpTestServer()
    {
        m_Listener.Start();
        Task.Run(AcceptLoop);
    }

    private async Task AcceptLoop()
    {
        while (true)
        {
            TcpClient client;
            // Accepting fails once Dispose has stopped the listener, and the loop then ends.
            try { client = await m_Listener.AcceptTcpClientAsync(); }
            catch (Exception) { return; }
            // An IOException from a client dropping mid-session is ignored, and the loop goes on
            // to the next client.
            try { using (client) Session(client.GetStream()); }
            catch (IOException) { }
        }
    }

    private void Session(Stream stream)
    {
        var reader = new StreamReader(stream, Encoding.ASCII);
        // AutoFlush sends each reply before the next read, and NewLine gives the CRLF line ends
        // that SMTP requires.
        var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
        writer.WriteLine("220 localhost SMTP test server");
        var message = new Message();
        string line;
        while ((line = reader.ReadLine()) != null)
        {
            // The verb is the first four characters, upper-cased, or the whole line if it is
            // shorter.
            string verb = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
            if (verb == "EHLO" || verb == "HELO") writer.WriteLine("250 localhost");
            else if (verb == "MAIL" && BusyAnswers > 0) { BusyAnswers--; writer.WriteLine("432 Server busy, try again later"); }
            else if (verb == "MAIL") { message.From = Address(line); writer.WriteLine("250 OK"); }
            else if (verb == "RCPT") { message.Recipients.Add(Address(line)); writer.WriteLine("250 OK"); }
            else if (verb == "DATA")
            {
                writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                var data = new StringBuilder();
                // A lone "." ends the data. A line starting with ".." loses one leading dot
                // (dot-stuffing), so "..x" is stored as ".x".
                while ((line = reader.ReadLine()) != null && line != ".")
                    data.AppendLine(line.StartsWith("..") ? line.Substring(1) : line);
                message.Data = data.ToString();
                lock (Messages) Messages.Add(message);
                // A new Message starts, so a further transaction on the same connection is
                // recorded separately.
                message = new Message();
                writer.WriteLine("250 OK");
            }
            else if (verb == "QUIT") { writer.WriteLine("221 Bye"); return; }
            else writer.WriteLine("250 OK");
        }
    }

    /// <summary>
    /// Takes the text between the first "&lt;" and the first "&gt;", so "MAIL FROM:&lt;box&gt;"
    /// gives "box". Without brackets it takes the trimmed text after the first colon.
    /// </summary>
    private static string Address(string line)
    {
        int start = line.IndexOf('<'), end = line.IndexOf('>');
        return start >= 0 && end > start ? line.Substring(start + 1, end - start - 1) : line.Substring(line.IndexOf(':') + 1).Trim();
    }

    public void Dispose() => m_Listener.Stop();
}
