/*
 * Checks that a dossier template model has values in its Code, CountryCode, Name and Description
 * nodes, and records a Required error message on each empty node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    [System.Serializable]
    public abstract class AdministrativeDossierTemplateModelValidatorGenerated : NodeValidator<AdministrativeDossierTemplateModel>
    {
        /// <summary>
        /// Each rule runs only if the validation context asks for both the node and the named rule.
        /// All four rules are checked without stopping at the first failure, so every missing value
        /// gets its own message. Example: with Code and Name empty and all rules active, two errors
        /// are added and false is returned.
        /// </summary>
        protected override bool OnValidate(AdministrativeDossierTemplateModel node)
        {
            bool result = true;
    
			if (NodeValidationContext.ShouldValidateNode(node.Code) &&
				NodeValidationContext.ShouldValidateNodeRule(node.Code, "requiredCode") &&
				!node.Code.HasValue)
			{
				result = false;
				ValidationHelper.AddValidationErrorMessage(node.Code, ValidationMessagesTypeEnum.Required, "Fix this node.Code");
			}
								
			// The CountryCode node is checked under the rule name requiredCountry, not
			// requiredCountryCode.
			if (NodeValidationContext.ShouldValidateNode(node.CountryCode) &&
				NodeValidationContext.ShouldValidateNodeRule(node.CountryCode, "requiredCountry") &&
				!node.CountryCode.HasValue)
			{
				result = false;
				ValidationHelper.AddValidationErrorMessage(node.CountryCode, ValidationMessagesTypeEnum.Required, "Fix this node.CountryCode");
			}
								
			if (NodeValidationContext.ShouldValidateNode(node.Name) &&
				NodeValidationContext.ShouldValidateNodeRule(node.Name, "requiredName") &&
				!node.Name.HasValue)
			{
				result = false;
				ValidationHelper.AddValidationErrorMessage(node.Name, ValidationMessagesTypeEnum.Required, "Fix this node.Name");
			}
								
			if (NodeValidationContext.ShouldValidateNode(node.Description) &&
				NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") &&
				!node.Description.HasValue)
			{
				result = false;
				ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.Required, "Fix this node.Description");
			}
								

            return result;
        }
    }
}
