// Stand-in for the product's own code: the response message CompanyFeedbackSearchResponseMessage of the Community Directory service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The page of company feedback records found.</summary>
    [MessageContract]
    public class CompanyFeedbackSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CompanyFeedbackSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
