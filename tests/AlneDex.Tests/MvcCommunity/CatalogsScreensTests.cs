namespace AlneDex.Tests.MvcCommunity
{
    using System.Net;
    using NUnit.Framework;

    // Part 004's Catalogs screen in the web application: the payment mark of a shopping cart, passed to the Community
    // Catalogs service (the service host's stand-in, which answers no message).
    [TestFixture]
    public class CatalogsScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void TheMarkAsPaidWritesWhatTheServiceAnswered()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Catalogs/MarkShoppingCartAsPaid/MarkAsPaid?storeProvider=S1&salesContractId=1&cartId=2&marketplace=M1&paymentNoteReference=R7&newCartState=Paid", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.Empty);
        }
    }
}
