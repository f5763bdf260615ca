/*
 * Adds two business checks to the validation of a company type edit model: one on the selected
 * want-to-do ids and one on the scope ids. OnValidate starts from the base result and clears it
 * whenever a check fails. Each failure also attaches an error message to the offending node, so
 * both messages can be added in one pass.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
	using System;
	using Fenlalio.CommonLibrary.DocumentsManager.Models;
	using AlneDex.Mvc.Community.Companies.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Resources;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.Receiver.Services.Contracts;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.Translator.Services.Contracts;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Services.Community.Contracts.Models;
	using AlneDex.CommonBusiness.Services.Contracts;
	using AlneDex.CommonBusiness.Mvc.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlneDex.Mvc.Community.Administration.Models;
	using Fenlalio.ReferenceData.Mvc.Core.Models;
	using AlneDex.Mvc.Community.Companies.Models.Generated;

	/// <summary>
	/// Attached to every model in its constructor through the Validator property, so these checks
	/// run whenever that model is validated.
	/// </summary>
	[Serializable]
	public class CompanyTypeEditModelValidator : CompanyTypeEditModelValidatorGenerated
	{
		/// <summary>
		/// Expects node.CompanyType to hold a value, because both checks read CompanyType.Value
		/// without testing HasValue first.
		/// </summary>
		protected override bool OnValidate(CompanyTypeEditModel node)
		{
			// Starts from the base result so that any failure there stays a failure. The base
			// shown here always returns true.
			var valid = base.OnValidate(node);
			//------------------------------------------------------------
			//	VALIDATE IF NO WantToDos SELECTED
			//------------------------------------------------------------
			if (!node.CompanyType.Value.WantToDOsIds.HasValue || (node.CompanyType.Value.WantToDOsIds.Value.HasChildNodes && node.CompanyType.Value.WantToDOsIds.Value.ChildNodesCount < 1))
			{
				// Fails when the want-to-do id collection has no value at all, or when it reports
				// child nodes while counting fewer than one.
				valid = false;
				// Attaches the error to the WantToDOsIds node itself rather than to the model, so
				// it shows against that field.
				ValidationHelper.AddValidationErrorMessage(node.CompanyType.Value.WantToDOsIds, ValidationMessagesTypeEnum.Error, "Fix this node.CompanyType.Value.WantToDOsIds");
			}
			//------------------------------------------------------------
			//	VALIDATE IF NO ScopesIds SELECTED
			//------------------------------------------------------------
			if (!node.CompanyType.Value.ScopesIds.HasValue || (node.CompanyType.Value.ScopesIds.Value.HasChildNodes && node.CompanyType.Value.ScopesIds.Value.ChildNodesCount < 1))
			{
				// Same rule as the want-to-do check, applied to the scope id collection. It runs
				// even when the first check has already failed.
				valid = false;
				// Attaches the error to the ScopesIds node itself.
				ValidationHelper.AddValidationErrorMessage(node.CompanyType.Value.ScopesIds, ValidationMessagesTypeEnum.Error, "Fix this node.CompanyType.Value.ScopesIds");
			}
			// True only if the base passed and neither id collection failed its check.
			return valid;
		}
	}
}
