// Stand-in for the maker's framework: the data contract Fenlalio.ReferenceData.Services.Contracts.Core.CurrencyRefDataDataContract.
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The currency ref data on the wire.</summary>
    [Serializable]
    [DataContract]
    public class CurrencyRefDataDataContract
    {
    }
}
