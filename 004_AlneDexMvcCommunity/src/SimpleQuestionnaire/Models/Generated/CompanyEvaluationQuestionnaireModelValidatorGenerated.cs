/*
 * Validates a questionnaire model by checking that two fields, Reference and EvaluationDocument,
 * have a value. Each check runs only when the validation context allows both the node and the
 * named rule. A missing value marks the result invalid and attaches an error message and a message
 * key to that node. The two checks are independent, so one call can record both errors.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
	/// <summary>
	/// Class that represent generated view model validator. Do not modify!!!
	/// Class that is intended to validate business entity CompanyEvaluationQuestionnaire.
	/// </summary>
	[Serializable]
	public abstract partial class CompanyEvaluationQuestionnaireModelValidatorGenerated : NodeValidator<CompanyEvaluationQuestionnaireModel>
	{
		#region Validation
		/// <summary>
		/// Method that is used for validation.
		/// </summary>
		/// <param name="node">Node that needs to be validated.</param>
		/// <returns>True if validation passed.</returns>
		protected override bool OnValidate(CompanyEvaluationQuestionnaireModel node)
		{
			// Starts as valid and is only ever set to false, so a skipped node or rule leaves the
			// result true.
			bool isValid = true;
			if (NodeValidationContext.ShouldValidateNode(node.Reference))
			{
				// The rule name must match the name the validation context uses, or the check is
				// skipped.
				if (NodeValidationContext.ShouldValidateNodeRule(node.Reference, "requiredReference"))
				{
					if (!node.Reference.HasValue)
					{
						isValid = false;
						IValueWrapper<string> validationMessageValueWrapper = new StringValueWrapper("Reference is required." );
						List<object> variables = new List<object>();
						// Variables are filled only when the wrapper is a format wrapper;
						// otherwise the list passed on stays empty.
						if (validationMessageValueWrapper is StringFormatValueWrapper)
						{
							((StringFormatValueWrapper)validationMessageValueWrapper).Values.ForEach((v) =>
							{
								variables.Add(new { Name = String.Empty, Value = v.Value });
							});
						}
						// The error is attached to the Reference node itself, with the same text
						// in both message arguments.
						ValidationHelper.AddValidationErrorMessage(node.Reference,ValidationMessagesTypeEnum.Error,validationMessageValueWrapper.Value,validationMessageValueWrapper.Value,null,null, "Community.SimpleQuestionnaire.CompanyEvaluationQuestionnaire.ValidationMessages.Reference.requiredReference",variables);
					}
				}
			}
			// This is not an else branch, so it runs even after the Reference check has failed.
			if (NodeValidationContext.ShouldValidateNode(node.EvaluationDocument))
			{
				if (NodeValidationContext.ShouldValidateNodeRule(node.EvaluationDocument, "requiredEvaluationDocument"))
				{
					if (!node.EvaluationDocument.HasValue)
					{
						isValid = false;
						IValueWrapper<string> validationMessageValueWrapper = new StringValueWrapper("Where can supplier be evaluated is required." );
						List<object> variables = new List<object>();
						if (validationMessageValueWrapper is StringFormatValueWrapper)
						{
							((StringFormatValueWrapper)validationMessageValueWrapper).Values.ForEach((v) =>
							{
								variables.Add(new { Name = String.Empty, Value = v.Value });
							});
						}
						ValidationHelper.AddValidationErrorMessage(node.EvaluationDocument,ValidationMessagesTypeEnum.Error,validationMessageValueWrapper.Value,validationMessageValueWrapper.Value,null,null, "Community.SimpleQuestionnaire.CompanyEvaluationQuestionnaire.ValidationMessages.EvaluationDocument.requiredEvaluationDocument",variables);
					}
				}
			}
			// False if either required field was missing and its rule was checked.
			return isValid;
		}
		#endregion Validation

	}
}
