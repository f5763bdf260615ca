/*
 * Validator base for public contract detail models. OnValidate returns true for every node without
 * inspecting any of its fields.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Community.Tendering.Models;

    [Serializable()]
    public abstract partial class PublicContractDetailModelValidatorGenerated : NodeValidator<PublicContractDetailModel> {
        protected override bool OnValidate(PublicContractDetailModel node) {
            bool isValid = true;
            return isValid;
        }
    }
}
