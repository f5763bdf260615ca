// Stand-in for the product's own code: the response message GetRequestInterestedSuppliersResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The interested suppliers found.</summary>
    [MessageContract]
    public class GetRequestInterestedSuppliersResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetRequestInterestedSuppliersQueryResultSetDataContract> QueryResult { get; set; }
    }
}
