// Stand-in for the maker's framework: the enum Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardLocationDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Businesscards
{
    using System.Runtime.Serialization;

    /// <summary>The card location data contract values.</summary>
    [DataContract]
    public enum CardLocationDataContract
    {
        [EnumMember]
        ABOVE_EDITS_MESSAGE,
        [EnumMember]
        Add,
        [EnumMember]
        BACK,
        [EnumMember]
        Bottom,
        [EnumMember]
        BusinessCardExtension,
        [EnumMember]
        Buyer,
        [EnumMember]
        DETAILED,
        [EnumMember]
        DETAILS,
        [EnumMember]
        Down,
        [EnumMember]
        Left,
        [EnumMember]
        LeftBottom,
        [EnumMember]
        Marketplace,
        [EnumMember]
        None,
        [EnumMember]
        Right,
        [EnumMember]
        Top,
        [EnumMember]
        TopRight
    }
}
