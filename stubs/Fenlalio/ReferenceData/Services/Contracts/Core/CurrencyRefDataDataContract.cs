// Stand-in for the maker's framework: a currency (reference data).
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.ReferenceData.Services.Contracts.Core")]
    public class CurrencyRefDataDataContract
    {
    }
}
