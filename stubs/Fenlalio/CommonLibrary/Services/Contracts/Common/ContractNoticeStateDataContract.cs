// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The contract notice state on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ContractNoticeStateDataContract
    {
    }
}
