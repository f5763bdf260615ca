/*
 * Concrete collection value node of PublicContractDetailModelValueNode items. It adds only a
 * parameterless constructor; all collection behaviour comes from the generated entity collection
 * base.
 */
namespace AlneDex.Mvc.Community.Tendering.Models {
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

    [Serializable()]
    public partial class PublicContractDetailModelValueNodeCollectionValueNode : PublicContractDetailModelValueNodeCollectionValueNodeGenerated {    
        public PublicContractDetailModelValueNodeCollectionValueNode() {}
    }
}
