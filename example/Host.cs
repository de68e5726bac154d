// Does SharePoint's part for the example: serves one page of example/ with the site read from an
// XML file as the current SharePoint context, and writes the page's HTML to standard output.
// Usage: mono example/bin/Host.exe SITE.xml PAGE [QUERY]
using System;
using System.IO;
using System.Web;
using System.Web.Hosting;
using Microsoft.SharePoint;

public class Host : MarshalByRefObject
{
    public static void Main(string[] args)
    {
        string example = Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\'));
        Host host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", example);
        host.Serve(Path.GetFullPath(args[0]), args[1], args.Length > 2 ? args[2] : "");
    }

    public void Serve(string siteFile, string page, string query)
    {
        SPContext.Current = new SPContext(new SPWeb(siteFile));
        using (Stream output = Console.OpenStandardOutput())
        {
            HttpRuntime.ProcessRequest(new Request(page, query, output));
        }
    }

    // Writes the response's bytes as they are: SimpleWorkerRequest would decode them with the
    // system's default encoding, which turns Persian text into question marks under LANG=C.
    private class Request : SimpleWorkerRequest
    {
        private readonly Stream output;

        public Request(string page, string query, Stream output) : base(page, query, TextWriter.Null)
        {
            this.output = output;
        }

        public override void SendResponseFromMemory(byte[] data, int length)
        {
            output.Write(data, 0, length);
        }
    }
}
