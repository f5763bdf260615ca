// Stand-in for the maker's framework: the enum Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageBoxTypeDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System.Runtime.Serialization;

    /// <summary>The message box type data contract values.</summary>
    [DataContract]
    public enum MessageBoxTypeDataContract
    {
        [EnumMember]
        NOT_INFORMED,
        [EnumMember]
        Normal,
        [EnumMember]
        Opportunity,
        [EnumMember]
        Received,
        [EnumMember]
        Supplier,
        [EnumMember]
        Tendering
    }
}
