// Stand-in for the REST contents service (it can't be reached from here): a small HTTP server on
// this machine that answers the app's calls from the data files of a folder (JSON, and the maps'
// XML).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

public sealed class ContentServer : IDisposable
{
    readonly HttpListener listener = new HttpListener();
    readonly string dataFolder;

    public string Url { get; }

    /// <summary>
    /// Serves the files of dataFolder at http://localhost:port/; port 0 takes a free one.
    /// </summary>
    public ContentServer(string dataFolder, int port = 0)
    {
        this.dataFolder = dataFolder;
        var random = new Random();
        while (true)
        {
            var tried = port != 0 ? port : random.Next(20000, 60000);
            Url = "http://localhost:" + tried + "/";
            listener.Prefixes.Clear();
            listener.Prefixes.Add(Url);
            try
            {
                listener.Start();
                break;
            }
            catch (HttpListenerException) when (port == 0)
            {
            }
        }
        Task.Run(Serve);
    }

    async Task Serve()
    {
        while (listener.IsListening)
        {
            HttpListenerContext context;
            try
            {
                context = await listener.GetContextAsync();
            }
            catch (Exception) when (!listener.IsListening)
            {
                return;
            }
            var body = Answer(context.Request);
            var response = context.Response;
            if (body == null)
                response.StatusCode = 404;
            else
            {
                var bytes = Encoding.UTF8.GetBytes(body);
                response.ContentType = (context.Request.Url.AbsolutePath.EndsWith(".xml") ? "application/xml" : "application/json") + "; charset=utf-8";
                await response.OutputStream.WriteAsync(bytes, 0, bytes.Length);
            }
            response.Close();
        }
    }

    string Answer(HttpListenerRequest request)
    {
        Console.WriteLine("ContentServer: " + request.Url.PathAndQuery);
        switch (request.Url.AbsolutePath.Trim('/'))
        {
            case "GetEventosFeriaPorFecha":
                var from = DateTime.Parse(request.QueryString["fechaInicio"]);
                var to = DateTime.Parse(request.QueryString["fechaFin"]);
                var fairs = JArray.Parse(File.ReadAllText(Path.Combine(dataFolder, "fairs.json")))
                    .Where(f => (DateTime)f["FechaFinal"] >= from && (DateTime)f["FechaInicial"] <= to);
                return new JObject { ["d"] = new JArray(fairs) }.ToString();
            case "GetNoticias":
                return new JObject { ["d"] = JArray.Parse(File.ReadAllText(Path.Combine(dataFolder, "news.json"))) }.ToString();
            case "Maps.xml":
                return File.ReadAllText(Path.Combine(dataFolder, "Maps.xml"));
            default:
                return null;
        }
    }

    public void Dispose()
    {
        listener.Stop();
    }
}
