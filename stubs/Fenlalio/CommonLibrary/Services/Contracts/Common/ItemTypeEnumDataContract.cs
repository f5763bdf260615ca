// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Common.ItemTypeEnumDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The item type enum on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ItemTypeEnumDataContract
    {
    }
}
