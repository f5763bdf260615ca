// Stand-in for the product's own code: the response message GetLocationsByUniqueIdentifiersResponseMessage, which no part ships: the
// locations found (none when the service knows none of them).
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetLocationsByUniqueIdentifiersResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetLocationModelByUniqueIdentifierQueryResultSetDataContract> QueryResult { get; set; } = new CustomListDataContract<GetLocationModelByUniqueIdentifierQueryResultSetDataContract>();
    }
}
