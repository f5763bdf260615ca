// Stand-in for the maker's framework: the data contract ServiceProvisionItemDataContract, which no part ships.
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.AppProfiles")]
    public class ServiceProvisionItemDataContract
    {
    }
}
