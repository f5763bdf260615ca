/*
 * Validator base for publicity amendment edit models. OnValidate returns true for every node
 * without examining its contents.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Community.Tendering.Models;

    [Serializable()]
    public abstract partial class PublicityAmendmentEditModelValidatorGenerated : NodeValidator<PublicityAmendmentEditModel> {
        protected override bool OnValidate(PublicityAmendmentEditModel node) {
            bool isValid = true;
            return isValid;
        }
    }
}
