// Stand-in for the maker's framework: the enum Fenlalio.CommonLibrary.Services.Contracts.Common.ExpectedDurationUnitLOVDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    /// <summary>The expected duration unit lov data contract values (its callers hold it as a nullable value).</summary>
    [DataContract]
    public enum ExpectedDurationUnitLOVDataContract
    {
    }
}
