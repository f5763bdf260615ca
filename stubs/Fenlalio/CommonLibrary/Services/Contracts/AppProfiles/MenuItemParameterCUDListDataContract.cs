// Stand-in for the maker's framework: the parameters of a menu item's action, as a list of existing parameters, which no part ships.
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.AppProfiles")]
    public class MenuItemParameterCUDListDataContract
    {
        [DataMember] public CustomListDataContract<MenuItemParameterUpdateDataContract> ExistingEntities { get; set; }
    }
}
