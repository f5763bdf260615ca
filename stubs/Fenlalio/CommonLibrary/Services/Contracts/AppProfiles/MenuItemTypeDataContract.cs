// Stand-in for the maker's framework: the kind of an item of a menu (a label that groups items, an action of a screen, a page that
// holds sub items), which no part ships.
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.AppProfiles")]
    public enum MenuItemTypeDataContract
    {
        [EnumMember] Label,
        [EnumMember] Action,
        [EnumMember] Page
    }
}
