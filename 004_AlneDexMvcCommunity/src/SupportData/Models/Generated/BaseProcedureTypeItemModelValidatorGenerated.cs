/*
 * Validates a procedure type item by requiring only a value in Description. A failure is recorded
 * as a message on that node through ValidationHelper and returned as false, rather than thrown.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

// ReSharper disable once CheckNamespace
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// 
    /// 	Validator for BaseProcedureTypeItem
    /// 
    /// </summary>
	[Serializable]
	public abstract class BaseProcedureTypeItemModelValidatorGenerated : NodeValidator<BaseProcedureTypeItemModel>
	{
		/// <summary>
		/// The rule runs only when the context selects both the Description node and the rule named
		/// "requiredDescription". A context that skips either leaves an empty Description valid.
		/// </summary>
		protected override bool OnValidate(BaseProcedureTypeItemModel node)
		{
            // The result starts true and only turns false, so further rules can be appended, each
            // clearing it.
            bool isNodeValid = true;

			//Description
			if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") && !node.Description.HasValue)
			{
				isNodeValid = false;
				// The FieldIsRequired error is attached to the Description node itself, with null
				// for every remaining argument.
				ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.FieldIsRequired, "Fix this node.Description", null, null, null, null, null);
			}


            return isNodeValid;
        } 
	}
}
