// Stand-in for the maker's framework: which bidders of a request a buyer's view lists (the framework's common choice, as the
// procedure edit's model offers it, and part 025's init answer of the procedure edit holds it).
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum RequestViewBuyerSideBiddersDataContract
    {
        [EnumMember]
        All,
        [EnumMember]
        Interested,
        [EnumMember]
        Invited,
        [EnumMember]
        ManuallyInvited,
        [EnumMember]
        Offered,
        [EnumMember]
        RegisterToReply,
        [EnumMember]
        RejectedOffer,
        [EnumMember]
        Replied
    }
}
