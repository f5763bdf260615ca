// Stand-in for the product's own code: the response message GetCompanyEventDataByCodeResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetCompanyEventDataByCodeResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The company's data, or null when no company has the code.</summary>
        [MessageBodyMember]
        public GetCompanyEventDataByCodeQueryResultSetDataContract QueryResult { get; set; }
    }
}
