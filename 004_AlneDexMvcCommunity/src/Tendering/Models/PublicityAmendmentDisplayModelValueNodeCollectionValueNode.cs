/*
 * Concrete collection value node for PublicityAmendmentDisplayModelValueNode items, built on the
 * model collection base rather than the entity one. It adds only a parameterless constructor.
 */
namespace AlneDex.Mvc.Community.Tendering.Models {
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

    [Serializable()]
    public partial class PublicityAmendmentDisplayModelValueNodeCollectionValueNode : PublicityAmendmentDisplayModelValueNodeCollectionValueNodeGenerated {    
        public PublicityAmendmentDisplayModelValueNodeCollectionValueNode() {}
    }
}
