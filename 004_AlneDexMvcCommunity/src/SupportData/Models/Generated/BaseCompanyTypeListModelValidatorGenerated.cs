/*
 * Validates a BaseCompanyTypeListModel by checking required values one node at a time. Each check
 * is gated by NodeValidationContext on both the node and a named rule, and it is skipped whenever
 * the context excludes either one. Description, AccessType and Type are required whenever their
 * rule is active. The owner portal code is required only when AccessType is Portal, and the owner
 * company code only when it is Company. A failing check records an error on its node and
 * validation carries on, so one call reports every failure and returns false if any check failed.
 */
using System;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class BaseCompanyTypeListModelValidatorGenerated : NodeValidator<BaseCompanyTypeListModel>
    {
        /// <summary>
        /// Example: Description and Type are set, AccessType is Company and both owner codes are
        /// empty. This yields one OwnerCompanyCode error and a false result. If AccessType is unset
        /// instead, only the AccessType error is raised, because neither owner-code condition can
        /// hold.
        /// </summary>
        protected override Boolean OnValidate(BaseCompanyTypeListModel node)
        {
            // Starts true and is only ever cleared, so the result is false once any check has
            // failed.
            Boolean validated = true;
            
            // Description
            
            if(NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription"))
            {
                // An empty Description is reported as ValueNotAllowedToBeEmpty, while the other
                // checks use NotDefined.
                if(!node.Description.HasValue) {
		            validated = false;
		            Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage
			            (
				            node.Description, 	            
                            Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.ValueNotAllowedToBeEmpty, 	            
                            "Fix this node.Description", 	
            null, null, null, null, null);
	            }
            }
            
            // AccessType
            
            if(NodeValidationContext.ShouldValidateNode(node.AccessType) && NodeValidationContext.ShouldValidateNodeRule(node.AccessType, "requiredAccessType"))
            {
                if(!node.AccessType.HasValue) {
		            validated = false;
		            Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage
			            (
				            node.AccessType, 	            
                            Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.NotDefined, 	            
                            "Fix this node.AccessType", 	
            null, null, null, null, null);
	            }
            }
            
            // Type
            
            if(NodeValidationContext.ShouldValidateNode(node.Type) && NodeValidationContext.ShouldValidateNodeRule(node.Type, "requiredType"))
            {
                if(!node.Type.HasValue) {
		            validated = false;
		            Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage
			            (
				            node.Type, 	            
                            Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.NotDefined, 	            
                            "Fix this node.Type", 	
            null, null, null, null, null);
	            }
            }
            
            // OwnerPortalCode
            
            if(NodeValidationContext.ShouldValidateNode(node.OwnerPortalCode) && NodeValidationContext.ShouldValidateNodeRule(node.OwnerPortalCode, "requiredOwnerPortalCode"))
            {
                // Any over a one-element array only tests whether AccessType has a value equal to
                // Portal. Only then is a missing OwnerPortalCode an error.
                if(System.Linq.Enumerable.Any(new[]{node.AccessType}, element => element.HasValue && Equals(element.Value, SupportDataAccessTypeDataContract.Portal)) && !node.OwnerPortalCode.HasValue) {
		            validated = false;
		            Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage
			            (
				            node.OwnerPortalCode, 	            
                            Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.NotDefined, 	            
                            "Fix this node.OwnerPortalCode", 	
            null, null, null, null, null);
	            }
            }
            
            // OwnerCompanyCode
            
            if(NodeValidationContext.ShouldValidateNode(node.OwnerCompanyCode) && NodeValidationContext.ShouldValidateNodeRule(node.OwnerCompanyCode, "requiredOwnerCompanyCode"))
            {
                // Same pattern for Company: a missing OwnerCompanyCode counts only when AccessType
                // is Company, so an entry whose AccessType is Portal may leave it empty.
                if(System.Linq.Enumerable.Any(new[]{node.AccessType}, element => element.HasValue && Equals(element.Value, SupportDataAccessTypeDataContract.Company)) && !node.OwnerCompanyCode.HasValue) {
		            validated = false;
		            Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage
			            (
				            node.OwnerCompanyCode, 	            
                            Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.NotDefined, 	            
                            "Fix this node.OwnerCompanyCode", 	
            null, null, null, null, null);
	            }
            }
            
            // ActivationState, UniqueIdentifier, DefaultLanguage and the entry list have no checks
            // here.
            return validated;
        }
    }
}
