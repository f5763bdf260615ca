/*
 * Checks two service clients in turn: a store client must answer InitHomeModel, built from the
 * base fixture's Info, with an InitHomeModelResponseMessage, then a tests client must pass the
 * fixture's ping check.
 */
namespace AlneDex.Tests.ZalvaRoServicesContracts
{
    using AlneDex.ZalvaRo.Services.Contracts.Store;
    using AlneDex.ZalvaRo.Services.Contracts.Tests;
    using NUnit.Framework;

    // Part 023: the ZalvaRo clients, as the screens make them, cross WCF to stubs/ServiceHost.
    [TestFixture]
    public class ServiceClientTests : ServiceClientFixture
    {
        [Test]
        public void EachZalvaRoClientGetsItsAnswerFromTheServiceHost()
        {
            // The using block disposes the store client right after its single call, before the
            // second client is made.
            using (var client = new StoreServiceClient())
                Assert.That(client.InitHomeModel(new InitHomeModelRequestMessage(Info)), Is.InstanceOf<InitHomeModelResponseMessage>());
            AssertPingAnswered(new TestsServiceClient());
        }
    }
}
