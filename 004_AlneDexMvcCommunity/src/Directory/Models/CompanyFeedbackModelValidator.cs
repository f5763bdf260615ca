/*
 * Validate returns the generated base result unchanged, so a model is valid exactly when the base
 * class rules pass.
 */
using AlneDex.Mvc.Community.Directory.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Directory.Models
{
    [Serializable]
    public class CompanyFeedbackModelValidator : CompanyFeedbackModelValidatorGenerated
    {
        public override bool Validate(CompanyFeedbackModel node)
        {
            var valid = base.Validate(node);
            return valid;
        }
    }
}
