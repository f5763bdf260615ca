/*
 * Wraps a PublicityAmendmentDisplayModel as a value node built on MVCModelValueNodeBase, not the
 * entity base used for contract details. One constructor is empty and the other passes the model
 * on.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
    using System;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Cache;
    
    [Serializable()]
    public abstract partial class PublicityAmendmentDisplayModelValueNodeGenerated : MVCModelValueNodeBase<PublicityAmendmentDisplayModel> {

        public PublicityAmendmentDisplayModelValueNodeGenerated() {}

        public PublicityAmendmentDisplayModelValueNodeGenerated(PublicityAmendmentDisplayModel value)
            : base (value) {}
    }
}
