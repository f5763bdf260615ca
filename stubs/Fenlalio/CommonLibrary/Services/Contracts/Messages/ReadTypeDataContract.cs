// Stand-in for the maker's framework: the enum Fenlalio.CommonLibrary.Services.Contracts.Messages.ReadTypeDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System.Runtime.Serialization;

    /// <summary>The read type data contract values.</summary>
    [DataContract]
    public enum ReadTypeDataContract
    {
        [EnumMember]
        JustContext,
        [EnumMember]
        LIST,
        [EnumMember]
        Read,
        [EnumMember]
        ShowAllItemsWithoutRead,
        [EnumMember]
        Simple,
        [EnumMember]
        Unread
    }
}
