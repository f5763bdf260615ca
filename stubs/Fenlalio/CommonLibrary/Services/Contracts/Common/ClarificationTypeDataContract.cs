// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Common.ClarificationTypeDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The clarification type on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ClarificationTypeDataContract
    {
    }
}
