/*
 * Concrete collection of PublicContractDetailModel nodes. Its only member, a parameterless
 * constructor, defers to the generated base.
 */
namespace AlneDex.Mvc.Community.Tendering.Models {
    using System;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable()]
    public partial class PublicContractDetailModelCollection : PublicContractDetailModelCollectionGenerated {
        public PublicContractDetailModelCollection() : base() { }
    }
}
