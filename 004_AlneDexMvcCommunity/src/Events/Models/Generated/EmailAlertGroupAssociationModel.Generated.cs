/*
 * Holds the abstract bases that the concrete email alert group association model types derive
 * from: a validator, a value node wrapper and two collection types. The validator checks three
 * required fields, Name, AlertGroupId and EmailEventType. It records a message for each missing
 * one through ValidationHelper and returns overall success as a bool. The other bases only forward
 * their constructors to library node types, so their behavior comes from those library bases.
 */
namespace AlneDex.Mvc.Community.Events.Models.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Utilities;
    using Fenlalio.ReferenceData.Services.Contracts;
    using AlneDex.Services.Community.Contracts.Events;    
    
    
    /// <summary>
    /// The base EmailAlertGroupAssociation validator node of the grid
    /// </summary>
    [System.Serializable]
    public abstract class EmailAlertGroupAssociationModelValidatorGenerated : NodeValidator<EmailAlertGroupAssociationModel>
    {
        /// <summary>
        /// Runs every rule even after one fails, so a single pass collects all missing-field
        /// messages, and the result is true only if no rule failed. Example: with the context
        /// allowing all rules, a node with Name set but AlertGroupId and EmailEventType empty
        /// records two messages and returns false.
        /// </summary>
        protected override bool OnValidate(EmailAlertGroupAssociationModel node)
        {
            bool ret = true;
            
            //Validation for rule Name-requiredName
            if (NodeValidationContext.ShouldValidateNode(node.Name)
                && NodeValidationContext.ShouldValidateNodeRule(node.Name, "requiredName")
                && !node.Name.HasValue)
            {
                // Reached only when the validation context selects both this field and the rule
                // named requiredName, and Name has no value; a field the context skips may be
                // empty without failing.
                ret = false;
                
                IValueWrapper<string> errorMessage = new StringValueWrapper("Name is Required");
                List<object> tempValues = new List<object>();
            
                // Format arguments of a formatted message are copied as Key/Value pairs with empty
                // keys; for any other wrapper tempValues stays empty and is passed on that way.
                if (errorMessage is StringFormatValueWrapper) {((StringFormatValueWrapper)errorMessage).Values.ForEach(v => tempValues.Add(new { Key = string.Empty, Value = v.Value }));}
                    
                // The same text goes into two argument slots and the message type is the enum's
                // default value. The resource key names this entity, field and rule.
                ValidationHelper.AddValidationErrorMessage(
                      node.Name
                    , default(ValidationMessagesTypeEnum)
                    , errorMessage.Value
                    , errorMessage.Value
                    , null
                    , null
                    , "Community.Events.EmailAlertGroupAssociation.ValidationMessages.Name.requiredName", 
                    tempValues);
            }
            
            //Validation for rule AlertGroup-requiredAlertGroup
            if (NodeValidationContext.ShouldValidateNode(node.AlertGroupId)
                && NodeValidationContext.ShouldValidateNodeRule(node.AlertGroupId, "requiredAlertGroup")
                && !node.AlertGroupId.HasValue)
            {
                // Same pattern as the Name rule, applied to AlertGroupId under the rule name
                // requiredAlertGroup.
                ret = false;
                
                IValueWrapper<string> errorMessage = new StringValueWrapper("Alert Group is Required");
                List<object> tempValues = new List<object>();
            
                if (errorMessage is StringFormatValueWrapper) {((StringFormatValueWrapper)errorMessage).Values.ForEach(v => tempValues.Add(new { Key = string.Empty, Value = v.Value }));}
                    
                ValidationHelper.AddValidationErrorMessage(
                      node.AlertGroupId
                    , default(ValidationMessagesTypeEnum)
                    , errorMessage.Value
                    , errorMessage.Value
                    , null
                    , null
                    , "Community.Events.EmailAlertGroupAssociation.ValidationMessages.AlertGroup.requiredAlertGroup", 
                    tempValues);
            }
            
            //Validation for rule EmailEventType-requiredEmailEventType
            if (NodeValidationContext.ShouldValidateNode(node.EmailEventType)
                && NodeValidationContext.ShouldValidateNodeRule(node.EmailEventType, "requiredEmailEventType")
                && !node.EmailEventType.HasValue)
            {
                // Same pattern again, applied to EmailEventType under the rule name
                // requiredEmailEventType.
                ret = false;
                
                IValueWrapper<string> errorMessage = new StringValueWrapper("Event Type is Required");
                List<object> tempValues = new List<object>();
            
                if (errorMessage is StringFormatValueWrapper) {((StringFormatValueWrapper)errorMessage).Values.ForEach(v => tempValues.Add(new { Key = string.Empty, Value = v.Value }));}
                    
                ValidationHelper.AddValidationErrorMessage(
                      node.EmailEventType
                    , default(ValidationMessagesTypeEnum)
                    , errorMessage.Value
                    , errorMessage.Value
                    , null
                    , null
                    , "Community.Events.EmailAlertGroupAssociation.ValidationMessages.EmailEventType.requiredEmailEventType", 
                    tempValues);
            }
            

            // False if at least one required-field rule recorded an error during this call.
            return ret;
        }
    }

    /// <summary>
    /// The base EmailAlertGroupAssociation Value Node Wrapper class
    /// </summary>
    [System.Serializable]
    public abstract class EmailAlertGroupAssociationModelValueNodeGenerated : MVCEntityModelValueNodeBase<EmailAlertGroupAssociationModel>
    {
        /// <summary>
        /// Both constructors forward unchanged; the one taking a model hands it to
        /// MVCEntityModelValueNodeBase to wrap.
        /// </summary>
        public EmailAlertGroupAssociationModelValueNodeGenerated():base()
        {
        }
        
        public EmailAlertGroupAssociationModelValueNodeGenerated(EmailAlertGroupAssociationModel value):base(value)
        {
        }
    }

    /// <summary>
    /// Class that represents EmailAlertGroupAssociationModel Collection
    /// </summary>
    [Serializable]
    public abstract class EmailAlertGroupAssociationModelCollectionGenerated : NodeBase<EmailAlertGroupAssociationModel>
    {
        /// <summary>
        /// Protected because the class is abstract; instances come from the public derived
        /// collection class.
        /// </summary>
        protected EmailAlertGroupAssociationModelCollectionGenerated():base()
        {
        }
    }

    /// <summary>
    /// Represents a EmailAlertGroupAssociation Value1 node Value.
    /// </summary>
    [Serializable]
    public abstract class EmailAlertGroupAssociationModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<EmailAlertGroupAssociationModelValueNode,EmailAlertGroupAssociationModel>
    {
        /// <summary>
        /// The generic arguments tie the library collection base to the concrete value node and
        /// model types; the constructor only forwards.
        /// </summary>
        protected EmailAlertGroupAssociationModelValueNodeCollectionValueNodeGenerated():base()
        {
        }
    }



}
