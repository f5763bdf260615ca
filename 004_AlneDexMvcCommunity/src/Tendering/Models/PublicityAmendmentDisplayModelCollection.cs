/*
 * Concrete collection of PublicityAmendmentDisplayModel nodes. It adds only a parameterless
 * constructor that calls the generated base.
 */
namespace AlneDex.Mvc.Community.Tendering.Models {
    using System;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable()]
    public partial class PublicityAmendmentDisplayModelCollection : PublicityAmendmentDisplayModelCollectionGenerated {
        public PublicityAmendmentDisplayModelCollection() : base() { }
    }
}
