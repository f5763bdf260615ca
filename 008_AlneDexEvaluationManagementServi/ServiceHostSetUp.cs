namespace AlneDex.EvaluationManagement.Services.Host.Tests
{
    using AlneDex.Tests;
    using NUnit.Framework;

    // Runs stubs/ServiceHost (the evaluation services and the Marketplace services they check) for the
    // tests of this namespace, on the port that App.config's client endpoint names.
    [SetUpFixture]
    public class ServiceHostSetUp
    {
        private ServiceHostCopy host;

        [OneTimeSetUp]
        public void Start()
        {
            this.host = new ServiceHostCopy(18094);
        }

        [OneTimeTearDown]
        public void Stop()
        {
            this.host.Dispose();
        }
    }
}
