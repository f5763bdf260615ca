/*
 * Adds list checks to the edit model's validation, starting from the generated validator's result
 * and then testing the selected countries, scope ids and want-to-do ids in turn. Each failed check
 * clears the result and attaches an error message to that node. The checks do not stop early, so
 * every failing list gets its own message.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable()]
	public partial class CompanyRegistrationConfirmationEditModelValidator : CompanyRegistrationConfirmationEditModelValidatorGenerated
	{
		
		protected override bool OnValidate(CompanyRegistrationConfirmationEditModel node)
		{
			bool isValid = base.OnValidate(node);
			
			
			
			// Fails when no value is present; the second test fails where there are no child nodes
			// or the count is below one.
			if (!node.SelectedCountries.HasValue || (!node.SelectedCountries.HasChildNodes || node.SelectedCountries.ChildNodesCount < 1))
			{	
		    	isValid = false;	
		    	ValidationHelper.AddValidationErrorMessage(node.SelectedCountries, ValidationMessagesTypeEnum.Attribute, "Fix this node.SelectedCountries");
			}
			
			// Unlike the country check, this fails with a value present only when child nodes
			// exist and the count is below one, so a value with no child nodes passes.
			if (!node.CompRegConf.Value.ScopesIds.HasValue || (node.CompRegConf.Value.ScopesIds.Value.HasChildNodes && node.CompRegConf.Value.ScopesIds.ChildNodesCount < 1))
			{	
		    	isValid = false;	
		    	ValidationHelper.AddValidationErrorMessage(node.CompRegConf.Value.ScopesIds, ValidationMessagesTypeEnum.Attribute, "Fix this node.CompRegConf.Value.ScopesIds");
			}
			
			// Uses the same rule as the scope ids check above.
			if (!node.CompRegConf.Value.WantToDOsIds.HasValue || (node.CompRegConf.Value.WantToDOsIds.Value.HasChildNodes && node.CompRegConf.Value.WantToDOsIds.ChildNodesCount < 1))
			{	
		    	isValid = false;	
		    	ValidationHelper.AddValidationErrorMessage(node.CompRegConf.Value.WantToDOsIds, ValidationMessagesTypeEnum.Attribute, "Fix this node.CompRegConf.Value.WantToDOsIds");
			}
			
			
			
			
			return isValid;
		}
		
	
	}
}
