/*
 * Concrete value node wrapping a PublicityAmendmentDisplayModel. The empty constructor and the one
 * taking a model both defer to the generated base.
 */
namespace AlneDex.Mvc.Community.Tendering.Models {
    using System;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

    [Serializable()]
    public partial class PublicityAmendmentDisplayModelValueNode : PublicityAmendmentDisplayModelValueNodeGenerated {
        
        public PublicityAmendmentDisplayModelValueNode() {}

        public PublicityAmendmentDisplayModelValueNode(PublicityAmendmentDisplayModel value) : base(value) {}
    }
}
