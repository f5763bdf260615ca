// Stand-in for the maker's framework: a menu item carried as an update of an existing item (MenuItemDataContract.CloneForUpdate),
// which no part ships.
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.AppProfiles")]
    public class MenuItemUpdateDataContract : MenuItemDataContract
    {
    }
}
