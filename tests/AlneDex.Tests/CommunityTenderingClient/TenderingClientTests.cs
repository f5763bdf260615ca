namespace AlneDex.Tests.CommunityTenderingClient
{
    using System;
    using System.Linq;
    using System.Reflection;
    using AlneDex.Community.Tendering.Client;
    using NUnit.Framework;

    // Part 029: the tendering client crosses WCF to stubs/ServiceHost, whose plain stand-in of the
    // community tendering backend (not in the first commit) answers each operation with an empty response.
    [TestFixture]
    public class TenderingClientTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void EachTenderingOperationCrossesWcfAndReturnsItsResponse()
        {
            MethodInfo[] operations = typeof(ITenderingService).GetMethods();
            Assert.That(operations, Is.Not.Empty);
            using (var client = new TenderingServiceClient())
            {
                foreach (MethodInfo operation in operations)
                {
                    object request = Activator.CreateInstance(operation.GetParameters().Single().ParameterType);
                    object response = operation.Invoke(client, new[] { request });
                    Assert.That(response, Is.InstanceOf(operation.ReturnType), operation.Name);
                }
            }
        }

        [Test]
        public void AddMessageReceiptReturnsTheServicesAnswer()
        {
            // The stand-in backend keeps no receipts: it answers that none was added.
            bool added = TenderingClient.AddMessageReceipt("PPI-1", "REQ-1", new FenlalioReceipt(), ApplicationNamesEnum.Community, "company1", "user1");

            Assert.That(added, Is.False);
        }
    }
}
