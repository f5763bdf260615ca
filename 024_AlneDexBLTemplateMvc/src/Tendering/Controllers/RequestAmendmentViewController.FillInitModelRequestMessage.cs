/*
 * Customizes the request amendment view controller: it adjusts the init request message according
 * to the view's init action, and builds or reworks the span elements that show each amendment
 * change row. Each row method receives the parent element, the amendment detail node and the row
 * index, and the row index keeps element ids unique across the repeater. Date values are parsed
 * from invariant-culture strings as UTC and then formatted for the current MVC culture and the
 * user's time zone. Several overrides first let the base class build the span, then replace its
 * text, mutate the item or add attributes.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.Translator.Services.Contracts.Core;
    using Fenlalio.CommonLibrary.Services;
    public partial class RequestAmendmentViewController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.RequestAmendmentViewControllerGenerated
    {
        /// <summary>
        /// The base fills the message first. An undefined action then forces community fetch off,
        /// the community view action points the request at a specific document with community fetch
        /// on, and any other action keeps what the base set.
        /// </summary>
        protected override void FillInitModelRequestMessage(InitRequestAmendmentViewModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);
            if (this.Model.InitAction == RequestAmendmentViewInitActionEnum.Undefined)
            {
                // Set explicitly before the early return, so an undefined action never asks for a
                // community fetch, whatever the base wrote.
                req.CommunityFetch = false;
                return;
            }
            if (this.Model.InitAction == RequestAmendmentViewInitActionEnum.CommunityView)
            {
                // The identifier comes from controller state, so it must be set before init runs
                // in community view mode.
                req.DocUniqueIdentifier = this.CommunityViewDocUniqueIdentifier;
                req.CommunityFetch = true;
            }
        }
        /// <summary>
        /// Translates the question type before delegating, so the span the base builds shows the
        /// translated text instead of the raw value.
        /// </summary>
        public override MVCViewSpan InitializeAddedANewQuestionOfType0WithCoGenElement(
                                                                    MVCViewElement parent, 
                                                                    RequestAmendmentDetailModelValueNode item,
                                                                    int rowIdxRepeaterChanges)
        {
            // The key is built from the question type node's string form, so a type value T yields
            // "Marketplace.TenderingSupport.BusinessItemPimType.T".
            string key = string.Format("Marketplace.TenderingSupport.BusinessItemPimType.{0}", item.Value.QuestionType);
            // This overwrites the value stored in the model item itself, so anything that reads
            // this node afterwards sees the translated sentence rather than the original type
            // value.
            item.Value.QuestionType.Value = TranslatorManager.GetSentenceValue(key, SentenceTypeDataContract.SentenceValue);

            MVCViewSpan result = base.InitializeAddedANewQuestionOfType0WithCoGenElement(parent, item, rowIdxRepeaterChanges);
            return result;
        }

        /// <summary>
        /// Builds the span from scratch instead of calling the base. Help and title share one
        /// screen code under their own scopes. The text is a one-placeholder literal whose {0} is
        /// filled with the translated accepted-bids-format value.
        /// </summary>
        public override MVCViewSpan InitializeTheRequestsFieldAcceptedBidsFoGenElement(
                                                                    MVCViewElement parent, 
                                                                    RequestAmendmentDetailModelValueNode item,
                                                                    int rowIdxRepeaterChanges)
        {
            // The id carries the row index, so row 3 gets "spnTheRequestsFieldAcceptedBidsFoGen_3"
            // and repeated rows do not collide.
            MVCViewSpan result = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("spnTheRequestsFieldAcceptedBidsFoGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = new TranslatorValueWrapper()
                {
                    ScreenCode = "BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsFieldAcceptedBidsFoGen@",
                    ScopeCode = SentenceTypeDataContract.SentenceHelp,
                },
                Title = new TranslatorValueWrapper()
                {
                    ScreenCode = "BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsFieldAcceptedBidsFoGen@",
                    ScopeCode = SentenceTypeDataContract.SentenceTitle,
                },
                Text = new StringFormatValueWrapper()
                { 
                    FormatString = new TranslatorValueWrapper()
                    {
                        ScreenCode = "BusinessLine.Tendering.RequestAmendmentView.spnTheRequestsFieldAcceptedBidsFoGen@",
                        ScopeCode = SentenceTypeDataContract.SentenceLiteral,
                        DefaultValue = new StringValueWrapper("The request's field Accepted Bids Format was changed to {0}")
                    },
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                    {
                        new TranslatorValueWrapper
                        {
                            // The new value is converted to string and appended to the enum screen
                            // code, so a new value V is looked up under
                            // "CommonLibrary.Common.AcceptedBidsFormat.V". If no translation
                            // exists, the raw new value is shown.
                            ScreenCode = "CommonLibrary.Common.AcceptedBidsFormat." + (string)item.Value.NewValue,
                            ScopeCode = SentenceTypeDataContract.SentenceValue,
                            DefaultValue = item.Value.NewValue
                        }
                    })
                }
            };
            
            return result;
        }
     
        /// <summary>
        /// All three texts use the same three-placeholder literal: {0} is the auxiliary text naming
        /// the changed field, {1} the old date and {2} the new date. Help and title use the
        /// no-style date formatter, while the visible text uses the styled one.
        /// </summary>
        public override MVCViewSpan InitializeChangedScheduleDateElement(
                                                                        MVCViewElement parent, 
                                                                        RequestAmendmentDetailModelValueNode item,
                                                                        int rowIdxRepeaterChanges)
        {
             MVCViewSpan result = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("spnChangedScheduleDate_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = new StringFormatValueWrapper()
                { 
                    FormatString = new TranslatorValueWrapper()
                    {
                        ScreenCode = "BusinessLine.Tendering.RequestAmendmentView.spnChangedScheduleDate@",
                        ScopeCode = SentenceTypeDataContract.SentenceLiteral,
                        DefaultValue = new StringValueWrapper("The request's {0} was changed from '{1}' to '{2}'")
                    },
                    Values =  new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                     item.Value.AuxiliaryText,  
                     this.FormatToHowLongDateTimePatternNoStyle(item.Value.OldValue),           
                     this.FormatToHowLongDateTimePatternNoStyle(item.Value.NewValue) })
                },
                Title = new StringFormatValueWrapper()
                { 
                    FormatString = new TranslatorValueWrapper()
                    {
                        ScreenCode = "BusinessLine.Tendering.RequestAmendmentView.spnChangedScheduleDate@",
                        ScopeCode = SentenceTypeDataContract.SentenceLiteral,
                        DefaultValue = new StringValueWrapper("The request's {0} was changed from '{1}' to '{2}'")
                    },
                    Values =  new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                     item.Value.AuxiliaryText,  
                     this.FormatToHowLongDateTimePatternNoStyle(item.Value.OldValue),           
                     this.FormatToHowLongDateTimePatternNoStyle(item.Value.NewValue) })
                },
                Text = new StringFormatValueWrapper()
                { 
                    FormatString = new TranslatorValueWrapper()
                    {
                        ScreenCode = "BusinessLine.Tendering.RequestAmendmentView.spnChangedScheduleDate@",
                        ScopeCode = SentenceTypeDataContract.SentenceLiteral,
                        DefaultValue = new StringValueWrapper("The request's {0} was changed from '{1}' to '{2}'")
                    },
                    Values =  new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                     item.Value.AuxiliaryText,  
                     this.FormatToHowLongDateTimePattern(item.Value.OldValue),           
                     this.FormatToHowLongDateTimePattern(item.Value.NewValue) })
                }
            };
            
            return result;
        }

        /// <summary>
        /// Returns an empty string wrapper when the node has no value or cannot be parsed. An input
        /// without an offset is taken as UTC, and an input with an offset is shifted to UTC, so a
        /// "+02:00" time moves two hours back before formatting.
        /// </summary>
        protected override StringValueWrapper FormatToHowLongDateTimePattern(StringValueNode dateTimeValue)
        {
            DateTime parsedDate;
            // Starts as empty rather than null, so format placeholders for a missing date render
            // as empty quotes instead of failing.
            StringValueWrapper swrapper = new StringValueWrapper(string.Empty);
                
            // HasValue short-circuits the parse, so an absent node never reaches TryParse.
            if (dateTimeValue.HasValue && DateTime.TryParse(
                dateTimeValue.Value, 
                CommonCultureHelper.Invariant, 
                System.Globalization.DateTimeStyles.AdjustToUniversal 
                    | System.Globalization.DateTimeStyles.AssumeUniversal,
                out parsedDate))
            {
                // Marks the parsed value as UTC before it is handed to the formatting service,
                // which converts it using the user's time zone code.
                parsedDate = DateTime.SpecifyKind(
                    parsedDate,
                    DateTimeKind.Utc);

                // Formats with the current MVC culture name and the time zone code of the current
                // user context.
                swrapper.Value = DataFormatServiceBase.Instance.FormatToLongUTCDateTimePattern(
                    parsedDate,
                    MvcCultureHelper.Current.Name,
                    this.CurrentUserContext.UserTimeZoneCode);
            }
            return swrapper;
        }

        /// <summary>
        /// Same parsing and fallback as the styled variant; only the formatting service method
        /// differs. Keep the two parse steps in step when changing either.
        /// </summary>
        protected StringValueWrapper FormatToHowLongDateTimePatternNoStyle(StringValueNode dateTimeValue)
        {
            DateTime parsedDate;
            StringValueWrapper swrapper = new StringValueWrapper(string.Empty);
                
            if (dateTimeValue.HasValue && DateTime.TryParse(
                dateTimeValue.Value, 
                CommonCultureHelper.Invariant, 
                System.Globalization.DateTimeStyles.AdjustToUniversal 
                    | System.Globalization.DateTimeStyles.AssumeUniversal,
                out parsedDate))
            {
                parsedDate = DateTime.SpecifyKind(
                    parsedDate,
                    DateTimeKind.Utc);

                swrapper.Value = DataFormatServiceBase.Instance.FormatToLongUTCDateTimePatternNoStyle(
                    parsedDate,
                    MvcCultureHelper.Current.Name,
                    this.CurrentUserContext.UserTimeZoneCode);
            }
            return swrapper;
        }

        /// <summary>
        /// Keeps the base span and, only when its text is a format wrapper, attaches the data the
        /// page needs to translate the new enum value. Any other text type returns the span
        /// untouched.
        /// </summary>
        public override MVCViewSpan InitializeTheDocument0WhenWillSampleSubmissionBeRequiredGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item,
            int rowIdxRepeaterChanges)
        {
            MVCViewSpan result = base.InitializeTheDocument0WhenWillSampleSubmissionBeRequiredGenElement(parent, item, rowIdxRepeaterChanges);
            StringFormatValueWrapper swFormatted = result.Text as StringFormatValueWrapper;
            if (swFormatted != null)
            {
                // Registers the enum's screen code prefix with the included screen codes once,
                // since AddIfNew skips a prefix already present.
                this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.WhenWillSampleSubmissionBeRequiredEnum");
                // Builds a one-element list of anonymous objects, each carrying a screen code plus
                // a member named NewValue from the projection, e.g. screen code
                // "CommonLibrary.Common.WhenWillSampleSubmissionBeRequiredEnum.V" for new value V.
                var itemsToTranslate = new System.Collections.Generic.List<object>() {
                         new {ScreenCode = "CommonLibrary.Common.WhenWillSampleSubmissionBeRequiredEnum." + (string)item.Value.NewValue, item.Value.NewValue}   };
                // The list is serialized as JSON into the span's data-sentencevalues attribute.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(itemsToTranslate);    
            }
            return result;
        }

        /// <summary>
        /// Keeps the base span but replaces its text with a translated message built from the
        /// formatted financial values. The message variant is chosen by whether a new value was
        /// produced.
        /// </summary>
        public override MVCViewSpan InitializeFinancialSettingsGenElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item,
            int rowIdxRepeaterChanges)
        {
            MVCViewSpan result = base.InitializeFinancialSettingsGenElement(parent, item, rowIdxRepeaterChanges);
            // Both strings are overwritten by the out parameters below; the initial empty values
            // only satisfy definite assignment.
            string oldValueProp = string.Empty;
            string newValueProp = string.Empty;
            // Note the argument order: the new value comes before the old one.
            this.FormatFinancialSettingsValues(item, out newValueProp, out oldValueProp);

            // Get amendment field
            string fieldTypeTranslatedValue = TranslatorManager.GetSentenceValue(
                string.Format("Marketplace.Tendering.RequestAmendmentDetailFieldType.{0}", item.Value.TargetFieldName.Value.Value),
                SentenceTypeDataContract.SentenceValue,
                item.Value.TargetFieldName.Value.Value.ToString());

            // A non-empty new value selects the changes message; otherwise the "first" message is
            // used.
            if (!string.IsNullOrEmpty(newValueProp))
            {
                // Placeholders map as {0} translated field type, {1} new value, {2} old value,
                // with the message's default text used when no translation exists.
                result.Text = new StringValueWrapper(
                    string.Format(
                        TranslatorManager.GetSentenceValue(
                            TenderingMessages.FinancialSettingsAmendmentChanges.ScreenCode,
                            SentenceTypeDataContract.SentenceMessage,
                            TenderingMessages.FinancialSettingsAmendmentChanges.DefaultValue.Value),
                        fieldTypeTranslatedValue,
                        newValueProp,
                        oldValueProp));
            }
            else
            {
                // This message takes only two arguments: {0} translated field type and {1} the old
                // value string.
                result.Text = new StringValueWrapper(
                    string.Format(
                        TranslatorManager.GetSentenceValue(
                            TenderingMessages.FinancialSettingsAmendmentChangesFirst.ScreenCode,
                            SentenceTypeDataContract.SentenceMessage,
                            TenderingMessages.FinancialSettingsAmendmentChangesFirst.DefaultValue.Value),
                        fieldTypeTranslatedValue,
                        oldValueProp));
            }

            // Only the text is replaced, so the id, parent and other properties set by the base
            // stay as they were.
            return result;
        }
    }
}
