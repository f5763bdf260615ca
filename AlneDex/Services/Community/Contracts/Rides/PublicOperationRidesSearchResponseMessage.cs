// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Community.Contracts.Rides.PublicOperationRidesSearchResponseMessage.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the public operation rides search operation.</summary>
    [MessageContract]
    public class PublicOperationRidesSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<PublicOperationRidesSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
