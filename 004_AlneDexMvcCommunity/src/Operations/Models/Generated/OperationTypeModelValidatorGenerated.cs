/*
 * Checks an OperationTypeModel against a fixed set of rules and records a message on each member
 * node that fails. A rule runs only when the validation context allows both that member node and
 * that named rule, so callers can turn single checks off. Code, Name and Description must hold a
 * value. MarketsIds and PortalsIds must hold a value and, when they do, at least one child node.
 * Every failing rule clears one shared result flag, and no check stops the ones after it, so a
 * single call can report several messages at once.
 */
using System;
using System.Collections.Generic;
using AlneDex.Mvc.Community.Operations.Models;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
    /// <summary>
    /// Generated model validator.
    /// </summary>
    [Serializable]
    public abstract partial class OperationTypeModelValidatorGenerated: NodeValidator<OperationTypeModel>
    {
        /// <summary>
        /// Executes model validation logic.
        /// </summary>
        /// <remarks>
        /// Returns true if the validation passes, otherwise returns false with appropriate validation messages filled.
        /// </remarks>
        /// <param name="node">The model that is validated.</param>
        /// <returns>True if the validation passes, otherwise false.</returns>
        protected override bool OnValidate(OperationTypeModel node)
        {
            // Starts as passing; any failed rule below sets it to false, and nothing sets it back
            // to true.
            bool valid = true;
        
            // The && chain short-circuits: the HasValue test only runs once the context has
            // allowed both the Code node and its "requiredCode" rule. The same pattern repeats for
            // Name and Description.
            if (NodeValidationContext.ShouldValidateNode(node.Code) && NodeValidationContext.ShouldValidateNodeRule(node.Code, "requiredCode") && !node.Code.HasValue)
            {
                valid = false;
                // The message keeps its text in a wrapper so that placeholder values can be copied
                // out below if the wrapper is a format wrapper.
                IValueWrapper<string> value = new StringValueWrapper("Business Operation Type Ref is required.");
                var placeHolderValuesInitializers = new List<object>();
                // The placeholder list stays empty unless the wrapper is a
                // StringFormatValueWrapper. In that case each format value becomes an entry with
                // an empty Key.
                if (value is StringFormatValueWrapper)
                {
                    ((StringFormatValueWrapper) value).Values.ForEach(v => placeHolderValuesInitializers.Add(new { Key = String.Empty, Value = v.Value }));
                }                
                // The default text is passed twice, together with a resource key built as area,
                // entity, ValidationMessages, member and rule name.
                ValidationHelper.AddValidationErrorMessage(node.Code, ValidationMessagesTypeEnum.Error, value.Value, value.Value, null, null, "Community.Operations.OperationType.ValidationMessages.Code.requiredCode", placeHolderValuesInitializers);
            }
            
            if (NodeValidationContext.ShouldValidateNode(node.Name) && NodeValidationContext.ShouldValidateNodeRule(node.Name, "requiredName") && !node.Name.HasValue)
            {
                valid = false;
                IValueWrapper<string> value = new StringValueWrapper("Business Operation Type Name is required.");
                var placeHolderValuesInitializers = new List<object>();
                if (value is StringFormatValueWrapper)
                {
                    ((StringFormatValueWrapper) value).Values.ForEach(v => placeHolderValuesInitializers.Add(new { Key = String.Empty, Value = v.Value }));
                }                
                ValidationHelper.AddValidationErrorMessage(node.Name, ValidationMessagesTypeEnum.Error, value.Value, value.Value, null, null, "Community.Operations.OperationType.ValidationMessages.Name.requiredName", placeHolderValuesInitializers);
            }
            if (NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription") && !node.Description.HasValue)
            {
                valid = false;
                IValueWrapper<string> value = new StringValueWrapper("Business Operation Type Description is required.");
                var placeHolderValuesInitializers = new List<object>();
                if (value is StringFormatValueWrapper)
                {
                    ((StringFormatValueWrapper) value).Values.ForEach(v => placeHolderValuesInitializers.Add(new { Key = String.Empty, Value = v.Value }));
                }                
                ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.Error, value.Value, value.Value, null, null, "Community.Operations.OperationType.ValidationMessages.Description.requiredDescription", placeHolderValuesInitializers);
            }

            // For the two list members, the node-level check is done once and guards both nested
            // rules.
            if (NodeValidationContext.ShouldValidateNode(node.MarketsIds))
            {
                // When this rule fails, a literal text is recorded with no resource key and no
                // placeholders, unlike the other messages.
                if (NodeValidationContext.ShouldValidateNodeRule(node.MarketsIds, "requiredMarketsIds") && !node.MarketsIds.HasValue)
                {
                    valid = false;
                    ValidationHelper.AddValidationErrorMessage(node.MarketsIds, ValidationMessagesTypeEnum.Error, "Fix this node.MarketsIds", null, null, null, null, null);
                }

                // HasValue is tested before Value is read, so an absent list reaches only the rule
                // above. For example, a MarketsIds holding a collection with 0 child nodes passes
                // the required rule but fails this one.
                if (NodeValidationContext.ShouldValidateNodeRule(node.MarketsIds, "MarketsIdsAtLeastOne") && node.MarketsIds.HasValue && node.MarketsIds.Value.ChildNodesCount <= 0)
                {
                    valid = false;
                    IValueWrapper<string> value = new StringValueWrapper("At least one market is mandatory.");
                    var placeHolderValuesInitializers = new List<object>();
                    if (value is StringFormatValueWrapper)
                    {
                        ((StringFormatValueWrapper) value).Values.ForEach(v => placeHolderValuesInitializers.Add(new { Key = String.Empty, Value = v.Value }));
                    }                
                    // The message is recorded as a Warning, yet valid was already set to false
                    // above, so this still fails validation.
                    ValidationHelper.AddValidationErrorMessage(node.MarketsIds, ValidationMessagesTypeEnum.Warning, value.Value, value.Value, null, null, "Community.Operations.OperationType.ValidationMessages.MarketsIds.MarketsIdsAtLeastOne", placeHolderValuesInitializers);
                }
            }

            // Same two-rule structure as for MarketsIds, applied to the portal list.
            if (NodeValidationContext.ShouldValidateNode(node.PortalsIds))
            {
                if (NodeValidationContext.ShouldValidateNodeRule(node.PortalsIds, "requiredPortalsIds") && !node.PortalsIds.HasValue)
                {
                    valid = false;
                    ValidationHelper.AddValidationErrorMessage(node.PortalsIds, ValidationMessagesTypeEnum.Error, "Fix this node.PortalsIds", null, null, null, null, null);
                }

                if (NodeValidationContext.ShouldValidateNodeRule(node.PortalsIds, "PortalsIdsAtLeastOne") && node.PortalsIds.HasValue && node.PortalsIds.Value.ChildNodesCount <= 0)
                {
                    valid = false;
                    IValueWrapper<string> value = new StringValueWrapper("At least one portal is mandatory.");
                    var placeHolderValuesInitializers = new List<object>();
                    if (value is StringFormatValueWrapper)
                    {
                        ((StringFormatValueWrapper) value).Values.ForEach(v => placeHolderValuesInitializers.Add(new { Key = String.Empty, Value = v.Value }));
                    }                
                    ValidationHelper.AddValidationErrorMessage(node.PortalsIds, ValidationMessagesTypeEnum.Warning, value.Value, value.Value, null, null, "Community.Operations.OperationType.ValidationMessages.PortalsIds.PortalsIdsAtLeastOne", placeHolderValuesInitializers);
                }
            }
            // True only when every rule that the context allowed has passed.
            return valid;
        }
    }
}
