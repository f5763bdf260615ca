/*
 * Checks that a RideModel has values for its Name, Description, PublicOperationCode,
 * PublicOperationName and RideAuthorizationType nodes. OnValidate runs five required-value rules
 * in a fixed order. NodeValidationContext gates each rule by both the node and the rule name. Each
 * checked node that is empty gets an error message. The method returns false when any checked node
 * is empty and true otherwise.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Community.Rides.Models;

#region Using Directives
using AlneDex.Services.Community.Contracts.Rides;
#endregion
namespace AlneDex.Mvc.Community.Rides.Models.Generated
{
    [Serializable]
    public abstract class RideModelValidatorGenerated : NodeValidator<RideModel>
    {



        /// <summary>
        /// All five checks run without stopping at the first failure, so every empty field gets its
        /// own message; for example, with only Name and Description empty it adds two messages and
        /// returns false.
        /// </summary>
        protected override bool OnValidate(RideModel node)
        {

            bool __isValid = true;
            // A rule is skipped unless the context allows both this node and the rule named
            // requiredName; a skipped rule neither fails nor adds a message. Only a missing value
            // fails, as reported by HasValue on the node cast to StringValueNode.
            if (NodeValidationContext.ShouldValidateNode(node.Name) && NodeValidationContext.ShouldValidateNodeRule(node.Name, "requiredName")) { if (!((StringValueNode)node.Name).HasValue) {__isValid = false; ValidationHelper.AddValidationErrorMessage(node.Name, ValidationMessagesTypeEnum.Error, "Fix this node.Name", null, null, null, null, null); }}
            if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription")) { if (!((StringValueNode)node.Description).HasValue) {__isValid = false; ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.Error, "Fix this node.Description", null, null, null, null, null); }}
            if (NodeValidationContext.ShouldValidateNode(node.PublicOperationCode) && NodeValidationContext.ShouldValidateNodeRule(node.PublicOperationCode, "requiredPublicOperationCode")) { if (!((StringValueNode)node.PublicOperationCode).HasValue) {__isValid = false; ValidationHelper.AddValidationErrorMessage(node.PublicOperationCode, ValidationMessagesTypeEnum.Error, "Fix this node.PublicOperationCode", null, null, null, null, null); }}
            if (NodeValidationContext.ShouldValidateNode(node.PublicOperationName) && NodeValidationContext.ShouldValidateNodeRule(node.PublicOperationName, "requiredPublicOperationName")) { if (!((StringValueNode)node.PublicOperationName).HasValue) {__isValid = false; ValidationHelper.AddValidationErrorMessage(node.PublicOperationName, ValidationMessagesTypeEnum.Error, "Fix this node.PublicOperationName", null, null, null, null, null); }}
            // The authorization type is held as a nullable enum, so the node is cast to the
            // matching ValueNodeBase, and its HasValue decides the rule in the same way as for the
            // string fields above.
            if (NodeValidationContext.ShouldValidateNode(node.RideAuthorizationType) && NodeValidationContext.ShouldValidateNodeRule(node.RideAuthorizationType, "requiredRideAuthorizationType")) { if (!((ValueNodeBase<RideAuthorizationTypeDataContract?, INode>)node.RideAuthorizationType).HasValue) {__isValid = false; ValidationHelper.AddValidationErrorMessage(node.RideAuthorizationType, ValidationMessagesTypeEnum.Error, "Fix this node.RideAuthorizationType", null, null, null, null, null); }}
            // True means no checked rule failed, which is also the result when the context skips
            // every rule.
            return __isValid;
        }
    }
}
