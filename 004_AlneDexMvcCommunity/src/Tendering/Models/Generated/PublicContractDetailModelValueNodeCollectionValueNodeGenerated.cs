namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Collections;
	using AlneDex.Mvc.Community.Tendering.Models;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable()]
    public abstract partial class PublicContractDetailModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<PublicContractDetailModelValueNode, PublicContractDetailModel> {
    }
}
