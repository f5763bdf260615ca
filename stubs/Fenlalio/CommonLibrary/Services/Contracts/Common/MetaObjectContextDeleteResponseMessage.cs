// Stand-in for the maker's framework: the answer of the request that deletes the meta object contexts of the ids given (common service).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class MetaObjectContextDeleteResponseMessage : ResponseMessageDataContract
    {
    }
}
