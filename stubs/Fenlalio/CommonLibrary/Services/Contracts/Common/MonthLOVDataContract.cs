// Stand-in for the maker's framework: the enum Fenlalio.CommonLibrary.Services.Contracts.Common.MonthLOVDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    /// <summary>The month lov data contract values.</summary>
    [DataContract]
    public enum MonthLOVDataContract
    {

    }
}
