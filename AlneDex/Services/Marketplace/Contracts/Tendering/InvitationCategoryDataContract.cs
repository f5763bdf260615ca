// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.InvitationCategoryDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The invitation category on the wire.</summary>
    [Serializable]
    [DataContract]
    public class InvitationCategoryDataContract
    {
        [DataMember]
        public string CategoryCode { get; set; }

        [DataMember]
        public string CategoryTypeCode { get; set; }
    }
}
