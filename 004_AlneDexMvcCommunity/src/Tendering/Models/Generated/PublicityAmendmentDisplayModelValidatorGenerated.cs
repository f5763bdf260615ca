/*
 * Validator base for publicity amendment display models. OnValidate returns true for any node,
 * without reading any of its values.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Community.Tendering.Models;

    [Serializable()]
    public abstract partial class PublicityAmendmentDisplayModelValidatorGenerated : NodeValidator<PublicityAmendmentDisplayModel> {
        protected override bool OnValidate(PublicityAmendmentDisplayModel node) {
            bool isValid = true;
            return isValid;
        }
    }
}
