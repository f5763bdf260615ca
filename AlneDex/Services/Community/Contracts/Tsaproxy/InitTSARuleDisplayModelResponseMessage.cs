// Stand-in for the product's own code: the response message of the Community Tsaproxy service's InitTSARuleDisplayModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Holds only the current values of the edit model's generated base. It leaves out the six
    /// choice lists and SelectedRP.
    /// </summary>
    [MessageContract]
    public class InitTSARuleDisplayModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public AlneDex.Services.Community.Contracts.Administration.PortalDataContract CurrentPortal { get; set; }

        [MessageBodyMember]
        public AlneDex.Services.Community.Contracts.Administration.MarketDataContract CurrentMarket { get; set; }

        [MessageBodyMember]
        public AlneDex.Services.Community.Contracts.Tendering.PPCatalogDataContract CurrentPPCatalog { get; set; }

        [MessageBodyMember]
        public AlneDex.Services.Community.Contracts.Companies.CompanyDataContract CurrentCompany { get; set; }

        /// <summary>
        /// The TSA event, provider and rule types come from this namespace. The portal, market,
        /// PPCatalog and company types come from other contract namespaces.
        /// </summary>
        [MessageBodyMember]
        public TSAEventDataContract CurrentTSAEvent { get; set; }

        [MessageBodyMember]
        public TSAProviderDataContract CurrentTSAProvider { get; set; }

        [MessageBodyMember]
        public TSARuleDataContract CurrentTSARule { get; set; }

        [MessageBodyMember]
        public TSARuleParameterDataContract RuleParameter { get; set; }

        /// <summary>
        /// Nullable, so a missing value is not read as false.
        /// </summary>
        [MessageBodyMember]
        public bool? UseDefault { get; set; }

        /// <summary>
        /// Spelled as it stands, to match the edit model's member of the same type.
        /// </summary>
        [MessageBodyMember]
        public TSAProviderDataContract DefualtProvider { get; set; }
    }
}
