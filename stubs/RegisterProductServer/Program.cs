// Stand-in of the product-registration web service, which can't be had. That service issues
// registrations, so this stand-in is a licence server that always refuses: it answers the SOAP 1.1
// document/literal call of each operation with "error:", the operation's name and the parameters
// it received, Name=value in order, and never with a success.
using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace RegisterProductServer {
    public static class Program {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Zenretra = "http://zenretra.org/";

        /// <summary>
        /// Usage: RegisterProductServer [prefix], http://localhost:12559/Service/ by default.
        /// </summary>
        static void Main(string[] args) {
            string prefix = args.Length > 0 ? args[0] : "http://localhost:12559/Service/";
            Start(prefix);
            Console.WriteLine("Refusing every registration at {0}", prefix);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Listens on prefix and answers its calls on a background thread.
        /// </summary>
        public static void Start(string prefix) {
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() => {
                while (true) {
                    Answer(listener.GetContext());
                }
            }) { IsBackground = true }.Start();
        }

        static void Answer(HttpListenerContext context) {
            XElement call = XElement.Load(context.Request.InputStream).Element(Soap + "Body").Elements().First();
            string operation = call.Name.LocalName;
            string refusal = "error:" + operation + "(" + string.Join(", ", call.Elements().Select(parameter => parameter.Name.LocalName + "=" + parameter.Value)) + ")";
            var envelope = new XElement(Soap + "Envelope",
                new XElement(Soap + "Body",
                    new XElement(Zenretra + (operation + "Response"),
                        new XElement(Zenretra + (operation + "Result"), refusal))));
            byte[] body = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }
}
