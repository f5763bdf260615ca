// Stand-in for the maker's framework: the data contract CommercialTermRefDataDataContract, which no part ships.
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.ReferenceData.Services.Contracts.Core")]
    public class CommercialTermRefDataDataContract
    {
    }
}
