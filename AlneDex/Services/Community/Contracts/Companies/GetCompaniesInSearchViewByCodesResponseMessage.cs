// Stand-in for the product's own code: the response message GetCompaniesInSearchViewByCodesResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetCompaniesInSearchViewByCodesResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The companies found (codes that none has are left out).</summary>
        [MessageBodyMember]
        public CustomListDataContract<GetCompaniesInSearchViewByCodesQueryResultSetDataContract> QueryResult { get; set; }
    }
}
