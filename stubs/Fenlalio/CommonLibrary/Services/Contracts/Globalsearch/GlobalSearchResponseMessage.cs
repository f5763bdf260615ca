// Stand-in for the maker's framework: the objects the global search found, each its id (Id), its class's name (Key) and its text (Value).
namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GlobalSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<KeyValuePairDataContract> Results { get; set; }
    }
}
