// Stand-in for the maker's framework: the contexts a search of meta object contexts found (common service).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class MetaObjectContextSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<MetaObjectContextSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
