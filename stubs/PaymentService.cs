// Stand-in for the CapeConnect Payment service: keeps each CreditCardInfo it is sent.
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

public class PaymentService {
    public List<XElement> Cards = new List<XElement>();
    HttpListener listener = new HttpListener();

    public PaymentService(string prefix) {
        listener.Prefixes.Add(prefix);
        listener.Start();
        listener.BeginGetContext(Serve, null);
    }

    void Serve(System.IAsyncResult result) {
        var context = listener.EndGetContext(result);
        listener.BeginGetContext(Serve, null);
        var request = XDocument.Load(context.Request.InputStream).Root;
        var href = request.Descendants("arg0").First().Attribute("href").Value;
        Cards.Add(request.Descendants().First(e => "#" + (string)e.Attribute("id") == href));
        var answer = Encoding.UTF8.GetBytes("<Envelope xmlns='http://schemas.xmlsoap.org/soap/envelope/'><Body><processPaymentResponse xmlns='capeconnect:Payment:PaymentAgent'/></Body></Envelope>");
        context.Response.ContentType = "text/xml";
        context.Response.Close(answer, false);
    }
}
