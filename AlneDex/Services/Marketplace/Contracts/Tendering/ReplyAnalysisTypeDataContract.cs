// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.ReplyAnalysisTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The reply analysis type data contract values.</summary>
    [DataContract]
    public enum ReplyAnalysisTypeDataContract
    {
        [EnumMember]
        PublicTender
    }
}
