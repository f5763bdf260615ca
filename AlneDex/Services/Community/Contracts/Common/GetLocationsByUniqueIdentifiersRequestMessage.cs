// Stand-in for the product's own code: the request message GetLocationsByUniqueIdentifiersRequestMessage, which no part ships: the
// unique identifiers of the locations asked for.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetLocationsByUniqueIdentifiersRequestMessage : RequestMessageDataContract
    {
        public GetLocationsByUniqueIdentifiersRequestMessage()
        {
        }

        public GetLocationsByUniqueIdentifiersRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public StringListDataRecord Ids { get; set; }
    }
}
