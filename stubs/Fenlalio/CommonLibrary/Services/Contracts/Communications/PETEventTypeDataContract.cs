// Stand-in for the maker's framework: the values PETEventTypeDataContract, which no part ships (the values the callers name).
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Communications")]
    public enum PETEventTypeDataContract
    {
    }
}
