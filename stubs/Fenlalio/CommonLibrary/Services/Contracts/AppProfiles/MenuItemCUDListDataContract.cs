// Stand-in for the maker's framework: the sub items of a menu item, as a list of existing items, which no part ships.
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.AppProfiles")]
    public class MenuItemCUDListDataContract
    {
        [DataMember] public CustomListDataContract<MenuItemUpdateDataContract> ExistingEntities { get; set; }
    }
}
