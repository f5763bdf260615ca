/*
 * Checks a CommercialAgreementListModel for missing required fields and attaches an error message
 * to each field node that fails. OnValidate runs five independent checks in a row, and each is
 * first gated by NodeValidationContext on whether the node and its named rule should be validated.
 * A failing check sets the result to false but does not stop the later checks, so every missing
 * field gets its message in the same pass. Description, AccessType and Type are required whenever
 * their rule applies. OwnerPortalCode and OwnerCompanyCode are required only for a matching
 * AccessType value.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Localization;
using Fenlalio.CommonLibrary.MvcLib.Repositories;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.Validators.Common;
using Fenlalio.CommonLibrary.MvcLib.Validators.Rules;
using Fenlalio.CommonLibrary.MvcLib.Validators.Rules.Generic;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
using AlneDex.Services.Community.Contracts.SupportData;
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
	/// [GENERATED CODE - PLEASE DO NOT CHANGE]
	/// 
	/// Represents generated MVC model validator: AlneDex.Mvc.Community.SupportData.Models.CommercialAgreementListModelValidator.
	/// 
	/// Validates mvc model AlneDex.Mvc.Community.SupportData.Models.CommercialAgreementListModel - if some required fields are missing.
	/// 
	/// Validations for this model and all child models are handled in model (child) nodes properties (Validator.OnValidate(INODE node)
	/// can be used to handle validation exceptions).
	/// This class should be overridden by writing custom properties in Extensions/AlneDex.Mvc.Community/SupportData/Models
	/// folder to handle users validation cases.
	/// </summary>
	[Serializable]
	public abstract class CommercialAgreementListModelValidatorGenerated : NodeValidator<CommercialAgreementListModel>
	{
		
		#region [ Validation ]
		
        /// <summary>
        /// Returns true only when none of the checks below failed. Details of each failure go onto
        /// the failing child node through ValidationHelper, not into the return value.
        /// </summary>
        protected override bool OnValidate(CommercialAgreementListModel node)
        {
            // Starts true and can only become false, so a single failure anywhere makes the whole
            // result false.
            bool result = true;

            #region [ Description Field Required Validation ]

            // The conditions short-circuit from left to right: the context must allow this node,
            // then the rule named "requiredDescription", and only then is HasValue tested.
            if (NodeValidationContext.ShouldValidateNode(node.Description)
                && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription")
                && (!node.Description.HasValue)
                )
            {
                result = false;
                // Description is the only check reported with the Required message type; the other
                // four use Error.
                ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.Required, "Fix this node.Description");
            }

            #endregion

            #region [ AccessType Field Required Validation ]

            // Same gating pattern, with rule key "requiredAccessType". These key strings are what
            // ShouldValidateNodeRule receives, so renaming one changes which check it controls.
            if (NodeValidationContext.ShouldValidateNode(node.AccessType)
                && NodeValidationContext.ShouldValidateNodeRule(node.AccessType, "requiredAccessType")
                && (!node.AccessType.HasValue)
                )
            {
                result = false;
                ValidationHelper.AddValidationErrorMessage(node.AccessType, ValidationMessagesTypeEnum.Error, "Fix this node.AccessType");
            }

            #endregion

            #region [ Type Field Required Validation ]

            // Type is required on the same terms as AccessType, under the rule key "requiredType".
            if (NodeValidationContext.ShouldValidateNode(node.Type)
                && NodeValidationContext.ShouldValidateNodeRule(node.Type, "requiredType")
                && (!node.Type.HasValue)
                )
            {
                result = false;
                ValidationHelper.AddValidationErrorMessage(node.Type, ValidationMessagesTypeEnum.Error, "Fix this node.Type");
            }

            #endregion

            #region [ OwnerPortalCode Field Required Validation ]

            // OwnerPortalCode is required only when AccessType has a value equal to Portal. For
            // example, AccessType Company with an empty OwnerPortalCode passes this check, and an
            // unset AccessType skips it even though that AccessType failed above.
            if (NodeValidationContext.ShouldValidateNode(node.OwnerPortalCode)
                && NodeValidationContext.ShouldValidateNodeRule(node.OwnerPortalCode, "requiredOwnerPortalCode")
                && (node.AccessType.HasValue
                && node.AccessType.Value == SupportDataAccessTypeDataContract.Portal)
                && (!node.OwnerPortalCode.HasValue)
                )
            {
                result = false;
                ValidationHelper.AddValidationErrorMessage(node.OwnerPortalCode, ValidationMessagesTypeEnum.Error, "Fix this node.OwnerPortalCode");
            }

            #endregion

            #region [ OwnerCompanyCode Field Required Validation ]

            // OwnerCompanyCode is required only when AccessType is set and equals Company; with no
            // AccessType, no owner company code is asked for.
            if (NodeValidationContext.ShouldValidateNode(node.OwnerCompanyCode)
                && NodeValidationContext.ShouldValidateNodeRule(node.OwnerCompanyCode, "requiredOwnerCompanyCode")
                && (node.AccessType.HasValue
                && node.AccessType.Value == SupportDataAccessTypeDataContract.Company)
                && (!node.OwnerCompanyCode.HasValue)
                )
            {
                // Since AccessType holds one value at a time, at most one of the two owner-code
                // checks can fail for a given model.
                result = false;
                ValidationHelper.AddValidationErrorMessage(node.OwnerCompanyCode, ValidationMessagesTypeEnum.Error, "Fix this node.OwnerCompanyCode");
            }

            #endregion

                // The result is returned only after all five checks have run.
                return result;
        }

		#endregion
	}
}
