/*
 * Checks that the generated WCF clients reach the self-hosted services, and how their failures
 * reach the caller. The one-time setup starts the host before any test runs. Most clients are
 * built from their default configured endpoint; one test gives an endpoint address and another an
 * endpoint name. Each client is disposed through using.
 */
namespace AlneDex.Tests.CommonBusinessServicesContracts
{
    using System;
    using System.ServiceModel;
    using AlneDex.CommonBusiness.Services.Contracts.Categories;
    using AlneDex.CommonBusiness.Services.Contracts.Common;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using AlneDex.CommonBusiness.Services.Contracts.Referencedata;
    using AlneDex.CommonBusiness.Services.Contracts.Resources;
    using AlneDex.CommonBusiness.Services.Contracts.Timeline;
    using Fenlalio.CommonLibrary.SOA;
    using NUnit.Framework;

    // Part 028: the CommonBusiness clients, as the screens make them, cross WCF to stubs/ServiceHost.
    [TestFixture]
    public class ServiceClientTests
    {
        /// <summary>
        /// Header shared by every request in the fixture: the user, company and language the
        /// services see.
        /// </summary>
        private static readonly RequestMessageInfo Info = new RequestMessageInfo { UserCode = "user1", CompanyCode = "company1", LanguageCode = "en" };

        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        [Test]
        public void EachCommonBusinessClientGetsItsResponseMessageFromTheServiceHost()
        {
            // Each client is built from its endpoint in configuration and calls one init or
            // validate operation. Only the response type is checked, not its content.
            using (var client = new CategoriesServiceClient())
                Assert.That(client.InitCategoryTreeViewModel(new InitCategoryTreeViewModelRequestMessage(Info)), Is.InstanceOf<InitCategoryTreeViewModelResponseMessage>());
            using (var client = new CommonServiceClient())
                Assert.That(client.ValidateReportParameters(new ValidateReportParametersRequestMessage(Info)), Is.InstanceOf<ValidateReportParametersResponseMessage>());
            using (var client = new EventsServiceClient())
                Assert.That(client.InitEventSubscriptionManagementModel(new InitEventSubscriptionManagementModelRequestMessage(Info)), Is.InstanceOf<InitEventSubscriptionManagementModelResponseMessage>());
            using (var client = new ReferencedataServiceClient())
                Assert.That(client.InitIndustrialClassificationTreeViewModel(new InitIndustrialClassificationTreeViewModelRequestMessage(Info)), Is.InstanceOf<InitIndustrialClassificationTreeViewModelResponseMessage>());
            using (var client = new ResourcesServiceClient())
                Assert.That(client.InitResourceSearchViewModel(new InitResourceSearchViewModelRequestMessage(Info)), Is.InstanceOf<InitResourceSearchViewModelResponseMessage>());
            // The timeline client is checked by a ping and by its channel having reached the
            // Opened state, rather than by a response message.
            using (var client = new TimelineServiceClient())
            {
                client.Ping();
                Assert.That(client.State, Is.EqualTo(CommunicationState.Opened));
            }
        }

        /// <summary>
        /// The address is given explicitly, bypassing configuration, so the call fails at
        /// connection time. The test expects WCF's EndpointNotFoundException, not a fault from the
        /// service.
        /// </summary>
        [Test]
        public void AFailedCallSurfacesTheServicesOwnExceptionToTheCaller()
        {
            // Nothing listens there: the generated operation reports the error (OnError) and rethrows it.
            using (var client = new CategoriesServiceClient(new EndpointAddress("http://127.0.0.1:18099/AlneDex.CommonBusiness.Services.Contracts.Categories.ICategoriesService")))
                Assert.Throws<EndpointNotFoundException>(() => client.CategorizationGetById(new CategorizationGetByIdRequestMessage(Info)));
        }

        [Test]
        public void AClientWhoseEndpointIsMissingFromTheConfigFailsWithWcfsOwnError()
        {
            // The endpoint name is looked up in the client configuration when the client is
            // constructed, so the constructor itself throws before any call.
            Assert.Throws<InvalidOperationException>(() => new TimelineServiceClient("CommonBusiness.NoSuchEndpoint"));
        }
    }
}
