/*
 * Checks the PaymentGateway CoreServiceClient, built from the client endpoint configuration named
 * PaymentGateway.Client.Core, against the WCF host that ServiceHosting.EnsureStarted launches once
 * for the run: every operation gets an answer, and none reports a payment as done.
 */
namespace AlneDex.Tests.PaymentGatewayClient
{
    using System;
    using System.Linq;
    using System.Reflection;
    using AlneDex.PaymentGateway.Client;
    using NUnit.Framework;

    // Part 018: the generated PaymentGateway client crosses WCF to stubs/ServiceHost, whose plain stand-in answers its contract.
    [TestFixture]
    public class CoreServiceClientTests
    {
        private static readonly RequestMessageInfo Info = new RequestMessageInfo { UserCode = "user1", CompanyCode = "company1", LanguageCode = "en" };

        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void EachOperationCrossesWcfAndReturnsItsResponseMessage()
        {
            using (var client = new CoreServiceClient("PaymentGateway.Client.Core"))
            {
                // Walks every method of ICoreService. Single throws for any operation that does
                // not take exactly one parameter, and each operation is called with a
                // default-constructed request of its parameter type.
                foreach (MethodInfo operation in typeof(ICoreService).GetMethods())
                {
                    object request = Activator.CreateInstance(operation.GetParameters().Single().ParameterType);
                    // The operation name is the assertion message, so a failure tells which call
                    // broke.
                    Assert.That(operation.Invoke(client, new[] { request }), Is.InstanceOf(operation.ReturnType), operation.Name);
                }
            }
        }

        [Test]
        public void TheGatewayNeverReportsAPaymentAsPaid()
        {
            using (var client = new CoreServiceClient("PaymentGateway.Client.Core"))
            {
                // For the same note, PN-1, the update to PaymentDone is refused, CheckPaymentNote
                // reports some other status, and CheckMBStatus answers false.
                Assert.That(client.UpdatePaymentNoteStatus(Info, PaymentChannelsDataContract.BankTransfer, "PN-1", PaymentNoteStatusDataContract.PaymentDone, "user1"), Is.False);
                Assert.That(client.CheckPaymentNote(Info, "PN-1"), Is.Not.EqualTo(PaymentNoteStatusDataContract.PaymentDone));
                Assert.That(client.CheckMBStatus(Info, "PN-1"), Is.False);
            }
        }
    }
}
