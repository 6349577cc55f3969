/*
 * Wraps the SOAP proxy in a Controller that turns each call into a plain string. The registration
 * and confirmation methods read their arguments by key from a PropertyBag, while the others take
 * strings directly. Every method returns either the service's reply or "localerror:" followed by
 * the exception message. The proxy is built once in the constructor and pointed at a fixed remote
 * endpoint, which UrlSource can replace later.
 */
using System;
using System.Text;
using B3.CoreKit;

namespace Client.Service.RegisterProduct {
    public class ServiceClient: Controller {
        global::Client.Service.RegisterProduct.Service.RegisterProduct.Service mService;

        /// <summary>
        /// Reads and writes the proxy's Url, so a new value also passes through the proxy's
        /// credential check.
        /// </summary>
        public string UrlSource {
            get { return mService.Url; }
            set { mService.Url = value; }
        }

        public ServiceClient() {
            mService = new global::Client.Service.RegisterProduct.Service.RegisterProduct.Service();
            // Replaces the endpoint from settings; being assigned through the proxy's Url setter,
            // it switches off default credentials that were turned on for a localhost setting.
            mService.Url = @"http://register.zenretra.com/Service.RegisterProduct/Service.asmx";

            System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
        }

        /// <summary>
        /// Fields are passed in StartRegister's order, and the value stored under IPAddress is sent
        /// as NetworkIdHint. Only the service call is inside the try, so the localerror prefix
        /// marks failures of that call alone.
        /// </summary>
        public string TryStartRegister(PropertyBag bag) {
            string productKey = bag.GetString("ProductKey");
            string licenseKey = bag.GetString("LicenseKey");
            string networkId = bag.GetString("IPAddress");
            string title = bag.GetString("Title");
            string firstName = bag.GetString("FirstName");
            string middleName = bag.GetString("MiddleInitial");
            string lastName = bag.GetString("LastName");
            string emailAddress = bag.GetString("EmailAddress");
            string address1 = bag.GetString("Address1");
            string address2 = bag.GetString("Address2");
            string city = bag.GetString("City");
            string state = bag.GetString("State");
            string zipCode = bag.GetString("ZipCode");
            string country = bag.GetString("Country");
            string company = bag.GetString("Company");

            try {
                return mService.StartRegister(productKey, licenseKey, networkId, title, firstName, middleName, lastName,
                    emailAddress, address1, address2, city, state, zipCode, country, company);
            } catch (Exception e) {
                // Callers tell a local failure from a server reply by this prefix; any exception
                // from the call becomes localerror: plus its message.
                return "localerror:" + e.Message;
            }
        }

        /// <summary>
        /// The IPAddress entry is sent as the NCode argument, and the email is lower-cased first.
        /// ToLower runs outside the try, so a null email address throws to the caller instead of
        /// becoming a localerror string.
        /// </summary>
        public string TryIsConfirmed(PropertyBag bag) {
            string licenseKey = bag.GetString("LicenseKey");
            string emailAddress = bag.GetString("EmailAddress");
            string ncode = bag.GetString("IPAddress");
            emailAddress = emailAddress.ToLower();

            try {
                return mService.IsConfirmed(licenseKey, ncode, emailAddress);
            } catch (Exception e) {
                return "localerror:" + e.Message;
            }
        }

        /// <summary>
        /// Passes the strings through in the same order; this and the two methods below add only
        /// the localerror conversion.
        /// </summary>
        public string TryStartSniffing(string key, string code, string regCode) {
            try {
                return mService.StartSniffing(key, code, regCode);
            } catch (Exception e) {
                return "localerror:" + e.Message;
            }
        }

        public string TryEndSniffing(string key, string code) {
            try {
                return mService.EndSniffing(key, code);
            } catch (Exception e) {
                return "localerror:" + e.Message;
            }
        }

        public string TrySniff(string key, string code) {
            try {
                return mService.Sniff(key, code);
            } catch (Exception e) {
                return "localerror:" + e.Message;
            }
        }
    }   // class ServiceClient
} // namespace Client.Service.RegisterProduct
