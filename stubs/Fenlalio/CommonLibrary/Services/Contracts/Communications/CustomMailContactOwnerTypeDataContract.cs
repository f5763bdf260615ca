// Stand-in for the maker's framework: the kind of owner of a custom mail contact.
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Communications")]
    public enum CustomMailContactOwnerTypeDataContract
    {
    }
}
