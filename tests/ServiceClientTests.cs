using System;
using System.Threading;
using B3.CoreKit;
using Client.Service.RegisterProduct;
using Xunit;

namespace Tests {
    public class ServiceClientTests {
        const string StandIn = "http://localhost:12561/Service/Service.asmx";

        static ServiceClientTests() {
            RegisterProductServer.Program.Start("http://localhost:12561/Service/");
        }

        static ServiceClient Client(string url) {
            return new ServiceClient { UrlSource = url };
        }

        [Fact]
        public void StartRegisterSendsTheBagsValuesAsTheirParameters() {
            var bag = new PropertyBag {
                { "ProductKey", "FLARE" }, { "LicenseKey", "L-1" }, { "IPAddress", "10.1.2.3" }, { "FirstName", "Jo" },
                { "LastName", "Smith" }, { "EmailAddress", "Jo@Example.com" }, { "City", "Springfield" }, { "Company", "ACME" }
            };
            // The bag's IPAddress value goes out as NetworkIdHint. The other keys keep their
            // names.
            Assert.Equal("error:StartRegister(ProductKey=FLARE, LicenseKey=L-1, NetworkIdHint=10.1.2.3, FirstName=Jo, LastName=Smith, "
                + "EmailAddress=Jo@Example.com, City=Springfield, Company=ACME)", Client(StandIn).TryStartRegister(bag));
        }

        [Fact]
        public void IsConfirmedSendsTheEmailAddressLowerCased() {
            var bag = new PropertyBag { { "LicenseKey", "L-1" }, { "IPAddress", "10.1.2.3" }, { "EmailAddress", "Jo@Example.COM" } };
            // Here the IPAddress value goes out as NCode, and the email address is lower-cased
            // before sending.
            Assert.Equal("error:IsConfirmed(LicenseKey=L-1, NCode=10.1.2.3, EmailAddress=jo@example.com)", Client(StandIn).TryIsConfirmed(bag));
        }

        [Fact]
        public void SniffingSessionStartsGoesOnAndEnds() {
            ServiceClient client = Client(StandIn);
            Assert.Equal("error:StartSniffing(LicenseKey=L-1, UserCode=U-2, RegCode=R-3)", client.TryStartSniffing("L-1", "U-2", "R-3"));
            Assert.Equal("error:Sniff(LicenseKey=L-1, UserCode=U-2)", client.TrySniff("L-1", "U-2"));
            Assert.Equal("error:EndSniffing(LicenseKey=L-1, UserCode=U-2)", client.TryEndSniffing("L-1", "U-2"));
        }

        [Fact]
        public void FailedCallAnswersLocalError() {
            // Nothing listens on port 1, so the call fails, and the client answers with a
            // localerror: prefix instead of throwing.
            Assert.StartsWith("localerror:", Client("http://localhost:1/Service/Service.asmx").TrySniff("L-1", "U-2"));
        }

        [Fact]
        public void AsyncCallRaisesItsCompletedEventWithTheAnswer() {
            // Uses the generated service class directly. The test waits up to 30 seconds for the
            // Completed event before it reads the answer.
            var service = new Client.Service.RegisterProduct.Service.RegisterProduct.Service { Url = StandIn };
            string answer = null;
            var completed = new ManualResetEvent(false);
            service.RegisterProductCompleted += (sender, e) => { answer = e.Result; completed.Set(); };
            service.RegisterProductAsync();
            Assert.True(completed.WaitOne(TimeSpan.FromSeconds(30)));
            // RegisterProduct sends no parameters, so the echo shows empty parentheses.
            Assert.Equal("error:RegisterProduct()", answer);
        }
    }
}
