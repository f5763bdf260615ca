/*
 * Checks that a partner company model has a partner name, a partner type and a partner
 * identification number, and records a MissingRequired error against each of these fields that has
 * no value. Each check runs only when the validation context allows both the field's node and its
 * named rule, so a caller can switch single checks off. The three checks are independent and none
 * returns early, so one pass collects every missing-field error. The method reports false if any
 * check recorded an error, and true otherwise, including when all three were skipped.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Mvc.Community.Companies.Models;
using PartnerCompanyModel = AlneDex.Mvc.Community.Companies.Models.PartnerCompanyModel;
using PartnerCompanyModelCollection = AlneDex.Mvc.Community.Companies.Models.PartnerCompanyModelCollection;
using PartnerCompanyModelValueNode = AlneDex.Mvc.Community.Companies.Models.PartnerCompanyModelValueNode;
using PartnerCompanyModelValueNodeCollection = AlneDex.Mvc.Community.Companies.Models.PartnerCompanyModelValueNodeCollection;
using PartnerCompanyModelValueNodeCollectionValueNode = AlneDex.Mvc.Community.Companies.Models.PartnerCompanyModelValueNodeCollectionValueNode;
using PartnerCompanyModelValidator = AlneDex.Mvc.Community.Companies.Models.PartnerCompanyModelValidator;
using PartnerTypeEnumValueNode = AlneDex.Mvc.Community.Companies.Models.PartnerTypeEnumValueNode;
using PartnerTypeEnumValueNodeCollection = AlneDex.Mvc.Community.Companies.Models.PartnerTypeEnumValueNodeCollection;
using PaymentConditionValueNode = AlneDex.Mvc.Community.Companies.Models.PaymentConditionValueNode;
using PaymentConditionValueNodeCollection = AlneDex.Mvc.Community.Companies.Models.PaymentConditionValueNodeCollection;
using PaymentFrequencyValueNode = AlneDex.Mvc.Community.Companies.Models.PaymentFrequencyValueNode;
using PaymentFrequencyValueNodeCollection = AlneDex.Mvc.Community.Companies.Models.PaymentFrequencyValueNodeCollection;
using PaymentMethodValueNode = AlneDex.Mvc.Community.Companies.Models.PaymentMethodValueNode;
using PaymentMethodValueNodeCollection = AlneDex.Mvc.Community.Companies.Models.PaymentMethodValueNodeCollection;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// Abstract base that holds the required-field rules; the concrete PartnerCompanyModelValidator
    /// adds nothing to them.
    /// </summary>
    [Serializable]
    //$CodeCoverageIgnoreStart
    public abstract class PartnerCompanyModelValidatorGenerated : NodeValidator<PartnerCompanyModel>
    {
        /// <summary>
        /// Called with the whole model and inspects its three value nodes in a fixed order: name,
        /// then type, then identification number.
        /// </summary>
        protected override bool OnValidate(PartnerCompanyModel node)
        {
            // Starts true and is only ever set to false, so a skipped or passing check leaves the
            // result unchanged.
            bool isValid = true;

            #region PartnerName

            // The rule name passed to the context is the field name itself, so switching a rule
            // off means using exactly "PartnerName".
            if (NodeValidationContext.ShouldValidateNode(node.PartnerName) && NodeValidationContext.ShouldValidateNodeRule(node.PartnerName, "PartnerName"))
            {
                // HasValue is false for a node with no value, and in that case an error is
                // recorded.
                if (!node.PartnerName.HasValue)
                {
                    isValid = false;
                    Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> message = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name is mandatory.");
                    // Holds the format arguments of the message; it stays empty unless the message
                    // is a format wrapper.
                    var tempValues = new List<object>();
                    if (message is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                    {
                        ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)message).Values.ForEach(v => tempValues.Add(new { Name = "", Value = v.Value }));
                    }
                    // The same message text goes in both text arguments, and the resource key
                    // follows
                    // Community.Companies.PartnerCompany.ValidationMessages.<Field>.<Rule>, so
                    // renaming a field means changing its key as well.
                    Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.PartnerName, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.MissingRequired, message.Value, message.Value, null, null, "Community.Companies.PartnerCompany.ValidationMessages.PartnerName.PartnerName", tempValues);
                }
            }
            #endregion

            #region PartnerType

            // Same pattern as the name check, keyed on "PartnerType".
            if (NodeValidationContext.ShouldValidateNode(node.PartnerType) && NodeValidationContext.ShouldValidateNodeRule(node.PartnerType, "PartnerType"))
            {
                if (!node.PartnerType.HasValue)
                {
                    // Marks the model invalid but lets the identification number check still run.
                    isValid = false;
                    Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> message = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Partner Type is mandatory.");
                    var tempValues = new List<object>();
                    if (message is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                    {
                        ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)message).Values.ForEach(v => tempValues.Add(new { Name = "", Value = v.Value }));
                    }
                    Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.PartnerType, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.MissingRequired, message.Value, message.Value, null, null, "Community.Companies.PartnerCompany.ValidationMessages.PartnerType.PartnerType", tempValues);
                }
            }
            #endregion

            #region PartnerIdentificationNumber

            // Same pattern again, keyed on "PartnerIdentificationNumber".
            if (NodeValidationContext.ShouldValidateNode(node.PartnerIdentificationNumber) && NodeValidationContext.ShouldValidateNodeRule(node.PartnerIdentificationNumber, "PartnerIdentificationNumber"))
            {
                if (!node.PartnerIdentificationNumber.HasValue)
                {
                    isValid = false;
                    Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> message = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Partner Identification Number is mandatory.");
                    var tempValues = new List<object>();
                    if (message is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                    {
                        ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)message).Values.ForEach(v => tempValues.Add(new { Name = "", Value = v.Value }));
                    }
                    Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.PartnerIdentificationNumber, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.MissingRequired, message.Value, message.Value, null, null, "Community.Companies.PartnerCompany.ValidationMessages.PartnerIdentificationNumber.PartnerIdentificationNumber", tempValues);
                }
            }
            #endregion

            // False when at least one of the three fields was checked and found empty.
            return isValid;
        }
    }
    
    //$CodeCoverageIgnoreEnd
}
