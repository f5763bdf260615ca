namespace AlneDex.Tests
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using NUnit.Framework;

    // The base of the service contracts parts' client tests: stubs/ServiceHost started, one caller's context, a ping through a client.
    public abstract class ServiceClientFixture
    {
        protected static readonly RequestMessageInfo Info = new RequestMessageInfo { UserCode = "user1", CompanyCode = "company1", LanguageCode = "en" };

        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        // The client's Ping crosses WCF to the service and leaves the client open.
        protected static void AssertPingAnswered<T>(ServiceClientBase<T> client) where T : class
        {
            using (client)
            {
                client.Ping();
                Assert.That(client.State, Is.EqualTo(CommunicationState.Opened));
            }
        }
    }
}
