// Stand-in for the product's own code: the response message GetCompanyGroupsByCodeResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetCompanyGroupsByCodeResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The companies of the groups found, one row a company.</summary>
        [MessageBodyMember]
        public CustomListDataContract<GetCompanyGroupsByCodeQueryResultSetDataContract> QueryResult { get; set; }
    }
}
