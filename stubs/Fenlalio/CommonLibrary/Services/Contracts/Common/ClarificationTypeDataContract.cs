// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Common.ClarificationTypeDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The clarification type on the wire: an enumeration (its callers hold it nullable and read it as a number); no caller names a value.</summary>
    [Serializable]
    [DataContract]
    public enum ClarificationTypeDataContract
    {
    }
}
