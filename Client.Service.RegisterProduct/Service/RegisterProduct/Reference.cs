/*
 * Client proxy for a SOAP web service with six operations, each taking strings and returning a
 * single string. Every operation has a blocking method that calls Invoke and casts the first
 * response element. It also has a pair of async methods that share a lazily created completion
 * callback; InvokeAsync later hands that callback an InvokeCompletedEventArgs, which the private
 * completion handler wraps in an operation-specific args object and raises on the matching event.
 * Url and UseDefaultCredentials hide the base properties: default credentials switched on in the
 * constructor for a localhost endpoint are switched off again when the URL moves elsewhere, unless
 * the caller set them.
 */
namespace Client.Service.RegisterProduct.Service.RegisterProduct {
    /// <summary>
    /// The binding and the wrapped, literal style of every method below mean each parameter is sent
    /// as a child element named after the C# parameter, so renaming a parameter changes the message
    /// on the wire.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Web.Services.WebServiceBindingAttribute(Name="ServiceSoap", Namespace="http://zenretra.org/")]
    public class Service : global::System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion callbacks, one per operation; each stays null until the first async call of
        /// its operation creates it, and is then reused for every later call of that operation.
        /// </summary>
        private global::System.Threading.SendOrPostCallback RegisterProductOperationCompleted;

        private global::System.Threading.SendOrPostCallback StartRegisterOperationCompleted;

        private global::System.Threading.SendOrPostCallback IsConfirmedOperationCompleted;

        private global::System.Threading.SendOrPostCallback StartSniffingOperationCompleted;

        private global::System.Threading.SendOrPostCallback EndSniffingOperationCompleted;

        private global::System.Threading.SendOrPostCallback SniffOperationCompleted;

        /// <summary>
        /// False only while default credentials were turned on automatically for a localhost URL;
        /// any assignment through UseDefaultCredentials sets it true, and from then on the Url
        /// setter leaves the credentials alone.
        /// </summary>
        private bool useDefaultCredentialsSetExplicitly;

        /// <summary>
        /// Takes the endpoint from application settings; the assignment goes through the hiding Url
        /// setter, so its credential check also runs for this first value.
        /// </summary>
        public Service() {
            this.Url = global::Client.Service.RegisterProduct.Properties.Settings.Default.Client_Service_RegisterProduct_Service_RegisterProduct_Service;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                // This goes through the hiding property, which sets
                // useDefaultCredentialsSetExplicitly to true; the next line must reset it,
                // otherwise the Url setter could never undo this automatic choice.
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // For a non-local starting URL the flag is true, so later Url changes never touch
                // the credentials.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Every assignment passes through a credential check. Example: constructed with a
        /// localhost URL on port 3000 and no explicit credential setting, then given a URL on
        /// another host; base.UseDefaultCredentials becomes false before the new URL is stored.
        /// Another localhost URL with a port from 1024 to 5000 keeps them on.
        /// </summary>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // base.Url is read before it is replaced, so the test compares the old endpoint
                // with the incoming one; moving the assignment above this check would compare the
                // new URL with itself.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // Written through base so the explicit flag stays false; nothing in the setter
                    // turns credentials back on if a later URL is local again.
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <summary>
        /// Hides the base property only to record that the caller chose a value, which stops the
        /// Url setter from changing it afterwards.
        /// </summary>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Each event is raised from its operation's completion handler; if nothing is subscribed
        /// when a call completes, its result and any error are not reported anywhere.
        /// </summary>
        public event RegisterProductCompletedEventHandler RegisterProductCompleted;

        public event StartRegisterCompletedEventHandler StartRegisterCompleted;

        public event IsConfirmedCompletedEventHandler IsConfirmedCompleted;

        public event StartSniffingCompletedEventHandler StartSniffingCompleted;

        public event EndSniffingCompletedEventHandler EndSniffingCompleted;

        public event SniffCompletedEventHandler SniffCompleted;
        
        /// <summary>
        /// Invoke sends the request and returns the response elements, of which index 0 holds the
        /// string result; a SOAP fault or transport failure surfaces as an exception from Invoke.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenretra.org/RegisterProduct", RequestNamespace="http://zenretra.org/", ResponseNamespace="http://zenretra.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RegisterProduct() {
            object[] results = this.Invoke("RegisterProduct", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes null as the user state, which is then what UserState returns on the completion
        /// event.
        /// </summary>
        public void RegisterProductAsync() {
            this.RegisterProductAsync(null);
        }
        
        public void RegisterProductAsync(object userState) {
            // Created on first use and cached, so every later call of this operation reuses the
            // same delegate.
            if ((this.RegisterProductOperationCompleted == null)) {
                this.RegisterProductOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnRegisterProductOperationCompleted);
            }
            this.InvokeAsync("RegisterProduct", new object[0], this.RegisterProductOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the InvokeCompletedEventArgs passed to the callback and copies Results, Error,
        /// Cancelled and UserState into the operation's own args type, whose Result property
        /// rethrows a stored error when read.
        /// </summary>
        private void OnRegisterProductOperationCompleted(object arg) {
            if ((this.RegisterProductCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegisterProductCompleted(this, new RegisterProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The argument array is matched to this method's parameters by position when the request
        /// is built, so the fifteen values must stay in the same order as the parameter list.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenretra.org/StartRegister", RequestNamespace="http://zenretra.org/", ResponseNamespace="http://zenretra.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string StartRegister(string ProductKey, string LicenseKey, string NetworkIdHint, string Title, string FirstName, string MiddleInitial, string LastName, string EmailAddress, string Address1, string Address2, string City, string State, string ZipCode, string Country, string Company) {
            object[] results = this.Invoke("StartRegister", new object[] {
                        ProductKey,
                        LicenseKey,
                        NetworkIdHint,
                        Title,
                        FirstName,
                        MiddleInitial,
                        LastName,
                        EmailAddress,
                        Address1,
                        Address2,
                        City,
                        State,
                        ZipCode,
                        Country,
                        Company});
            return ((string)(results[0]));
        }
        
        public void StartRegisterAsync(string ProductKey, string LicenseKey, string NetworkIdHint, string Title, string FirstName, string MiddleInitial, string LastName, string EmailAddress, string Address1, string Address2, string City, string State, string ZipCode, string Country, string Company) {
            this.StartRegisterAsync(ProductKey, LicenseKey, NetworkIdHint, Title, FirstName, MiddleInitial, LastName, EmailAddress, Address1, Address2, City, State, ZipCode, Country, Company, null);
        }
        
        /// <summary>
        /// Same argument order as StartRegister; userState comes back unchanged on the completion
        /// event, letting one handler tell concurrent registrations apart.
        /// </summary>
        public void StartRegisterAsync(string ProductKey, string LicenseKey, string NetworkIdHint, string Title, string FirstName, string MiddleInitial, string LastName, string EmailAddress, string Address1, string Address2, string City, string State, string ZipCode, string Country, string Company, object userState) {
            if ((this.StartRegisterOperationCompleted == null)) {
                this.StartRegisterOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnStartRegisterOperationCompleted);
            }
            this.InvokeAsync("StartRegister", new object[] {
                        ProductKey,
                        LicenseKey,
                        NetworkIdHint,
                        Title,
                        FirstName,
                        MiddleInitial,
                        LastName,
                        EmailAddress,
                        Address1,
                        Address2,
                        City,
                        State,
                        ZipCode,
                        Country,
                        Company}, this.StartRegisterOperationCompleted, userState);
        }
        
        private void OnStartRegisterOperationCompleted(object arg) {
            if ((this.StartRegisterCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StartRegisterCompleted(this, new StartRegisterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends LicenseKey, NCode and EmailAddress in that order and returns the first response
        /// element cast to string.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenretra.org/IsConfirmed", RequestNamespace="http://zenretra.org/", ResponseNamespace="http://zenretra.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string IsConfirmed(string LicenseKey, string NCode, string EmailAddress) {
            object[] results = this.Invoke("IsConfirmed", new object[] {
                        LicenseKey,
                        NCode,
                        EmailAddress});
            return ((string)(results[0]));
        }
        
        public void IsConfirmedAsync(string LicenseKey, string NCode, string EmailAddress) {
            this.IsConfirmedAsync(LicenseKey, NCode, EmailAddress, null);
        }
        
        public void IsConfirmedAsync(string LicenseKey, string NCode, string EmailAddress, object userState) {
            if ((this.IsConfirmedOperationCompleted == null)) {
                this.IsConfirmedOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnIsConfirmedOperationCompleted);
            }
            this.InvokeAsync("IsConfirmed", new object[] {
                        LicenseKey,
                        NCode,
                        EmailAddress}, this.IsConfirmedOperationCompleted, userState);
        }
        
        private void OnIsConfirmedOperationCompleted(object arg) {
            if ((this.IsConfirmedCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsConfirmedCompleted(this, new IsConfirmedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same pattern with three strings: LicenseKey, UserCode and RegCode are sent in that
        /// order.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenretra.org/StartSniffing", RequestNamespace="http://zenretra.org/", ResponseNamespace="http://zenretra.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string StartSniffing(string LicenseKey, string UserCode, string RegCode) {
            object[] results = this.Invoke("StartSniffing", new object[] {
                        LicenseKey,
                        UserCode,
                        RegCode});
            return ((string)(results[0]));
        }
        
        public void StartSniffingAsync(string LicenseKey, string UserCode, string RegCode) {
            this.StartSniffingAsync(LicenseKey, UserCode, RegCode, null);
        }
        
        public void StartSniffingAsync(string LicenseKey, string UserCode, string RegCode, object userState) {
            if ((this.StartSniffingOperationCompleted == null)) {
                this.StartSniffingOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnStartSniffingOperationCompleted);
            }
            this.InvokeAsync("StartSniffing", new object[] {
                        LicenseKey,
                        UserCode,
                        RegCode}, this.StartSniffingOperationCompleted, userState);
        }
        
        private void OnStartSniffingOperationCompleted(object arg) {
            if ((this.StartSniffingCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StartSniffingCompleted(this, new StartSniffingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two arguments only; the string result comes from response element 0 as in every other
        /// operation.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenretra.org/EndSniffing", RequestNamespace="http://zenretra.org/", ResponseNamespace="http://zenretra.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string EndSniffing(string LicenseKey, string UserCode) {
            object[] results = this.Invoke("EndSniffing", new object[] {
                        LicenseKey,
                        UserCode});
            return ((string)(results[0]));
        }
        
        public void EndSniffingAsync(string LicenseKey, string UserCode) {
            this.EndSniffingAsync(LicenseKey, UserCode, null);
        }
        
        public void EndSniffingAsync(string LicenseKey, string UserCode, object userState) {
            if ((this.EndSniffingOperationCompleted == null)) {
                this.EndSniffingOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnEndSniffingOperationCompleted);
            }
            this.InvokeAsync("EndSniffing", new object[] {
                        LicenseKey,
                        UserCode}, this.EndSniffingOperationCompleted, userState);
        }
        
        private void OnEndSniffingOperationCompleted(object arg) {
            if ((this.EndSniffingCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EndSniffingCompleted(this, new EndSniffingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://zenretra.org/Sniff", RequestNamespace="http://zenretra.org/", ResponseNamespace="http://zenretra.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Sniff(string LicenseKey, string UserCode) {
            object[] results = this.Invoke("Sniff", new object[] {
                        LicenseKey,
                        UserCode});
            return ((string)(results[0]));
        }
        
        public void SniffAsync(string LicenseKey, string UserCode) {
            this.SniffAsync(LicenseKey, UserCode, null);
        }
        
        public void SniffAsync(string LicenseKey, string UserCode, object userState) {
            if ((this.SniffOperationCompleted == null)) {
                this.SniffOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnSniffOperationCompleted);
            }
            this.InvokeAsync("Sniff", new object[] {
                        LicenseKey,
                        UserCode}, this.SniffOperationCompleted, userState);
        }
        
        private void OnSniffOperationCompleted(object arg) {
            if ((this.SniffCompleted != null)) {
                global::System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((global::System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SniffCompleted(this, new SniffCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the base method, which cancels the pending async call started with this
        /// userState; reading Result on completion args whose Cancelled is set throws.
        /// </summary>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        /// <summary>
        /// A URL counts as local only when its host equals localhost, ignoring case, and its port
        /// lies between 1024 and 5000 inclusive. Example: localhost on port 3000 gives true; port
        /// 8080, or an http URL without a port (Port is then 80), gives false. Null or empty
        /// returns false, but any other string that is not an absolute URI makes the Uri
        /// constructor throw.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (wsUri.Port <= 5000) 
                        && (string.Compare(wsUri.Host, "localHost", global::System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <summary>
    /// Handler signatures for the six completion events; the proxy itself is passed as sender.
    /// </summary>
    public delegate void RegisterProductCompletedEventHandler(object sender, RegisterProductCompletedEventArgs e);

    public delegate void StartRegisterCompletedEventHandler(object sender, StartRegisterCompletedEventArgs e);

    public delegate void IsConfirmedCompletedEventHandler(object sender, IsConfirmedCompletedEventArgs e);

    public delegate void StartSniffingCompletedEventHandler(object sender, StartSniffingCompletedEventArgs e);

    public delegate void EndSniffingCompletedEventHandler(object sender, EndSniffingCompletedEventArgs e);

    public delegate void SniffCompletedEventHandler(object sender, SniffCompletedEventArgs e);

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract partial class StringCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Raw response elements copied from InvokeCompletedEventArgs; only index 0 is ever read.
        /// </summary>
        private object[] results;
        
        internal StringCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// RaiseExceptionIfNecessary throws when the call failed or was cancelled, so results is
        /// indexed only after a successful completion; the cast expects element 0 to be a string or
        /// null.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public partial class RegisterProductCompletedEventArgs : StringCompletedEventArgs {
        /// <summary>
        /// These six classes only give each operation its own type; all state and Result come from
        /// StringCompletedEventArgs, so handlers of every operation read results the same way.
        /// </summary>
        internal RegisterProductCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public partial class StartRegisterCompletedEventArgs : StringCompletedEventArgs {
        internal StartRegisterCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public partial class IsConfirmedCompletedEventArgs : StringCompletedEventArgs {
        internal IsConfirmedCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public partial class StartSniffingCompletedEventArgs : StringCompletedEventArgs {
        internal StartSniffingCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public partial class EndSniffingCompletedEventArgs : StringCompletedEventArgs {
        internal EndSniffingCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public partial class SniffCompletedEventArgs : StringCompletedEventArgs {
        internal SniffCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
}
