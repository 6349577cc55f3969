using System;
using B3.CoreKit;
using Client.Service.RegisterProduct;

namespace RegisterProductExample {
    /// <summary>
    /// Sends the registration given as Key=Value arguments (LicenseKey, EmailAddress, IPAddress,
    /// RegistrationCode, FirstName, Address1, ...) to the registration service and prints each answer.
    /// UrlSource=... names the service, the stand-in on this machine by default.
    /// </summary>
    class Program {
        static void Main(string[] args) {
            var bag = new PropertyBag();
            foreach (string arg in args) {
                string[] pair = arg.Split(new[] { '=' }, 2);
                bag[pair[0]] = pair.Length > 1 ? pair[1] : "";
            }
            var client = new ServiceClient();
            client.UrlSource = bag.GetString("UrlSource") ?? "http://localhost:12559/Service/Service.asmx";

            string key = bag.GetString("LicenseKey");
            string code = bag.GetString("IPAddress");
            Console.WriteLine("StartRegister: " + client.TryStartRegister(bag));
            Console.WriteLine("IsConfirmed: " + client.TryIsConfirmed(bag));
            Console.WriteLine("StartSniffing: " + client.TryStartSniffing(key, code, bag.GetString("RegistrationCode")));
            Console.WriteLine("Sniff: " + client.TrySniff(key, code));
            Console.WriteLine("EndSniffing: " + client.TryEndSniffing(key, code));
        }
    }
}
