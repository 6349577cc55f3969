// Replacement of the maker's B3.LicensingKit, which can't be had. LicenseController stands in for the
// maker's licence verifier: no key ships with it, and it refuses every registration code.
using System.Net;
using B3.CoreKit;

namespace B3.LicensingKit {
    public static class InternetSniffer {
        /// <summary>
        /// An id of this machine's IP address, from its host entry.
        /// </summary>
        public static string GetCurrentUserIPAddressId() {
            return Dns.GetHostEntry(Dns.GetHostName()).AddressList[0].ToString();
        }
    }

    public class LicenseController {
        public Url PublicKey { get; set; }

        public Url RegistrationPublicKey { get; set; }

        /// <summary>
        /// Refuses every code: the maker's keys and verifier can't be had, and none is made here.
        /// </summary>
        public bool VerifyRegistrationCode(string registrationCode, string licenseKey, string ipAddressId, string emailAddress) {
            return false;
        }
    }
}
