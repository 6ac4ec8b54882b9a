// Stand-in for the Graph mail library (Sro.Graph.dz.GraphManager: sign-in to Microsoft Graph and sendMail), which can't
// be had and needs a sign-in service: no network is used. GetToken issues a local token once Initialize got a tenant,
// a client and a secret; SendMailAsync keeps each message in a folder of its own under the folder named by the
// App.config setting "GraphStandInFolder" (else the environment variable GRAPH_STANDIN_FOLDER, else
// <temp>/GraphStandIn): message.txt (From, To, Cc, Bcc, Subject, IsHtml, attachment names, a blank line, the body)
// and a copy of each attachment.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace Sro.Graph.dz.GraphManager
{
    public class TokenViewModel
    {
        public string AccessToken { get; set; }
        public DateTime ExpiresOn { get; set; }
    }

    public static class GraphManager
    {
        private static string s_Tenant, s_Client, s_Secret;
        private static TokenViewModel s_Token;

        public static void Initialize(string tenant, string client, string secret)
        {
            s_Tenant = tenant; s_Client = client; s_Secret = secret; s_Token = null;
        }

        public static Task<TokenViewModel> GetToken()
        {
            if (string.IsNullOrWhiteSpace(s_Tenant) || string.IsNullOrWhiteSpace(s_Client) || string.IsNullOrWhiteSpace(s_Secret))
                throw new InvalidOperationException("Graph sign-in failed: tenant, client and secret are required (call Initialize).");
            if (s_Token == null || s_Token.ExpiresOn <= DateTime.Now)
                s_Token = new TokenViewModel { AccessToken = Guid.NewGuid().ToString("N"), ExpiresOn = DateTime.Now.AddHours(1) };
            return Task.FromResult(s_Token);
        }

        public static async Task SendMailAsync(string from, List<string> to, List<string> cc, List<string> bcc, string subject, string body, List<string> attachments, bool isHtml)
        {
            await GetToken();
            string root = ConfigurationManager.AppSettings["GraphStandInFolder"] ?? Environment.GetEnvironmentVariable("GRAPH_STANDIN_FOLDER") ?? Path.Combine(Path.GetTempPath(), "GraphStandIn");
            string folder = Path.Combine(root, DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(folder);
            var sb = new StringBuilder();
            sb.AppendLine("From: " + from);
            sb.AppendLine("To: " + string.Join(", ", to ?? new List<string>()));
            sb.AppendLine("Cc: " + string.Join(", ", cc ?? new List<string>()));
            sb.AppendLine("Bcc: " + string.Join(", ", bcc ?? new List<string>()));
            sb.AppendLine("Subject: " + subject);
            sb.AppendLine("IsHtml: " + isHtml);
            foreach (var file in attachments ?? new List<string>())
            {
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
                sb.AppendLine("Attachment: " + Path.GetFileName(file));
            }
            sb.AppendLine();
            sb.Append(body);
            File.WriteAllText(Path.Combine(folder, "message.txt"), sb.ToString(), Encoding.UTF8);
        }
    }
}
