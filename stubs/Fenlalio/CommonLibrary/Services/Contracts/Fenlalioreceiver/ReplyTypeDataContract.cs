// Stand-in for the maker's framework: the enum Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReplyTypeDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver
{
    using System.Runtime.Serialization;

    /// <summary>The reply type data contract values.</summary>
    [DataContract]
    public enum ReplyTypeDataContract
    {
        [EnumMember]
        Declaration,
        [EnumMember]
        FullProposal,
        [EnumMember]
        Proposal
    }
}
