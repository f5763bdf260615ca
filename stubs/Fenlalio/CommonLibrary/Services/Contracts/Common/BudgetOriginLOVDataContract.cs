// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Common.BudgetOriginLOVDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The budget origin lov on the wire.</summary>
    [Serializable]
    [DataContract]
    public class BudgetOriginLOVDataContract
    {
    }
}
