/*
 * Checks that two Guaranting clients, built with parameterless constructors, each get an answer:
 * one through a typed request and response, the other through the fixture's ping check.
 */
namespace AlneDex.Tests.GuarantingServicesContracts
{
    using AlneDex.Guaranting.Services.Contracts.Contracts;
    using AlneDex.Guaranting.Services.Contracts.Tests;
    using NUnit.Framework;

    // Part 017: the Guaranting clients, as the screens make them, cross WCF to stubs/ServiceHost.
    [TestFixture]
    public class ServiceClientTests : ServiceClientFixture
    {
        [Test]
        public void EachGuarantingClientGetsItsAnswerFromTheServiceHost()
        {
            // The using block disposes the client after its one call; the assertion checks only
            // the response's type, not its contents.
            using (var client = new ContractsServiceClient())
                Assert.That(client.InitPaymentMapManagementModel(new InitPaymentMapManagementModelRequestMessage(Info)), Is.InstanceOf<InitPaymentMapManagementModelResponseMessage>());
            AssertPingAnswered(new TestsServiceClient());
        }
    }
}
