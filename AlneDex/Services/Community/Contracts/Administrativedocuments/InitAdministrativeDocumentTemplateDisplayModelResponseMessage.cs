// Stand-in for the product's own code: the response message InitAdministrativeDocumentTemplateDisplayModelResponseMessage of the Community Administrativedocuments service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Administration;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Core;

    /// <summary>The document template that the AdministrativeDocumentTemplateDisplay screen shows, with the lists it shows it among.</summary>
    [MessageContract]
    public class InitAdministrativeDocumentTemplateDisplayModelResponseMessage : ResponseMessageDataContract
    {
        /// <summary>
        /// No member sets a Name, so each property name is also its element name in the message
        /// body, and renaming a property changes the wire contract for every caller. Any member may
        /// arrive null, so a caller checks before use.
        /// </summary>
        [MessageBodyMember]
        public AdministrativeDocumentTemplateDataContract CurrentAdministrativeDocumentTemplate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AdministrativeDossierTemplateDataContract> Dossiers { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<MarketDataContract> AllMarkets { get; set; }

        /// <summary>
        /// AllMarkets and DocumentMarkets share the MarketDataContract element type, so entries of
        /// one can be matched against the other. The same holds for AllPortals and DocumentPortals
        /// below.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<MarketDataContract> DocumentMarkets { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PortalDataContract> AllPortals { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PortalDataContract> DocumentPortals { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<TimeMeasurementDataContract> TimeMeasurementList { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<NationalityDataContract> NationalityType { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ParameterTypeDataContract> AllParameterTypes { get; set; }

        /// <summary>
        /// CurrentCountry has the same LocationRefDataDataContract type as the elements of
        /// AllCountriesList and ForeignCountriesToDisplay, but it is a single value, not a list.
        /// </summary>
        [MessageBodyMember]
        public LocationRefDataDataContract CurrentCountry { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<LocationRefDataDataContract> AllCountriesList { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<LocationRefDataDataContract> ForeignCountriesToDisplay { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AdministrativeDocumentTemplateFamilyDataContract> FamilyList { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AdministrativeDocumentTemplateDataContract> RelatedDocumentsToDisplay { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AdministrativeDocumentTemplateDataContract> AllDocumentTemplates { get; set; }

        /// <summary>
        /// CurrentRelatedDocument has the same type as CurrentAdministrativeDocumentTemplate and as
        /// the elements of RelatedDocumentsToDisplay and AllDocumentTemplates.
        /// </summary>
        [MessageBodyMember]
        public AdministrativeDocumentTemplateDataContract CurrentRelatedDocument { get; set; }

        [MessageBodyMember]
        public ParameterTemplateDataContract CurrentParameter { get; set; }

        /// <summary>
        /// ParametersSelected, CountriesSelected and RelatedSelected carry only long values, not
        /// contracts, so they bring no names or codes of their own.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> ParametersSelected { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> CountriesSelected { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> RelatedSelected { get; set; }
    }
}
