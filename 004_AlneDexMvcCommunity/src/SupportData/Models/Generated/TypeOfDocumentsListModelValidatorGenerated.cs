/*
 * Checks a TypeOfDocumentsListModel against five field rules. The validation context can switch
 * off each rule, by field or by its named rule key. Every failing rule clears the result and
 * attaches a message to the failing field's node. No rule returns early, so one pass reports every
 * failing field. Two rules depend on AccessType: each owner code is required only for its matching
 * access type.
 */
namespace AlneDex.Mvc.Community.SupportData.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using AlneDex.Services.Community.Contracts.SupportData;


    [Serializable]
    public abstract class TypeOfDocumentsListModelValidatorGenerated : NodeValidator<TypeOfDocumentsListModel> {
        
        protected override bool OnValidate(TypeOfDocumentsListModel node) {
            bool result = default(bool);
            // Starts as valid, and a failing rule below can only set it to false, so the order of
            // the checks does not change the outcome.
            result = true;
            
            // An empty Description is flagged with the Invalid message type, while the other
            // required fields use ValidationRequired.
            if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") && !node.Description.HasValue) {
                result = false;
                ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.Invalid, "Fix this node.Description");
            }
            if (NodeValidationContext.ShouldValidateNode(node.AccessType) && NodeValidationContext.ShouldValidateNodeRule(node.AccessType, "requiredAccessType") && !node.AccessType.HasValue) {
                result = false;
                ValidationHelper.AddValidationErrorMessage(node.AccessType, ValidationMessagesTypeEnum.ValidationRequired, "Fix this node.AccessType");
            }
            if (NodeValidationContext.ShouldValidateNode(node.Type) && NodeValidationContext.ShouldValidateNodeRule(node.Type, "requiredType") && !node.Type.HasValue) {
                result = false;
                ValidationHelper.AddValidationErrorMessage(node.Type, ValidationMessagesTypeEnum.ValidationRequired, "Fix this node.Type");
            }
            // Worked case: AccessType set to Portal with no OwnerPortalCode fails here. The
            // company rule below stays silent because AccessType is not Company.
            if (NodeValidationContext.ShouldValidateNode(node.OwnerPortalCode) && NodeValidationContext.ShouldValidateNodeRule(node.OwnerPortalCode, "requiredOwnerPortalCode") && ((node.AccessType.HasValue && (node.AccessType.Value == SupportDataAccessTypeDataContract.Portal)) && !node.OwnerPortalCode.HasValue)) {
                result = false;
                ValidationHelper.AddValidationErrorMessage(node.OwnerPortalCode, ValidationMessagesTypeEnum.ValidationRequired, "Fix this node.OwnerPortalCode");
            }
            // The owner company code is required only when the access type is set and equals
            // Company; with no access type this rule never fires.
            if (NodeValidationContext.ShouldValidateNode(node.OwnerCompanyCode) && NodeValidationContext.ShouldValidateNodeRule(node.OwnerCompanyCode, "requiredOwnerCompanyCode") && ((node.AccessType.HasValue && object.Equals(node.AccessType.Value, SupportDataAccessTypeDataContract.Company)) && !node.OwnerCompanyCode.HasValue)) {
                result = false;
                ValidationHelper.AddValidationErrorMessage(node.OwnerCompanyCode, ValidationMessagesTypeEnum.ValidationRequired, "Fix this node.OwnerCompanyCode");
            }
            
            return result;
        }

        protected TypeOfDocumentsListModelValidatorGenerated() {
            
        }
    }
}
