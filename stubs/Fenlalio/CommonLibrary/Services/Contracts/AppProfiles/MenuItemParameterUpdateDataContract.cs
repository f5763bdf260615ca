// Stand-in for the maker's framework: a parameter (key and value) of a menu item's action, which no part ships.
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.AppProfiles")]
    public class MenuItemParameterUpdateDataContract
    {
        [DataMember] public string Key { get; set; }
        [DataMember] public string Value { get; set; }
    }
}
