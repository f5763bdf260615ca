/*
 * Holds the base types for a holiday entity in the model tree: an empty abstract entity base, a
 * validator, a value-node wrapper and two collection bases, each abstract so a concrete subclass
 * in the Models namespace extends it. The only logic is the validator, which is called with a
 * HolidayModel node. It walks four required fields in a fixed order: PublicHolidayId, Name,
 * CountryCode, then Date. For each field the validation context can switch off the whole node or
 * just the named rule. A checked field with no value adds an error to that field's node and makes
 * the result false, but checking goes on, so every empty field gets its own message in one pass.
 */
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using Newtonsoft.Json;
    using System;
    using System.Web.Mvc;
    using System.Collections.Generic;

    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.DataContract;
    using Fenlalio.CommonLibrary.MvcLib.MvcExtensions.FormExtensions;
    using Fenlalio.CommonLibrary.MvcLib.LocalizationHelpers;
    using Fenlalio.Translator.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Conditions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
    using Fenlalio.CommonLibrary.Services.Common;
    using AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.Translator.Mvc.Models;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.Services.Community.Contracts;


    public abstract partial class HolidayModelGenerated : MVCEntityModelBase
    {
    }

    [Serializable]
    public abstract class HolidayModelValidatorGenerated : NodeValidator<HolidayModel>
    {
        /// <summary>
        /// Returns true only when no checked rule failed. For example, with Name and Date empty and
        /// all rules enabled, two messages are added and false is returned, while PublicHolidayId
        /// and CountryCode add nothing.
        /// </summary>
        protected override bool OnValidate(HolidayModel node)
        {
            // Starts true and is only ever set to false, so one failed rule fails the node and
            // later passing rules cannot reset it.
            bool valid = true;

            // Both checks must pass. ShouldValidateNode decides whether this field's node takes
            // part at all, and ShouldValidateNodeRule decides whether the rule key
            // requiredPublicHolidayId is active for it. If either is false, the field is skipped
            // and cannot fail.
            if ( NodeValidationContext.ShouldValidateNode(node.PublicHolidayId) && NodeValidationContext.ShouldValidateNodeRule(node.PublicHolidayId, "requiredPublicHolidayId") )
            {
                // HasValue is the only test, so any stored value satisfies the rule.
                if ( !node.PublicHolidayId.HasValue )
                {
                    valid = false;

                    // The English text is fixed here and is passed, twice, alongside a resource
                    // key in the call below.
                    IValueWrapper<string> wrappedValue = new StringValueWrapper("Public Holiday ID is required." );

                    // Format arguments are gathered only when the message wrapper is a
                    // StringFormatValueWrapper, each as an entry with an empty Key and the
                    // argument's text as Value; otherwise the list is passed empty.
                    List<object> tempValues = new List<object>();
                    if ( wrappedValue is StringFormatValueWrapper )
                    {
                        ((StringFormatValueWrapper)wrappedValue).Values.ForEach(
                            delegate (IValueWrapper<string> v)
                            {
                                tempValues.Add(new { Key = string.Empty, Value = v.Value });
                            }
                        );
                    }

                    // Attaches the error to the PublicHolidayId node itself rather than to the
                    // whole model. The key follows the pattern
                    // Community.Tendering.Holiday.ValidationMessages.<field>.<rule>, which all
                    // four rules use.
                    Fenlalio.CommonLibrary.MvcBase.Helpers
                                                .ValidationHelper.AddValidationErrorMessage(node.PublicHolidayId,
                                                                                                    Fenlalio.CommonLibrary.MvcBase.Helpers
                                                                                                          .ValidationMessagesTypeEnum.Error,
                                                                                                    wrappedValue.Value,
                                                                                                    wrappedValue.Value,
                                                                                                    null ,
                                                                                                    null ,
                                                                                                    "Community.Tendering.Holiday.ValidationMessages.PublicHolidayId.requiredPublicHolidayId",
                                                                                                    tempValues);
                }
            }

            // Same shape as the rule above, for Name with the rule key requiredName.
            if ( NodeValidationContext.ShouldValidateNode(node.Name) && NodeValidationContext.ShouldValidateNodeRule(node.Name, "requiredName") )
            {
                if ( !node.Name.HasValue )
                {
                    valid = false;

                    IValueWrapper<string> wrappedValue = new StringValueWrapper("Name of Holiday is required." );

                    List<object> tempValues = new List<object>();
                    if ( wrappedValue is StringFormatValueWrapper )
                    {
                        ((StringFormatValueWrapper)wrappedValue).Values.ForEach(
                            delegate (IValueWrapper<string> v)
                            {
                                tempValues.Add(new { Key = string.Empty, Value = v.Value });
                            }
                        );
                    }

                    Fenlalio.CommonLibrary.MvcBase.Helpers
                                                .ValidationHelper.AddValidationErrorMessage(node.Name,
                                                                                                    Fenlalio.CommonLibrary.MvcBase.Helpers
                                                                                                          .ValidationMessagesTypeEnum.Error,
                                                                                                    wrappedValue.Value,
                                                                                                    wrappedValue.Value,
                                                                                                    null ,
                                                                                                    null ,
                                                                                                    "Community.Tendering.Holiday.ValidationMessages.Name.requiredName",
                                                                                                    tempValues);
                }
            }

            // The rule key here is requiredCountry, not requiredCountryCode, so code that enables
            // or skips this rule by name must use that exact string. The message key still uses
            // CountryCode as its field segment.
            if ( NodeValidationContext.ShouldValidateNode(node.CountryCode) && NodeValidationContext.ShouldValidateNodeRule(node.CountryCode, "requiredCountry") )
            {
                if ( !node.CountryCode.HasValue )
                {
                    valid = false;

                    IValueWrapper<string> wrappedValue = new StringValueWrapper("Country is required." );

                    List<object> tempValues = new List<object>();
                    if ( wrappedValue is StringFormatValueWrapper )
                    {
                        ((StringFormatValueWrapper)wrappedValue).Values.ForEach(
                            delegate (IValueWrapper<string> v)
                            {
                                tempValues.Add(new { Key = string.Empty, Value = v.Value });
                            }
                        );
                    }

                    Fenlalio.CommonLibrary.MvcBase.Helpers
                                                .ValidationHelper.AddValidationErrorMessage(node.CountryCode,
                                                                                                    Fenlalio.CommonLibrary.MvcBase.Helpers
                                                                                                          .ValidationMessagesTypeEnum.Error,
                                                                                                    wrappedValue.Value,
                                                                                                    wrappedValue.Value,
                                                                                                    null ,
                                                                                                    null ,
                                                                                                    "Community.Tendering.Holiday.ValidationMessages.CountryCode.requiredCountry",
                                                                                                    tempValues);
                }
            }

            // Date is checked last, and a failure is reported the same way under the rule key
            // requiredDate.
            if ( NodeValidationContext.ShouldValidateNode(node.Date) && NodeValidationContext.ShouldValidateNodeRule(node.Date, "requiredDate") )
            {
                if ( !node.Date.HasValue )
                {
                    valid = false;

                    IValueWrapper<string> wrappedValue = new StringValueWrapper("Date of Holiday is required." );

                    List<object> tempValues = new List<object>();
                    if ( wrappedValue is StringFormatValueWrapper )
                    {
                        ((StringFormatValueWrapper)wrappedValue).Values.ForEach(
                            delegate (IValueWrapper<string> v)
                            {
                                tempValues.Add(new { Key = string.Empty, Value = v.Value });
                            }
                        );
                    }

                    Fenlalio.CommonLibrary.MvcBase.Helpers
                                                .ValidationHelper.AddValidationErrorMessage(node.Date,
                                                                                                    Fenlalio.CommonLibrary.MvcBase.Helpers
                                                                                                          .ValidationMessagesTypeEnum.Error,
                                                                                                    wrappedValue.Value,
                                                                                                    wrappedValue.Value,
                                                                                                    null ,
                                                                                                    null ,
                                                                                                    "Community.Tendering.Holiday.ValidationMessages.Date.requiredDate",
                                                                                                    tempValues);
                }
            }

            return valid;
        }
    }

    /// <summary>
    /// Lets a HolidayModel sit in the tree as a value node. Both constructors pass straight to the
    /// base, and the second seeds the node with an existing model.
    /// </summary>
    [Serializable]
    public abstract class HolidayModelValueNodeGenerated : MVCEntityModelValueNodeBase<HolidayModel>
    {
        public HolidayModelValueNodeGenerated() : base()
        {
        }

        public HolidayModelValueNodeGenerated(HolidayModel value) : base(value)
        {
        }
    }

    /// <summary>
    /// Abstract base for a node over HolidayModel items; it adds nothing to NodeBase.
    /// </summary>
    [Serializable]
    public abstract class HolidayModelCollectionGenerated : NodeBase<HolidayModel>
    {
    }

    /// <summary>
    /// Abstract base for a collection node whose items are HolidayModelValueNode wrappers over
    /// HolidayModel.
    /// </summary>
    [Serializable]
    public abstract class HolidayModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<HolidayModelValueNode,HolidayModel>
    {
    }
}
