// Stand-in for the product's own code: the response message InitPublicityAmendmentEditModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Companies;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The publicity amendment edited (none for a new one), the companies its auto-complete offers and the owner's name.</summary>
    [MessageContract]
    public class InitPublicityAmendmentEditModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public PublicityAmendmentDataContract CurrentPublicityAmendment { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanySearchQueryQueryResultSetDataContract> AutoCompleteCompanies { get; set; }

        [MessageBodyMember]
        public string OwnerCompanyName { get; set; }
    }
}
