// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Community.Contracts.Rides.GetRidesByPublicOperationCodeResponseMessage.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the rides of a public operation operation.</summary>
    [MessageContract]
    public class GetRidesByPublicOperationCodeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetRidesByPublicOperationCodeQueryResultSetDataContract> QueryResult { get; set; }
    }
}
