/*
 * Checks that an AdTypeModel has values for Name, Format and DisplayTextOnly, and reports each
 * missing one as a GenericRequiredField error on that node. ActivationState is not checked.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	/// <summary>
	/// Represents a generated part of the validator for the Ad Type model.
	/// </summary>
    [Serializable]
    public abstract partial class AdTypeModelValidatorGenerated : NodeValidator<AdTypeModel>
	{
        #region Implemented Abstract NodeValidator After Node Was Initialized and Enclosed In Node Tree
        protected override bool OnValidate (AdTypeModel node)
		{
			// The three checks are independent and all of them run, so messages accumulate. For
			// example, if Name and Format are empty, two messages are added and false is returned.
			var retVal = true;
			// A rule applies only when the validation context allows both this node and the named
			// rule, and the node has no value. A disabled "requiredName" rule lets an empty Name
			// pass.
			if (NodeValidationContext.ShouldValidateNode(node.Name)
			&& NodeValidationContext.ShouldValidateNodeRule(node.Name, "requiredName")
                && !node.Name.HasValue)
			{
                retVal = false;
                ValidationHelper.AddValidationErrorMessage(node.Name, ValidationMessagesTypeEnum.GenericRequiredField, "Fix this node.Name", null, null, null, null, null);
			}
			if (NodeValidationContext.ShouldValidateNode(node.Format)
			&& NodeValidationContext.ShouldValidateNodeRule(node.Format, "requiredFormat")
                && !node.Format.HasValue)
			{
                retVal = false;
                ValidationHelper.AddValidationErrorMessage(node.Format, ValidationMessagesTypeEnum.GenericRequiredField, "Fix this node.Format", null, null, null, null, null);
			}
			if (NodeValidationContext.ShouldValidateNode(node.DisplayTextOnly)
			&& NodeValidationContext.ShouldValidateNodeRule(node.DisplayTextOnly, "requiredDisplayTextOnly")
                && !node.DisplayTextOnly.HasValue)
			{
                retVal = false;
                ValidationHelper.AddValidationErrorMessage(node.DisplayTextOnly, ValidationMessagesTypeEnum.GenericRequiredField, "Fix this node.DisplayTextOnly", null, null, null, null, null);
			}

			// The result is true only when none of the three required-value checks failed.
			return retVal;
		}
        #endregion Implemented Abstract NodeValidator After Node Was Initialized and Enclosed In Node Tree
    }
}
