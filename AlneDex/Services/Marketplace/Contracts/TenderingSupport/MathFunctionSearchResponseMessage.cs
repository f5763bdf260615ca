// Stand-in for the product's own code: the response of the operation that searches math functions.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class MathFunctionSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<MathFunctionSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
