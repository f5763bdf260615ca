/*
 * Validates an AdZoneModel by checking its Name, Width and Height nodes and reporting each failure
 * against the failing node through ValidationHelper. Each check is gated twice by
 * NodeValidationContext: first on whether the node is validated at all, then on whether the named
 * rule applies to it. Width and Height follow one pattern: a required check and, only when a value
 * is present, an upper bound of 32333 and a lower bound above zero. A failure does not stop the
 * later checks, so one call can report errors on several nodes.
 */
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.Translator.Services.Contracts.Entity;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.SearchModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Access;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    [System.Serializable()]
    public class AdZoneModelValidator : AlneDex.Mvc.Community.Advertising.Models.Generated.AdZoneModelValidatorGenerated
    {
        /// <summary>
        /// Returns false if any active rule failed. The flag is only ever cleared and never set
        /// back to true, so a later passing check cannot hide an earlier failure.
        /// </summary>
        protected override bool OnValidate(AdZoneModel node)
        {
            bool valid = true;
            if (NodeValidationContext.ShouldValidateNode(node.Name))
            {
                // Name has only a presence rule; no length or content check is made on it here.
                if (NodeValidationContext.ShouldValidateNodeRule(node.Name, "requiredName"))
                {
                    if (!node.Name.HasValue)
                    {
                        valid = false;
                        // Required failures carry fixed English text, unlike the bound failures
                        // below, which pass a TranslatorValueWrapper message.
                        ValidationHelper.AddValidationErrorMessage(node.Name, ValidationMessagesTypeEnum.Required, "Fix this node.Name");
                    }
                }
            }

            if (NodeValidationContext.ShouldValidateNode(node.Width))
            {
                // The bound rules sit in the else branch of this required rule. When requiredWidth
                // is not active, maxWidth and minWidth are skipped as well, even for a present
                // value.
                if (NodeValidationContext.ShouldValidateNodeRule(node.Width, "requiredWidth"))
                {
                    if (!node.Width.HasValue)
                    {
                        valid = false;
                        ValidationHelper.AddValidationErrorMessage(node.Width, ValidationMessagesTypeEnum.Required, "Fix this node.Width");
                    }
                    else
                    {
                        if (NodeValidationContext.ShouldValidateNodeRule(node.Width, "maxWidth"))
                        {
                            // The value is cast to int before the comparison. Example: 40000 fails
                            // with a Range error, 32333 itself passes, and 300 passes both bounds.
                            if ((int)node.Width.Value > 32333)
                            {
                                valid = false;
                                // The wrapper holds a screen code in the advertising scope, with
                                // the English sentence as DefaultValue; its Value is passed twice
                                // to the helper.
                                IValueWrapper<string> message = new TranslatorValueWrapper() { ScreenCode = "Community.Advertising.AdZone.ValidationMessages.Width.maxWidth", ScopeCode = SentenceTypeDataContract.ADVERTISING, DefaultValue = new StringValueWrapper("Width (pix) must be lower then 32333") };
                                ValidationHelper.AddValidationErrorMessage(node.Width, ValidationMessagesTypeEnum.Range, message.Value, message.Value);
                            }
                        }
                        if (NodeValidationContext.ShouldValidateNodeRule(node.Width, "minWidth"))
                        {
                            // Zero and negative widths fail with GreaterThenZero, and a width of 1
                            // passes. A value cannot be both above 32333 and at most 0, so at most
                            // one bound error is added per node.
                            if (node.Width.Value <= 0)
                            {
                                valid = false;
                                IValueWrapper<string> message = new TranslatorValueWrapper() { ScreenCode = "Community.Advertising.AdZone.ValidationMessages.Width.minWidth", ScopeCode = SentenceTypeDataContract.ADVERTISING, DefaultValue = new StringValueWrapper("Width (pix) must be greater then 0") };
                                ValidationHelper.AddValidationErrorMessage(node.Width, ValidationMessagesTypeEnum.GreaterThenZero, message.Value, message.Value);
                            }
                        }
                    }
                }
            }

            // Height repeats the Width checks with the same limits, its own rule names and its own
            // screen codes.
            if (NodeValidationContext.ShouldValidateNode(node.Height))
            {
                if (NodeValidationContext.ShouldValidateNodeRule(node.Height, "requiredHeight"))
                {
                    if (!node.Height.HasValue)
                    {
                        valid = false;
                        ValidationHelper.AddValidationErrorMessage(node.Height, ValidationMessagesTypeEnum.Required, "Fix this node.Height");
                    }
                    else
                    {
                        if (NodeValidationContext.ShouldValidateNodeRule(node.Height, "maxHeight"))
                        {
                            if ((int)node.Height.Value > 32333)
                            {
                                valid = false;
                                IValueWrapper<string> message = new TranslatorValueWrapper() { ScreenCode = "Community.Advertising.AdZone.ValidationMessages.Height.maxHeight", ScopeCode = SentenceTypeDataContract.ADVERTISING, DefaultValue = new StringValueWrapper("Height (pix) must be lower then 32333") };
                                ValidationHelper.AddValidationErrorMessage(node.Height, ValidationMessagesTypeEnum.Range, message.Value, message.Value);
                            }
                        }
                        if (NodeValidationContext.ShouldValidateNodeRule(node.Height, "minHeight"))
                        {
                            if (node.Height.Value <= 0)
                            {
                                valid = false;
                                IValueWrapper<string> message = new TranslatorValueWrapper() { ScreenCode = "Community.Advertising.AdZone.ValidationMessages.Height.minHeight", ScopeCode = SentenceTypeDataContract.ADVERTISING, DefaultValue = new StringValueWrapper("Height (pix) must be greater then 0") };
                                ValidationHelper.AddValidationErrorMessage(node.Height, ValidationMessagesTypeEnum.GreaterThenZero, message.Value, message.Value);
                            }
                        }
                    }
                }
            }

            // True only when no active rule failed; rules that NodeValidationContext skips never
            // make the result false.
            return valid;
        }
    }
}
