/*
 * Checks a commercial agreement item model. When the validation context selects the Description
 * node and its requiredDescription rule, an empty Description gets a ValueRequired message and the
 * model fails. Otherwise the model passes.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class CommercialAgreementItemModelValidatorGenerated : NodeValidator<CommercialAgreementItemModel>
    {

        protected override bool OnValidate(CommercialAgreementItemModel node)
        {
            bool valid = true;

        		if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") && !(node.Description.HasValue)){
			    valid = false;
				ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.ValueRequired, "Fix this node.Description");            
	        }
	
            return valid;
        }

        /// <summary>
        /// With a protected constructor, only derived validators such as
        /// CommercialAgreementItemModelValidator can be created.
        /// </summary>
        protected CommercialAgreementItemModelValidatorGenerated()
        {
        }
    }
}
