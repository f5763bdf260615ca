/*
 * Validates the fields of a ContactModel and declares abstract bases for its value node and
 * collections. OnValidate checks each field in a fixed order. A field's block runs only when
 * NodeValidationContext.ShouldValidateNode accepts that field's node, and each rule inside runs
 * only when ShouldValidateNodeRule accepts its rule name. A failing rule records a message on the
 * offending node through ValidationHelper and clears the result, but checking carries on, so one
 * pass reports every failing enabled rule. The value-node and collection classes add no members
 * beyond two pass-through constructors.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.MessageHeaders;
using Fenlalio.CommonLibrary.Services.Contracts.Requests;
using Fenlalio.CommonLibrary.Services.Contracts.Responses;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers.Base;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Models.MenuActions;
using Fenlalio.CommonLibrary.MvcBase.Models.MenuActions.Shared;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TemplateHandling.ViewBinding;
using Fenlalio.CommonLibrary.MvcLib.Navigator.Models.DatabaseBased;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Types.Resource;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.ProcessForm;
using Fenlalio.CommonLibrary.MvcLib.Models.ProcessForm.Base;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.EntityContracts;
using Fenlalio.CommonLibrary.MetaModels;


namespace AlneDex.Mvc.Community.Common.Models.Generated
{
#region Model Validator
        
/// <summary>
/// Abstract, so callers use a subclass; the only behaviour it contributes is the OnValidate
/// override below.
/// </summary>
[Serializable]
public abstract class ContactModelValidatorGenerated : NodeValidator<ContactModel> 
{
    /// <summary>
    /// Returns true only when no enabled rule failed. Messages are attached to the individual field
    /// nodes, so callers read the per-field errors from those nodes rather than from the return
    /// value.
    /// </summary>
    protected override bool OnValidate(ContactModel node)
    {
        // Only ever set to false. If the context skips every node or rule, the method returns true
        // and adds no messages.
        bool isValid = true;

        
            #region EmailAddress
                    
                    // The field-level gate is checked first. When it says no, none of the
                    // EmailAddress rules run, whatever the rule-level settings are.
                    if(NodeValidationContext.ShouldValidateNode(node.EmailAddress))
                    {
                        
                        #region requiredEmailAddress
					    // Rule names are plain string keys matched by the validation context.
					    // Renaming one here without changing the context's configuration silently
					    // disables the rule.
					    if ( NodeValidationContext.ShouldValidateNodeRule(node.EmailAddress, "requiredEmailAddress") )
					    {
						    
						    // An empty node (HasValue false) gets a Required message. The verbatim
						    // text is passed as the message argument.
						    if (node.EmailAddress.HasValue == false)
						    {
							    isValid = false;
							    ValidationHelper.AddValidationErrorMessage(node.EmailAddress, ValidationMessagesTypeEnum.Required, @"Fix this node.EmailAddress");
						    }
					    }
					
					    #endregion
					
					    #region ValidateOnlyIfFilled
					    // This format check runs only for a filled value, so an empty e-mail
					    // passes it and only the required rule can catch it. The same value can
					    // therefore never fail both rules. The `?? String.Empty` keeps
					    // Regex.IsMatch from receiving null if Value is null while HasValue is
					    // true.
					    if ( NodeValidationContext.ShouldValidateNodeRule(node.EmailAddress, "ValidateOnlyIfFilled") )
					    {
						    if (node.EmailAddress.HasValue &&
							    Regex.IsMatch(node.EmailAddress.Value ?? String.Empty, RegexExpressions.Email) == false)
						    {
							    isValid = false;
							    ValidationHelper.AddValidationErrorMessage(node.EmailAddress, ValidationMessagesTypeEnum.RegexMatchWithResource, @"Fix this node.EmailAddress");
						    }
					    }
					
					    #endregion
                        
                    }
            #endregion
            #region EmailAddressValidation
                    
                    // The confirmation field has its own gate. Its equality rule is gated here,
                    // not under EmailAddress, even though it reads EmailAddress.
                    if(NodeValidationContext.ShouldValidateNode(node.EmailAddressValidation))
                    {
                        
                        #region requiredEmailAddressValidation
					    // The confirmation field is required independently of whether EmailAddress
					    // itself is filled.
					    if ( NodeValidationContext.ShouldValidateNodeRule(node.EmailAddressValidation, "requiredEmailAddressValidation") )
					    {
						    
						    if (node.EmailAddressValidation.HasValue == false)
						    {
							    isValid = false;
							    ValidationHelper.AddValidationErrorMessage(node.EmailAddressValidation, ValidationMessagesTypeEnum.Required, @"Fix this node.EmailAddressValidation");
						    }
					    }
					
					    #endregion
					
					    #region equalsEmails
					    if ( NodeValidationContext.ShouldValidateNodeRule(node.EmailAddressValidation, "equalsEmails") )
					    {
						    if(node.EmailAddress.HasValue && node.EmailAddressValidation.HasValue &&
							    node.EmailAddressValidation.Value != node.EmailAddress.Value)
						    {
							    isValid = false;
							    // The fixed English text becomes the message value that is passed
							    // twice to AddValidationErrorMessage below.
							    IValueWrapper<string> wrapper = new StringValueWrapper("E-mail and e-mail validation don't match.");
							    
                                // tempValues is always passed, and it is empty unless the wrapper
                                // is a StringFormatValueWrapper. In that case each of the
                                // wrapper's values becomes an { Id = "", Name = value } entry for
                                // the message formatting.
                                var tempValues = new List<object>();
                                if(wrapper is StringFormatValueWrapper)
                                {
                                    ((StringFormatValueWrapper)wrapper).Values.ForEach(v => tempValues.Add(new { Id = string.Empty, Name = v.Value }));
                                }   
                                // The AreNotEqual message is attached to the confirmation node,
                                // not to EmailAddress. The customTransformName key selects a
                                // message specific to this rule.
                                ValidationHelper.AddValidationErrorMessage(node.EmailAddressValidation, ValidationMessagesTypeEnum.AreNotEqual, wrapper.Value, wrapper.Value, customTransformName: "Community.Common.Contact.ValidationMessages.EmailAddressValidation.equalsEmails", tempValues: tempValues);
						    }
					    }
					
					    #endregion
                        
                    }
            #endregion
            #region PhoneNumber
                    
                    // Same required-then-format pattern as EmailAddress, but the format check uses
                    // the phone-number pattern.
                    if(NodeValidationContext.ShouldValidateNode(node.PhoneNumber))
                    {
                        
                        #region requiredPhoneNumber
					    if ( NodeValidationContext.ShouldValidateNodeRule(node.PhoneNumber, "requiredPhoneNumber") )
					    {
						    
						    // An empty phone number gets a Required message, and the format rule
						    // below then skips it.
						    if (node.PhoneNumber.HasValue == false)
						    {
							    isValid = false;
							    ValidationHelper.AddValidationErrorMessage(node.PhoneNumber, ValidationMessagesTypeEnum.Required, @"Fix this node.PhoneNumber");
						    }
					    }
					
					    #endregion
					
					    #region CompanyRegisterPhoneNumber
					    // Despite its distinct rule name, this check uses
					    // RegexExpressions.PhoneNumber and applies only to a filled value, like
					    // the other phone-style fields.
					    if ( NodeValidationContext.ShouldValidateNodeRule(node.PhoneNumber, "CompanyRegisterPhoneNumber") )
					    {
						    if (node.PhoneNumber.HasValue &&
							    Regex.IsMatch(node.PhoneNumber.Value ?? String.Empty, RegexExpressions.PhoneNumber) == false)
						    {
							    isValid = false;
							    ValidationHelper.AddValidationErrorMessage(node.PhoneNumber, ValidationMessagesTypeEnum.RegexMatchWithResource, @"Fix this node.PhoneNumber");
						    }
					    }
					
					    #endregion
                        
                    }
            #endregion
            #region SecuritySMSNumber
                    
                    // The SMS number is checked with the same required rule and filled-only phone
                    // pattern as PhoneNumber, under its own rule names.
                    if(NodeValidationContext.ShouldValidateNode(node.SecuritySMSNumber))
                    {
                        
                        #region requiredSecuritySMSNumber
					    if ( NodeValidationContext.ShouldValidateNodeRule(node.SecuritySMSNumber, "requiredSecuritySMSNumber") )
					    {
						    
						    if (node.SecuritySMSNumber.HasValue == false)
						    {
							    isValid = false;
							    ValidationHelper.AddValidationErrorMessage(node.SecuritySMSNumber, ValidationMessagesTypeEnum.Required, @"Fix this node.SecuritySMSNumber");
						    }
					    }
					
					    #endregion
					
					    #region ValidateOnlyIfFilled
					    // The rule name "ValidateOnlyIfFilled" is shared with other fields.
					    // Because ShouldValidateNodeRule also receives the node, enabling it can
					    // differ per field.
					    if ( NodeValidationContext.ShouldValidateNodeRule(node.SecuritySMSNumber, "ValidateOnlyIfFilled") )
					    {
						    if (node.SecuritySMSNumber.HasValue &&
							    Regex.IsMatch(node.SecuritySMSNumber.Value ?? String.Empty, RegexExpressions.PhoneNumber) == false)
						    {
							    isValid = false;
							    ValidationHelper.AddValidationErrorMessage(node.SecuritySMSNumber, ValidationMessagesTypeEnum.RegexMatchWithResource, @"Fix this node.SecuritySMSNumber");
						    }
					    }
					
					    #endregion
                        
                    }
            #endregion
            #region MobilePhone
                    
                    // MobilePhone follows the same two-rule pattern as SecuritySMSNumber.
                    if(NodeValidationContext.ShouldValidateNode(node.MobilePhone))
                    {
                        
                        #region requiredMobilePhone
					    if ( NodeValidationContext.ShouldValidateNodeRule(node.MobilePhone, "requiredMobilePhone") )
					    {
						    
						    if (node.MobilePhone.HasValue == false)
						    {
							    isValid = false;
							    ValidationHelper.AddValidationErrorMessage(node.MobilePhone, ValidationMessagesTypeEnum.Required, @"Fix this node.MobilePhone");
						    }
					    }
					
					    #endregion
					
					    #region ValidateOnlyIfFilled
					    // A filled mobile number that RegexExpressions.PhoneNumber does not match
					    // gets a RegexMatchWithResource message.
					    if ( NodeValidationContext.ShouldValidateNodeRule(node.MobilePhone, "ValidateOnlyIfFilled") )
					    {
						    if (node.MobilePhone.HasValue &&
							    Regex.IsMatch(node.MobilePhone.Value ?? String.Empty, RegexExpressions.PhoneNumber) == false)
						    {
							    isValid = false;
							    ValidationHelper.AddValidationErrorMessage(node.MobilePhone, ValidationMessagesTypeEnum.RegexMatchWithResource, @"Fix this node.MobilePhone");
						    }
					    }
					
					    #endregion
                        
                    }
            #endregion
            #region FaxNumber
                    
                    // FaxNumber is gated here for its two format rules. Its required rule is in a
                    // second FaxNumber block further down, which calls ShouldValidateNode again.
                    if(NodeValidationContext.ShouldValidateNode(node.FaxNumber))
                    {
                        
                        #region ValidateOnlyIfFilled
					    // Both fax format rules test the same pattern. With both enabled, a
					    // filled, non-matching fax number gets two RegexMatchWithResource
					    // messages, one from each rule.
					    if ( NodeValidationContext.ShouldValidateNodeRule(node.FaxNumber, "ValidateOnlyIfFilled") )
					    {
						    if (node.FaxNumber.HasValue &&
							    Regex.IsMatch(node.FaxNumber.Value ?? String.Empty, RegexExpressions.PhoneNumber) == false)
						    {
							    isValid = false;
							    ValidationHelper.AddValidationErrorMessage(node.FaxNumber, ValidationMessagesTypeEnum.RegexMatchWithResource, @"Fix this node.FaxNumber");
						    }
					    }
					
					    #endregion
					
					    #region CompanyRegisterFaxNumber
					    // Identical condition to the rule above; only the rule name that enables
					    // it differs.
					    if ( NodeValidationContext.ShouldValidateNodeRule(node.FaxNumber, "CompanyRegisterFaxNumber") )
					    {
						    if (node.FaxNumber.HasValue &&
							    Regex.IsMatch(node.FaxNumber.Value ?? String.Empty, RegexExpressions.PhoneNumber) == false)
						    {
							    isValid = false;
							    ValidationHelper.AddValidationErrorMessage(node.FaxNumber, ValidationMessagesTypeEnum.RegexMatchWithResource, @"Fix this node.FaxNumber");
						    }
					    }
					
					    #endregion
                        
                    }
            #endregion
            #region CountryCode
                    
                    // From here on, each field has only a required rule and no format check, so
                    // any non-empty value passes.
                    if(NodeValidationContext.ShouldValidateNode(node.CountryCode))
                    {
                        
                        #region requiredCountryCode
					    if ( NodeValidationContext.ShouldValidateNodeRule(node.CountryCode, "requiredCountryCode") )
					    {
						    
						    if (node.CountryCode.HasValue == false)
						    {
							    isValid = false;
							    ValidationHelper.AddValidationErrorMessage(node.CountryCode, ValidationMessagesTypeEnum.Required, @"Fix this node.CountryCode");
						    }
					    }
					
					    #endregion
                        
                    }
            #endregion
            #region Province
                    
                    // Province is required-only. Whether it and State both apply is left to the
                    // context's rule selection.
                    if(NodeValidationContext.ShouldValidateNode(node.Province))
                    {
                        
                        #region requiredProvince
					    if ( NodeValidationContext.ShouldValidateNodeRule(node.Province, "requiredProvince") )
					    {
						    
						    if (node.Province.HasValue == false)
						    {
							    isValid = false;
							    ValidationHelper.AddValidationErrorMessage(node.Province, ValidationMessagesTypeEnum.Required, @"Fix this node.Province");
						    }
					    }
					
					    #endregion
                        
                    }
            #endregion
            #region StreetAddress
                    
                    // StreetAddress is required-only.
                    if(NodeValidationContext.ShouldValidateNode(node.StreetAddress))
                    {
                        
                        #region requiredStreetAddress
					    if ( NodeValidationContext.ShouldValidateNodeRule(node.StreetAddress, "requiredStreetAddress") )
					    {
						    
						    if (node.StreetAddress.HasValue == false)
						    {
							    isValid = false;
							    ValidationHelper.AddValidationErrorMessage(node.StreetAddress, ValidationMessagesTypeEnum.Required, @"Fix this node.StreetAddress");
						    }
					    }
					
					    #endregion
                        
                    }
            #endregion
            #region State
                    
                    // State is required-only.
                    if(NodeValidationContext.ShouldValidateNode(node.State))
                    {
                        
                        #region requiredState
					    if ( NodeValidationContext.ShouldValidateNodeRule(node.State, "requiredState") )
					    {
						    
						    if (node.State.HasValue == false)
						    {
							    isValid = false;
							    ValidationHelper.AddValidationErrorMessage(node.State, ValidationMessagesTypeEnum.Required, @"Fix this node.State");
						    }
					    }
					
					    #endregion
                        
                    }
            #endregion
            #region ZipCode
                    
                    // ZipCode is required-only. No format pattern is applied to the code.
                    if(NodeValidationContext.ShouldValidateNode(node.ZipCode))
                    {
                        
                        #region requiredZipCode
					    if ( NodeValidationContext.ShouldValidateNodeRule(node.ZipCode, "requiredZipCode") )
					    {
						    
						    if (node.ZipCode.HasValue == false)
						    {
							    isValid = false;
							    ValidationHelper.AddValidationErrorMessage(node.ZipCode, ValidationMessagesTypeEnum.Required, @"Fix this node.ZipCode");
						    }
					    }
					
					    #endregion
                        
                    }
            #endregion
            #region FaxNumber
                    
                    // This second FaxNumber block carries only the required rule. An empty fax
                    // therefore gets a Required message here, while the two format rules above
                    // skip it.
                    if(NodeValidationContext.ShouldValidateNode(node.FaxNumber))
                    {
                        
                        #region requiredFaxNumber
					    if ( NodeValidationContext.ShouldValidateNodeRule(node.FaxNumber, "requiredFaxNumber") )
					    {
						    
						    if (node.FaxNumber.HasValue == false)
						    {
							    isValid = false;
							    ValidationHelper.AddValidationErrorMessage(node.FaxNumber, ValidationMessagesTypeEnum.Required, @"Fix this node.FaxNumber");
						    }
					    }
					
					    #endregion
                        
                    }
            #endregion
            #region SelectedLocationCode
                    
                    // The location rule shares the field's own name, "SelectedLocationCode", as
                    // its rule key.
                    if(NodeValidationContext.ShouldValidateNode(node.SelectedLocationCode))
                    {
                        
                        #region SelectedLocationCode
					    if ( NodeValidationContext.ShouldValidateNodeRule(node.SelectedLocationCode, "SelectedLocationCode") )
					    {
						    
						    // Only emptiness is checked. Any filled location code passes.
						    if (node.SelectedLocationCode.HasValue == false)
						    {
							    isValid = false;
							    // Like the e-mail equality rule, this builds its message from a
							    // wrapper and a custom transform key instead of the plain verbatim
							    // text used by the other required rules.
							    IValueWrapper<string> wrapper = new StringValueWrapper("Location is mandatory.");
							    
                                var tempValues = new List<object>();
                                if(wrapper is StringFormatValueWrapper)
                                {
                                    ((StringFormatValueWrapper)wrapper).Values.ForEach(v => tempValues.Add(new { Id = string.Empty, Name = v.Value }));
                                }   
                                // The Required message type is used here, but with a
                                // location-specific transform key and the wrapper text.
                                ValidationHelper.AddValidationErrorMessage(node.SelectedLocationCode, ValidationMessagesTypeEnum.Required, wrapper.Value, wrapper.Value, customTransformName: "Community.Common.Contact.ValidationMessages.SelectedLocationCode.SelectedLocationCode", tempValues: tempValues);
						    }
					    }
					
					    #endregion
                        
                    }
            #endregion
        // The result is the AND of every rule that actually ran. A skipped rule counts as passing.
        return isValid;
    }
}
#endregion
   
#region ContactModel
        
/// <summary>
/// Abstract value-node base for a ContactModel. It only forwards construction to
/// MVCEntityModelValueNodeBase, which holds the value.
/// </summary>
[Serializable]
public abstract class ContactModelValueNodeGenerated : MVCEntityModelValueNodeBase<ContactModel>
{
    /// <summary>
    /// Does nothing beyond the base class's parameterless construction. No value is supplied here.
    /// </summary>
    public ContactModelValueNodeGenerated()
    {
    }
	
    /// <summary>
    /// Hands the given ContactModel straight to the base constructor, with no extra checks on it,
    /// null included.
    /// </summary>
    public ContactModelValueNodeGenerated(ContactModel value) : base(value)
    {
        
    }
}

[Serializable]
public abstract partial class  ContactModelCollectionGenerated : NodeBase<ContactModel>
{
}
        
#region ValueNodeCollection
[Serializable]
public abstract partial class ContactModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ContactModelValueNode, ContactModel>
{
}
#endregion
    #endregion
}
