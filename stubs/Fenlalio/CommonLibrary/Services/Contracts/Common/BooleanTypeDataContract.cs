// Stand-in for the maker's framework: a yes/no answer as the services send it (the values of part 012's copy of the same contract).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public enum BooleanTypeDataContract
    {
        [EnumMember] No = 0,
        [EnumMember] Yes = 1
    }
}
