// Stand-in for the product's own code: the response message GetCompanyFeedbacksByContractResponseMessage of the Community Directory service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The feedbacks given on the procurement contract.</summary>
    [MessageContract]
    public class GetCompanyFeedbacksByContractResponseMessage : ResponseMessageDataContract
    {

        [MessageBodyMember]
        public CustomListDataContract<GetCompanyFeedbacksByContractQueryResultSetDataContract> QueryResult { get; set; }
    }
}
