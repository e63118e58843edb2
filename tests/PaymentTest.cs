/*
 * Sends two cards through the Payment proxy to the stub on a local port, once synchronously and
 * once by Begin/End, then checks both arrived in order.
 */
using System.Linq;
using PaymentVBClient.WebReference1;
using Xunit;

public class PaymentTest {
    [Fact]
    public void SendsEachCard() {
        var service = new PaymentService("http://localhost:8201/");
        var client = new Payment { Url = "http://localhost:8201/" };
        client.processPayment(new CreditCardInfo { ccName = "Ann Lee", ccNumber = "4111", ccExpiry = "12/27", amount = 9.5 });
        // Waiting on EndprocessPayment ensures the stub stored this card before Cards is read.
        client.EndprocessPayment(client.BeginprocessPayment(new CreditCardInfo { ccName = "Bob Ray", ccNumber = "5500", ccExpiry = "01/28", amount = 20 }, null, null));
        Assert.Equal(new[] { "ccName=Ann Lee ccNumber=4111 ccExpiry=12/27 amount=9.5", "ccName=Bob Ray ccNumber=5500 ccExpiry=01/28 amount=20" },
            service.Cards.Select(c => string.Join(" ", c.Elements().Select(e => e.Name.LocalName + "=" + e.Value))));
    }
}
