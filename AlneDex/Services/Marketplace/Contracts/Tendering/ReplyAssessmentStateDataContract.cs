// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAssessmentStateDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The state of a reply's assessment: the one draft of a reply analysis, or an earlier one that can be started again.</summary>
    [DataContract]
    public enum ReplyAssessmentStateDataContract
    {
        [EnumMember]
        Draft,
        [EnumMember]
        Restartable
    }
}
