// Stand-in for the maker's framework: the values ContractExecutionTypeDataContract, which no part ships (the values the callers name).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public enum ContractExecutionTypeDataContract
    {
        [EnumMember]
        ByPercentageOfWork,

        [EnumMember]
        PercentOfExecutionAfter,

        [EnumMember]
        QuantityBased
    }
}
