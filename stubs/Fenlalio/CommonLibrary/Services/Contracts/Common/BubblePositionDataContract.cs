// Stand-in for the maker's framework: the place of a bubble in a bubble chart (part 024's buyer work area places its five counters).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum BubblePositionDataContract
    {
        [EnumMember] TopLeft,
        [EnumMember] TopRight,
        [EnumMember] Center,
        [EnumMember] BottomLeft,
        [EnumMember] BottomRight
    }
}
