// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.TenderingSupport.LineCommentRenderSideDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.Runtime.Serialization;

    /// <summary>The line comment render side data contract values.</summary>
    [DataContract]
    public enum LineCommentRenderSideDataContract
    {
        [EnumMember]
        CustomEvaluation,
        [EnumMember]
        Right,
        [EnumMember]
        Supplier
    }
}
