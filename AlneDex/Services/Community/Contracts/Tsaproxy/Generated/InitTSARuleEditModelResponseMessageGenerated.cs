// Stand-in for the product's own code: the generated base of the response message of the Community Tsaproxy service's InitTSARuleEditModel (the rule edit's rule, its lookups' lists and current values), which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy.Generated
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Carries the edit screen's data as six pairs: for each of portals, markets, PPCatalogs,
    /// companies, TSA events and TSA providers, a list of search result rows plus one current item.
    /// The derived InitTSARuleEditModelResponseMessage adds no members, so every body member here
    /// is that message's whole body.
    /// </summary>
    [MessageContract]
    public class InitTSARuleEditModelResponseMessageGenerated : ResponseMessageDataContract
    {
        /// <summary>
        /// Each list holds search result set rows, while its paired current member holds a full
        /// data contract of a different type. Nothing here ties the current item to an entry of its
        /// list.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.PortalSearchQueryResultSetDataContract> Portals { get; set; }

        [MessageBodyMember]
        public AlneDex.Services.Community.Contracts.Administration.PortalDataContract CurrentPortal { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.MarketSearchQueryResultSetDataContract> Markets { get; set; }

        [MessageBodyMember]
        public AlneDex.Services.Community.Contracts.Administration.MarketDataContract CurrentMarket { get; set; }

        /// <summary>
        /// PPCatalog types come from the Tendering contracts, and portal and market types from
        /// Administration. The types are written fully qualified.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.PPCatalogSearchQueryResultSetDataContract> PPCatalogs { get; set; }

        [MessageBodyMember]
        public AlneDex.Services.Community.Contracts.Tendering.PPCatalogDataContract CurrentPPCatalog { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanySearchQueryQueryResultSetDataContract> Companies { get; set; }

        [MessageBodyMember]
        public AlneDex.Services.Community.Contracts.Companies.CompanyDataContract CurrentCompany { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<TSAEventSearchQueryResultSetDataContract> TSAEvents { get; set; }

        [MessageBodyMember]
        public TSAEventDataContract CurrentTSAEvent { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<TSAProviderSearchQueryResultSetDataContract> TSAProviders { get; set; }

        [MessageBodyMember]
        public TSAProviderDataContract CurrentTSAProvider { get; set; }

        /// <summary>
        /// Only the rule itself has no list beside it.
        /// </summary>
        [MessageBodyMember]
        public TSARuleDataContract CurrentTSARule { get; set; }

        /// <summary>
        /// A list of long ids, named as it stands.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> SelectedRP { get; set; }

        [MessageBodyMember]
        public TSARuleParameterDataContract RuleParameter { get; set; }

        /// <summary>
        /// Nullable, so null is a third state apart from false.
        /// </summary>
        [MessageBodyMember]
        public bool? UseDefault { get; set; }

        /// <summary>
        /// Same type as CurrentTSAProvider but a separate member. Renaming either changes the wire
        /// element name.
        /// </summary>
        [MessageBodyMember]
        public TSAProviderDataContract DefualtProvider { get; set; }
    }
}
