/*
 * Client proxy for one SOAP RPC payment operation over HTTP. Payment passes a CreditCardInfo to
 * the base protocol's Invoke, or splits the same call into BeginInvoke and EndInvoke. The
 * SoapInclude attribute makes CreditCardInfo known to the SOAP-encoded serializer.
 */
namespace PaymentVBClient.WebReference1 {
    [System.Web.Services.WebServiceBindingAttribute(Name="PaymentAgentBinding", Namespace="http://www.capeclear.com/Payment.wsdl")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CreditCardInfo))]
    public class Payment : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public Payment() {
            // Default endpoint; callers can assign Url before any call to target another server.
            this.Url = "http://203.0.113.41:8200/ccx/SOAPServlet";
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("capeconnect:Payment:PaymentAgent#processPayment", RequestNamespace="capeconnect:Payment:PaymentAgent", ResponseNamespace="capeconnect:Payment:PaymentAgent")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void processPayment(CreditCardInfo arg0) {
            // The operation returns nothing, so the result of Invoke is discarded; server faults
            // surface as exceptions.
            this.Invoke("processPayment", new object[] {
                        arg0});
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginprocessPayment(CreditCardInfo arg0, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("processPayment", new object[] {
                        arg0}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void EndprocessPayment(System.IAsyncResult asyncResult) {
            // Takes the IAsyncResult from BeginprocessPayment; errors from the asynchronous call
            // are raised here.
            this.EndInvoke(asyncResult);
        }
    }

    [System.Xml.Serialization.SoapTypeAttribute("CreditCardInfo", "http://www.capeclear.com/Payment.xsd")]
    public class CreditCardInfo {
        
        public string ccName;
        
        public string ccNumber;
        
        public string ccExpiry;
        
        /// <summary>
        /// Serialized as a SOAP double, so cent amounts may not be exact.
        /// </summary>
        public double amount;
    }
}
