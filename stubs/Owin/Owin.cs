// Stand-in for the OWIN self-host (packages Owin, Microsoft.Owin.Hosting, Microsoft.AspNet.WebApi.Owin), which can't be had
// here. Only what PelbeBex calls: WebApp.Start<TStartup>(url) and IAppBuilder.UseWebApi(config). The host is
// System.Net.HttpListener; each request goes through Web API's own HttpServer (Microsoft.AspNet.WebApi.Core).
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Web.Http;

namespace Owin
{
    /// <summary>
    /// Empty here, whereas the real interface also carries Use and Properties for building an OWIN
    /// middleware pipeline. Only UseWebApi can be applied, and a second call replaces the first
    /// server.
    /// </summary>
    public interface IAppBuilder
    {
    }

    public static class WebApiAppBuilderExtensions
    {
        public static IAppBuilder UseWebApi(this IAppBuilder app, HttpConfiguration configuration)
        {
            ((Microsoft.Owin.Hosting.WebApp.AppBuilder)app).Server = new HttpServer(configuration);
            return app;
        }
    }
}

namespace Microsoft.Owin.Hosting
{
    public static class WebApp
    {
        internal class AppBuilder : global::Owin.IAppBuilder
        {
            public HttpServer Server;
        }

        /// <summary>Calls TStartup.Configuration(app) and serves its Web API at url until the result is disposed.</summary>
        public static IDisposable Start<TStartup>(string url)
        {
            var app = new AppBuilder();
            typeof(TStartup).GetMethod("Configuration").Invoke(Activator.CreateInstance(typeof(TStartup)), new object[] { app });
            var listener = new HttpListener();
            listener.Prefixes.Add(url.TrimEnd('/') + "/");
            listener.Start();
            var invoker = new HttpMessageInvoker(app.Server);
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); } catch (Exception) { break; }
                    ThreadPool.QueueUserWorkItem(_ => Answer(invoker, context));
                }
            }) { IsBackground = true }.Start();
            return new Host(listener, invoker);
        }

        private static void Answer(HttpMessageInvoker invoker, HttpListenerContext context)
        {
            var request = new HttpRequestMessage(new HttpMethod(context.Request.HttpMethod), context.Request.Url);
            var body = new MemoryStream();
            context.Request.InputStream.CopyTo(body);
            request.Content = new ByteArrayContent(body.ToArray());
            foreach (string name in context.Request.Headers)
                if (!request.Headers.TryAddWithoutValidation(name, context.Request.Headers.GetValues(name)))
                    request.Content.Headers.TryAddWithoutValidation(name, context.Request.Headers.GetValues(name));
            try
            {
                using (HttpResponseMessage response = invoker.SendAsync(request, CancellationToken.None).Result)
                {
                    context.Response.StatusCode = (int)response.StatusCode;
                    byte[] content = response.Content == null ? new byte[0] : response.Content.ReadAsByteArrayAsync().Result;
                    if (response.Content != null && response.Content.Headers.ContentType != null)
                        context.Response.ContentType = response.Content.Headers.ContentType.ToString();
                    foreach (var header in response.Headers)
                        context.Response.Headers.Add(header.Key, string.Join(",", header.Value));
                    context.Response.ContentLength64 = content.Length;
                    context.Response.OutputStream.Write(content, 0, content.Length);
                }
            }
            catch (Exception)
            {
                context.Response.StatusCode = 500;
            }
            context.Response.Close();
        }

        private class Host : IDisposable
        {
            private readonly HttpListener m_Listener;
            private readonly HttpMessageInvoker m_Invoker;
            public Host(HttpListener listener, HttpMessageInvoker invoker) { m_Listener = listener; m_Invoker = invoker; }
            public void Dispose() { m_Listener.Close(); m_Invoker.Dispose(); }
        }
    }
}
