/*
 * Validates a TSAProviderModel field by field and declares the abstract generated bases for its
 * value node and collection types. OnValidate checks eight child nodes in turn, and runs each
 * check only if NodeValidationContext approves both the node and the named rule. Seven checks
 * require a value and add an Error message when it is missing. The contact email is matched
 * against RegexExpressions.Email and adds a Warning instead. Every check runs even after one
 * fails, so all failing nodes get messages, and the method returns true only when none failed.
 */
using System;
using System.Text.RegularExpressions;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated {
    /// <summary>
    /// Custom validator class for TSAProviderModel.
    /// This is the class where custom validation logic for e.g. business rules should be implemented
    /// </summary>
    [Serializable]
    public abstract class TSAProviderModelValidatorGenerated: NodeValidator<TSAProviderModel>{
        /// <summary>
        /// Returns the overall verdict while attaching per-node messages as a side effect, so
        /// callers read the messages from the child nodes rather than from the return value.
        /// </summary>
        protected override bool OnValidate(TSAProviderModel node){
            // Starts true and is only ever set to false, so the result is the logical AND of all
            // checks that actually ran; skipped checks count as passed.
            bool valid = true;
    
            #region ProviderName
            // Both context calls must agree before the rule runs; the rule key is passed as the
            // literal string shown, and ShouldValidateNodeRule is asked about exactly that key,
            // whose prefix differs between fields.
            if (NodeValidationContext.ShouldValidateNode(node.ProviderName) && NodeValidationContext.ShouldValidateNodeRule(node.ProviderName, "RuleProviderName"))
            {
                // HasValue is the only condition tested, so any present value passes, including
                // one the field might otherwise reject.
                if(!node.ProviderName.HasValue){
                    valid = false;
                    node.ProviderName.AddValidationErrorMessage(ValidationMessagesTypeEnum.Error, "Fix this node.ProviderName");
                }
                
                
            }
            #endregion
            
            #region ProviderCountryCode
            // The country code rule is queried under the key "ProviderCountryCode", without the
            // "Rule" prefix used for ProviderName.
            if (NodeValidationContext.ShouldValidateNode(node.ProviderCountryCode) && NodeValidationContext.ShouldValidateNodeRule(node.ProviderCountryCode, "ProviderCountryCode"))
            {
                if(!node.ProviderCountryCode.HasValue){
                    valid = false;
                    node.ProviderCountryCode.AddValidationErrorMessage(ValidationMessagesTypeEnum.Error, "Fix this node.ProviderCountryCode");
                }
                
                
            }
            #endregion
            
            #region ProviderContactPerson
            // The contact person check is queried under the bare key "ProviderContactPerson".
            if (NodeValidationContext.ShouldValidateNode(node.ProviderContactPerson) && NodeValidationContext.ShouldValidateNodeRule(node.ProviderContactPerson, "ProviderContactPerson"))
            {
                if(!node.ProviderContactPerson.HasValue){
                    valid = false;
                    node.ProviderContactPerson.AddValidationErrorMessage(ValidationMessagesTypeEnum.Error, "Fix this node.ProviderContactPerson");
                }
                
                
            }
            #endregion
            
            #region ProviderContactEmail
            // Unlike the other fields, this check tests the content against a pattern rather than
            // only checking that a value is present.
            if (NodeValidationContext.ShouldValidateNode(node.ProviderContactEmail) && NodeValidationContext.ShouldValidateNodeRule(node.ProviderContactEmail, "ProviderContactEmail"))
            {
                // A null Value is replaced with an empty string because Regex.IsMatch throws on
                // null input; whether an absent email then passes depends only on the pattern.
                if(!Regex.IsMatch(node.ProviderContactEmail.Value ?? string.Empty, RegexExpressions.Email)){
                    // The message is only a Warning, yet valid is still set to false, so a bad
                    // email makes the whole model fail validation just as a missing required field
                    // does.
                    valid = false;
                    node.ProviderContactEmail.AddValidationErrorMessage(ValidationMessagesTypeEnum.Warning, "Fix this node.ProviderContactEmail");
                }
            }
            #endregion
            
            #region NumberOfTries
            // The rule key here carries the "Rule" prefix, matching ProviderName,
            // HasCertAuthentication and HasUserAuthentication.
            if (NodeValidationContext.ShouldValidateNode(node.NumberOfTries) && NodeValidationContext.ShouldValidateNodeRule(node.NumberOfTries, "RuleNumberOfTries"))
            {
                if(!node.NumberOfTries.HasValue){
                    valid = false;
                    node.NumberOfTries.AddValidationErrorMessage(ValidationMessagesTypeEnum.Error, "Fix this node.NumberOfTries");
                }
                
                
            }
            #endregion
            
            #region TimeStampMode
            // The time stamp mode check is queried under the bare key "TimeStampMode".
            if (NodeValidationContext.ShouldValidateNode(node.TimeStampMode) && NodeValidationContext.ShouldValidateNodeRule(node.TimeStampMode, "TimeStampMode"))
            {
                if(!node.TimeStampMode.HasValue){
                    valid = false;
                    node.TimeStampMode.AddValidationErrorMessage(ValidationMessagesTypeEnum.Error, "Fix this node.TimeStampMode");
                }
                
                
            }
            #endregion
            
            #region HasCertAuthentication
            // The flag is a nullable value node, so HasValue fails only when the flag is unset; a
            // false value counts as present and passes.
            if (NodeValidationContext.ShouldValidateNode(node.HasCertAuthentication) && NodeValidationContext.ShouldValidateNodeRule(node.HasCertAuthentication, "RuleHasCertAuthentication"))
            {
                if(!node.HasCertAuthentication.HasValue){
                    valid = false;
                    node.HasCertAuthentication.AddValidationErrorMessage(ValidationMessagesTypeEnum.Error, "Fix this node.HasCertAuthentication");
                }
                
                
            }
            #endregion
            
            #region HasUserAuthentication
            // Same presence-only rule as the certificate flag: an explicit false satisfies it.
            if (NodeValidationContext.ShouldValidateNode(node.HasUserAuthentication) && NodeValidationContext.ShouldValidateNodeRule(node.HasUserAuthentication, "RuleHasUserAuthentication"))
            {
                if(!node.HasUserAuthentication.HasValue){
                    valid = false;
                    node.HasUserAuthentication.AddValidationErrorMessage(ValidationMessagesTypeEnum.Error, "Fix this node.HasUserAuthentication");
                }
                
                
            }
            #endregion
            
            // Returned only after all eight sections have run, so every failing node has its
            // message by the time the caller sees false.
            return valid;
        }
    }

    /// <summary>
    /// A Model ValueNode for TSAProviderModel. This ValueNode exposes the further wrapped TSAProviderModel value of the ValueNode
    /// </summary>
    [Serializable]
    public abstract class TSAProviderModelValueNodeGenerated: MVCEntityModelValueNodeBase<TSAProviderModel>{
        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public TSAProviderModelValueNodeGenerated(){
        }
        
        public TSAProviderModelValueNodeGenerated(TSAProviderModel value): base(value){
        }
        
        #endregion
    }

    /// <summary>
    /// A Collection ValueNodeBase for TSAProviderModel. This ValueNode class holds a generic collection of TSAProviderModel.
    /// </summary>
    [Serializable]
    public abstract class TSAProviderModelCollectionGenerated: NodeBase<TSAProviderModel>{
    }
    /// <summary>
    /// A Model ValueNodeCollection ValueNode for TSAProviderModel.
    /// </summary>
    [Serializable]
    public abstract class TSAProviderModelValueNodeCollectionValueNodeGenerated: MVCEntityModelValueNodeCollectionBase<TSAProviderModelValueNode, TSAProviderModel>{        
    }
}
