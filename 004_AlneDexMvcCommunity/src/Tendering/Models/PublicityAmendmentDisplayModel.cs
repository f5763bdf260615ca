/*
 * Concrete display model for publicity amendments. Its constructor forwards the nullable init
 * action and perspective, so null values pick up the base's defaults.
 */
namespace AlneDex.Mvc.Community.Tendering.Models {
    using System;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

    [Serializable()]
    public partial class PublicityAmendmentDisplayModel : PublicityAmendmentDisplayModelGenerated {
        public PublicityAmendmentDisplayModel(System.Nullable<PublicityAmendmentDisplayInitActionEnum> initAction, System.Nullable<PublicityAmendmentDisplayPerspectiveEnum> initPerspective) : base(initAction, initPerspective) {}
    }
}
