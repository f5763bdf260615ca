/*
 * Concrete value node wrapping a PublicContractDetailModel. Both constructors, empty or taking a
 * model, delegate straight to the generated base.
 */
namespace AlneDex.Mvc.Community.Tendering.Models {
    using System;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

    [Serializable()]
    public partial class PublicContractDetailModelValueNode : PublicContractDetailModelValueNodeGenerated {
        
        public PublicContractDetailModelValueNode() {}

        public PublicContractDetailModelValueNode(PublicContractDetailModel value) : base(value) {}
    }
}
