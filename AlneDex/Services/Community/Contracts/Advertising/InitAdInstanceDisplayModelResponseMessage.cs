// Stand-in for the product's own code: the response message of the Community Advertising service's InitAdInstanceDisplayModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System;
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Companies;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Core;

    /// <summary>
    /// Carries what the ad instance display screen reads: CurrentInstance, the zone and type lists,
    /// found categories and target companies, two display strings, ActiveCompanies with its
    /// selection, and CurrentCampaign. Its members match InitAdInstanceEditModelResponseMessage
    /// except that ListOfActiveTypes is absent.
    /// </summary>
    [MessageContract]
    public class InitAdInstanceDisplayModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public AdInstanceDataContract CurrentInstance { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AdZoneDataContract> ListOfZones { get; set; }

        /// <summary>
        /// ListOfTypes and ListOfZoneTypes both use AdTypeDataContract but travel as two separate
        /// lists.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<AdTypeDataContract> ListOfTypes { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AdTypeDataContract> ListOfZoneTypes { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CategoryRefDataDataContract> FoundCategories { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyDataContract> FoundTargetCompanies { get; set; }

        [MessageBodyMember]
        public string TargetCategoryDescription { get; set; }

        [MessageBodyMember]
        public string FileToDisplayName { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AdInstanceTargetCompaniesSearchQueryResultSetDataContract> ActiveCompanies { get; set; }

        /// <summary>
        /// Long values kept apart from the ActiveCompanies rows. Nothing in the message ties a
        /// value to a row.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> ActiveCompaniesSelected { get; set; }

        [MessageBodyMember]
        public AdCampaignDataContract CurrentCampaign { get; set; }
    }
}
