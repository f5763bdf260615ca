// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Community.Contracts.Rides.RidesSearchResponseMessage.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the rides search operation.</summary>
    [MessageContract]
    public class RidesSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<RidesSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
