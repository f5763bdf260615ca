// Stand-in for the product's own code: the response message GetCompanyNameByCodeResponseMessage of the Community Companies service, which no part ships (the members its callers read).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetCompanyNameByCodeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public GetCompanyNameByCodeQueryResultSetDataContract QueryResult { get; set; }
    }
}
