// Stand-in for the product's own code: the response message GetCompanyNamesByCodesResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetCompanyNamesByCodesResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The rows found (codes that none has are left out).</summary>
        [MessageBodyMember]
        public CustomListDataContract<GetCompanyNamesByCodesQueryResultSetDataContract> QueryResult { get; set; }
    }
}
