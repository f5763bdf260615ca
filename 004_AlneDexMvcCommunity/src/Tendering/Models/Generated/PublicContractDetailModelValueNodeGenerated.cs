/*
 * Wraps a PublicContractDetailModel as a value node. The parameterless constructor leaves it
 * empty, and the other hands the given model to the base.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
    using System;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    [Serializable()]
    public abstract partial class PublicContractDetailModelValueNodeGenerated : MVCEntityModelValueNodeBase<PublicContractDetailModel> {

        public PublicContractDetailModelValueNodeGenerated() {}

        public PublicContractDetailModelValueNodeGenerated(PublicContractDetailModel value)
            : base (value) {}
    }
}
