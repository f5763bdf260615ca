/*
 * Generated validation rule set for the item model. OnValidate checks the Description node and
 * reports a failure two ways: through its return value and through an error message attached to
 * that node.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    /// <summary>
    /// Defines the validation rules for the <see cref="BaseCompanyTypeItemModel"/>.
    /// </summary>
    [Serializable]
    public abstract class BaseCompanyTypeItemModelValidatorGenerated: NodeValidator <BaseCompanyTypeItemModel>
    { 
        protected override bool OnValidate(BaseCompanyTypeItemModel node)
        {
			bool isValid = true;
            
#region Node: Description
			
			// The rule runs only when the validation context selects both the node and the rule
			// named requiredDescription, and it fails when Description has no value.
			if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") && !node.Description.HasValue)
			{
				isValid = false;
				ValidationHelper.AddValidationErrorMessage(node.Description , ValidationMessagesTypeEnum.BR, "Fix this node.Description", null, null, null, null, null);
			}
			
			#endregion

			            return isValid;
		}
	}
}
