// Stand-in for the product's own code: the response message GetCompanyGroupFinancialInformationResponseMessage of the Community Companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The companies of the group with their banks.</summary>
    [MessageContract]
    public class GetCompanyGroupFinancialInformationResponseMessage : ResponseMessageDataContract
    {

        [MessageBodyMember]
        public CustomListDataContract<GetCompanyGroupFinancialInformationQueryResultSetDataContract> QueryResult { get; set; }
    }
}
