// Stand-in for the maker's framework: the enum Fenlalio.CommonLibrary.Services.Contracts.Common.ItemTypeEnumDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    /// <summary>The item type enum data contract values.</summary>
    [DataContract]
    public enum ItemTypeEnumDataContract
    {
        [EnumMember]
        Action,
        [EnumMember]
        Material,
        [EnumMember]
        Non_Quantitative_Purchase,
        [EnumMember]
        Quantitative_Purchase,
        [EnumMember]
        Service,
        [EnumMember]
        Works
    }
}
