// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Common.FutureBudgetStateLOVDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The future budget state lov on the wire.</summary>
    [Serializable]
    [DataContract]
    public class FutureBudgetStateLOVDataContract
    {
    }
}
