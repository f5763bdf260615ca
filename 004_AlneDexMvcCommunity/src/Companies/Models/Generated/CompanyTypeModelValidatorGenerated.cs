/*
 * Checks that four fields of a company type model hold values: Reference, Name, Description and
 * CompanyTypeProfileId. A check runs only when the validation context enables both the field's
 * node and its named rule. Every check runs even after an earlier one fails, so all missing fields
 * get a message in one pass.
 */
using System;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.Common.Models.Barcode;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated {
    #region Validator

    [Serializable]
	public abstract class CompanyTypeModelValidatorGenerated : NodeValidator<CompanyTypeModel>
	{
        protected override bool OnValidate(CompanyTypeModel node)
        {
            bool isValid = true;
            // All three conditions must hold: the node is validated, its "required…" rule is on,
            // and the node has no value. For example, with everything enabled and Name and
            // Description empty, the method adds two messages and returns false.
            if (NodeValidationContext.ShouldValidateNode(node.Reference) && NodeValidationContext.ShouldValidateNodeRule(node.Reference, "requiredReference") && !node.Reference.HasValue)
            {
                     isValid = false;
                     ValidationHelper.AddValidationErrorMessage(node.Reference, default(ValidationMessagesTypeEnum), "Fix this node.Reference");
            }
            if (NodeValidationContext.ShouldValidateNode(node.Name) && NodeValidationContext.ShouldValidateNodeRule(node.Name, "requiredName") && !node.Name.HasValue)
            {
                     isValid = false;
                     ValidationHelper.AddValidationErrorMessage(node.Name, default(ValidationMessagesTypeEnum), "Fix this node.Name");
            }
            if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") && !node.Description.HasValue)
            {
                     isValid = false;
                     ValidationHelper.AddValidationErrorMessage(node.Description, default(ValidationMessagesTypeEnum), "Fix this node.Description");
            }
            if (NodeValidationContext.ShouldValidateNode(node.CompanyTypeProfileId) && NodeValidationContext.ShouldValidateNodeRule(node.CompanyTypeProfileId, "requiredCompanyTypeProfileId") && !node.CompanyTypeProfileId.HasValue)
            {
                     isValid = false;
                     ValidationHelper.AddValidationErrorMessage(node.CompanyTypeProfileId, default(ValidationMessagesTypeEnum), "Fix this node.CompanyTypeProfileId");
            }
            // True only when none of the four checks failed.
            return isValid;
        }
	}

	#endregion
}
