// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Common.ExpectedDurationUnitLOVDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The expected duration unit lov on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ExpectedDurationUnitLOVDataContract
    {
    }
}
