/*
 * Builds, on first call, the view elements for a request description literal and a timezone block:
 * a container div holding a text row of bracketed "Timezone" spans, a spacer, a value span and a
 * read-only textbox showing the time zone description. Each initializer checks its backing field
 * for null, creates the element with Controller set to this controller and ParentElement read from
 * the parent's field, and registers it once through AddViewElementInstance under a fixed key.
 * Container initializers create a fresh ChildElements collection, call each child's initializer
 * and add the resulting field, so a parent field must be assigned before its children are built.
 * Text elements whose Text is a StringFormatValueWrapper also get a data-sentencevalues attribute
 * holding their format values as JSON.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common;
using DTO = Fenlalio.CommonLibrary.Services.Contracts.DataTransferObjects;
using Fenlalio.CommonLibrary.Services.Contracts.DataTransferObjects;

using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.DataSheetManager;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.DataSheetManager.Elements;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ReferenceData.Mvc.Client.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerWorkAreaModel>
    {
        /// <summary>
        /// Initializes RequestDescriptionLiteral view element.
        /// </summary>
        public virtual void InitializeRequestDescriptionLiteralElement()
        {
            // Because of this guard a repeated call changes nothing, and DecodeHtmlDescription is
            // applied to Model.Description only on the first call.
            if (_litRequestDescriptionLiteral == null)
            {
                // ParentElement takes whatever _divRequestDescription holds right now, so the
                // description container has to be initialized before this literal for the parent
                // link to be set.
                _litRequestDescriptionLiteral = new MVCViewLiteral()
                {
                    Controller = this,
                    Id = "litRequestDescriptionLiteral",
                    ParentElement = _divRequestDescription,
                    Text = DecodeHtmlDescription(Model.Description)
                    
                };
            // Only a StringFormatValueWrapper text carries separate values; each becomes an entry
            // with an empty key and its value, or an empty string when it has none, so values "A"
            // and an empty one give two entries, the second with value "".
            if (_litRequestDescriptionLiteral.Text is StringFormatValueWrapper)
                {
                    var sentencesValues = new List<object>();
                    var wrappers = (_litRequestDescriptionLiteral.Text as StringFormatValueWrapper);
                    foreach (var item in wrappers.Values)
                        sentencesValues.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    // The entry list is stored under the data-sentencevalues attribute in the form
                    // JsonHelper.SerializeToHtmlAttribute produces.
                    _litRequestDescriptionLiteral.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencesValues);
                }
        // Registration sits inside the null check, so the literal is added under
        // "RequestDescriptionLiteral" once per controller instance, not on every call.
        AddViewElementInstance("RequestDescriptionLiteral", _litRequestDescriptionLiteral);
        }
        }

        /// <summary>
        /// Initializes RequestTimezoneContainer view element.
        /// </summary>
        public virtual void InitializeRequestTimezoneContainerElement()
        {
            if (_divRequestTimezoneContainer == null)
            {
                // Visibility is a lambda over Model.TimeZoneCode.HasValue rather than a fixed
                // bool, so the whole block, dates included, hangs on the model having a time zone
                // code.
                _divRequestTimezoneContainer = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divRequestTimezoneContainer",
                    CssClass = "DossierMainInfoDetailBoxDescription DossierMainInfoDetailBoxMarginTopBottom",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.TimeZoneCode.HasValue),
                    ParentElement = _divRequestMainInfoContainer
                };
                // The collection is created after the container field is assigned, and every child
                // initializer reads _divRequestTimezoneContainer as its ParentElement; building a
                // child earlier would leave that parent null.
                _divRequestTimezoneContainer.ChildElements = new MVCViewElementCollection();
            // If a child was already built by an earlier call, its initializer does nothing and
            // the existing instance is added here with the ParentElement it got at that time.
            InitializeTimezoneTextContainerElement();
                _divRequestTimezoneContainer.ChildElements.Add(_divTimezoneTextContainer);
                // The three date groups follow the timezone text row in the collection, in the
                // order of these Add calls.
                InitializeRequestRepliesAndPublishDatesElement();
                _divRequestTimezoneContainer.ChildElements.Add(_divRequestRepliesAndPublishDates);
                InitializeRequestClarificationAndOppeningDatesElement();
                _divRequestTimezoneContainer.ChildElements.Add(_divRequestClarificationAndOppeningDates);
                InitializeRequestClarificationErrorsAndOmissionsElement();
                _divRequestTimezoneContainer.ChildElements.Add(_divRequestClarificationErrorsAndOmissions);
                // Registered only on first creation, after all children are attached.
                AddViewElementInstance("RequestTimezoneContainer", _divRequestTimezoneContainer);
            }
        }

        /// <summary>
        /// Initializes TimezoneTextContainer view element.
        /// </summary>
        public virtual void InitializeTimezoneTextContainerElement()
        {
            if (_divTimezoneTextContainer == null)
            {
                // ParentElement comes from _divRequestTimezoneContainer, so calling this
                // initializer directly before the container's leaves the row without a parent.
                _divTimezoneTextContainer = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divTimezoneTextContainer",
                    CssClass = "DossierMainInfoTimeZone",
                    ParentElement = _divRequestTimezoneContainer
                };
                // Children go in as "(", "Timezone ", the spacer, the value span, the read-only
                // textbox and ")", giving the sequence "(Timezone " plus gap, zone, ")".
                _divTimezoneTextContainer.ChildElements = new MVCViewElementCollection();
            InitializeTimezoneOpenBracketElement();
                _divTimezoneTextContainer.ChildElements.Add(_spnTimezoneOpenBracket);
                InitializeTimezoneLabelElement();
                _divTimezoneTextContainer.ChildElements.Add(_spnTimezoneLabel);
                InitializeTimezoneTextContainerSpacer4Element();
                _divTimezoneTextContainer.ChildElements.Add(_divTimezoneTextContainerLitSpacer4);
                InitializeTimezoneValueElement();
                _divTimezoneTextContainer.ChildElements.Add(_spnTimezoneValue);
                InitializeDossierTimeZoneElement();
                _divTimezoneTextContainer.ChildElements.Add(_txtDossierTimeZone);
                InitializeTimezoneCloseBracketElement();
                _divTimezoneTextContainer.ChildElements.Add(_spnTimezoneCloseBracket);
                AddViewElementInstance("TimezoneTextContainer", _divTimezoneTextContainer);
            }
        }

        /// <summary>
        /// Initializes TimezoneOpenBracket view element.
        /// </summary>
        public virtual void InitializeTimezoneOpenBracketElement()
        {
            if (_spnTimezoneOpenBracket == null)
            {
            // One wrapper instance serves as help text, title and visible text, so all three show
            // the open bracket.
            var helpTextValue = new StringValueWrapper("(");
                var titleValue = helpTextValue;
                var textValue = helpTextValue;
                _spnTimezoneOpenBracket = new MVCViewSpan(modelPath: "BusinessLine.Tendering.BuyerWorkArea.spnTimezoneOpenBracket")
                {
                    Controller = this,
                    Id = "spnTimezoneOpenBracket",
                    ParentElement = _divTimezoneTextContainer,
                    HelpText = helpTextValue,
                    Title = titleValue,
                    Text = textValue
                };
                // Same conversion of format values to the data-sentencevalues attribute as for the
                // description literal; it runs only for a StringFormatValueWrapper text.
                if (_spnTimezoneOpenBracket.Text is StringFormatValueWrapper)
                {
                    var sentencesValues = new List<object>();
                    var wrappers = (_spnTimezoneOpenBracket.Text as StringFormatValueWrapper);
                    foreach (var item in wrappers.Values)
                        sentencesValues.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    _spnTimezoneOpenBracket.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencesValues);
                }
        // Registered under "TimezoneOpenBracket" only when the span is first created.
        AddViewElementInstance("TimezoneOpenBracket", _spnTimezoneOpenBracket);
        }
        }

        /// <summary>
        /// Initializes TimezoneLabel view element.
        /// </summary>
        public virtual void InitializeTimezoneLabelElement()
        {
            if (_spnTimezoneLabel == null)
            {
            // The label text keeps a trailing space, and the spacer literal after it adds a
            // further gap before the value.
            var helpTextValue = new StringValueWrapper("Timezone ");
                var titleValue = helpTextValue;
                var textValue = helpTextValue;
                // As with the brackets, one wrapper is shared by help text, title and text.
                _spnTimezoneLabel = new MVCViewSpan(modelPath: "BusinessLine.Tendering.BuyerWorkArea.spnTimezoneLabel")
                {
                    Controller = this,
                    Id = "spnTimezoneLabel",
                    ParentElement = _divTimezoneTextContainer,
                    HelpText = helpTextValue,
                    Title = titleValue,
                    Text = textValue
                };
                if (_spnTimezoneLabel.Text is StringFormatValueWrapper)
                {
                    var sentencesValues = new List<object>();
                    var wrappers = (_spnTimezoneLabel.Text as StringFormatValueWrapper);
                    foreach (var item in wrappers.Values)
                        sentencesValues.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    _spnTimezoneLabel.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencesValues);
                }
        AddViewElementInstance("TimezoneLabel", _spnTimezoneLabel);
        }
        }

        /// <summary>
        /// Initializes TimezoneTextContainerSpacer4 view element.
        /// </summary>
        public virtual void InitializeTimezoneTextContainerSpacer4Element()
        {
            if (_divTimezoneTextContainerLitSpacer4 == null)
            {
                // "&nbsp;" is the HTML non-breaking space entity, so the gap between label and
                // value is not collapsed like ordinary whitespace.
                _divTimezoneTextContainerLitSpacer4 = new MVCViewLiteral()
                {
                    Controller = this,
                    Id = "divTimezoneTextContainer_litSpacer4",
                    ParentElement = _divTimezoneTextContainer,
                    Text = new StringValueWrapper("&nbsp;")
                    
                };
            // Runs only when Text is a StringFormatValueWrapper.
            if (_divTimezoneTextContainerLitSpacer4.Text is StringFormatValueWrapper)
                {
                    var sentencesValues = new List<object>();
                    var wrappers = (_divTimezoneTextContainerLitSpacer4.Text as StringFormatValueWrapper);
                    foreach (var item in wrappers.Values)
                        sentencesValues.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    _divTimezoneTextContainerLitSpacer4.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencesValues);
                }
        AddViewElementInstance("TimezoneTextContainerSpacer4", _divTimezoneTextContainerLitSpacer4);
        }
        }

        /// <summary>
        /// Initializes TimezoneValue view element.
        /// </summary>
        public virtual void InitializeTimezoneValueElement()
        {
            if (_spnTimezoneValue == null)
            {
                // No modelPath, Text, HelpText or Title is given, so the span's text is whatever
                // MVCViewSpan starts with, and the format check below depends on that default.
                _spnTimezoneValue = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnTimezoneValue",
                    ParentElement = _divTimezoneTextContainer,
                    
                    
                };
                
            if (_spnTimezoneValue.Text is StringFormatValueWrapper)
                {
                    var sentencesValues = new List<object>();
                    var wrappers = (_spnTimezoneValue.Text as StringFormatValueWrapper);
                    foreach (var item in wrappers.Values)
                        sentencesValues.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    _spnTimezoneValue.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencesValues);
                }
        // Registered under "TimezoneValue" only on first creation.
        AddViewElementInstance("TimezoneValue", _spnTimezoneValue);
        }
        }

        /// <summary>
        /// Initializes DossierTimeZone view element.
        /// </summary>
        public virtual void InitializeDossierTimeZoneElement()
        {
            if (_txtDossierTimeZone == null)
            {
            // Help text and title share one wrapper around an empty string, and no Text is set for
            // the textbox.
            var helpTextValue = new StringValueWrapper("");
                var titleValue = helpTextValue;
                // Value is resolved once, on first call: with a time zone code it is the
                // Description of that code's entry in TimeZoneRefDataCache, otherwise an empty
                // string; ValueNode keeps a lambda to the model node, and IsEnabled false makes
                // the box read-only for display.
                _txtDossierTimeZone = new MVCViewTextBox(modelPath: "BusinessLine.Tendering.BuyerWorkArea.txtDossierTimeZone")
                {
                    Controller = this,
                    Id = "txtDossierTimeZone",
                    Name = "null",
                    ValueNode = () => this.Model.TimeZoneCode,
                    IsEnabled = false,
                    ParentElement = _divTimezoneTextContainer,
                    HelpText = helpTextValue,
                    Title = titleValue,
                    Value = new StringValueWrapper(Model.TimeZoneCode.HasValue ? TimeZoneRefDataCache.Instance.Get(Model.TimeZoneCode.Value).Description.Value : string.Empty),
                    MaxLength = 100
                };

                // The node id ties the model node to this textbox by the name
                // "txtDossierTimeZone"; it is set only when the node reference exists and the node
                // itself reports IsEnabled, which is separate from the textbox's own IsEnabled =
                // false.
                if (!ReferenceEquals(Model.TimeZoneCode, null) && Model.TimeZoneCode.IsEnabled)
                    Model.TimeZoneCode.NodeId = new MVCViewElementNodeIdentifier(Model.TimeZoneCode) { Name = "txtDossierTimeZone" };
        // Registration happens once, together with the node id assignment above.
        AddViewElementInstance("DossierTimeZone", _txtDossierTimeZone);
        }
        }

        /// <summary>
        /// Initializes TimezoneCloseBracket view element.
        /// </summary>
        public virtual void InitializeTimezoneCloseBracketElement()
        {
            if (_spnTimezoneCloseBracket == null)
            {
            // Mirrors the open bracket: one wrapper around ")" serves as help text, title and
            // text.
            var helpTextValue = new StringValueWrapper(")");
                var titleValue = helpTextValue;
                var textValue = helpTextValue;
                _spnTimezoneCloseBracket = new MVCViewSpan(modelPath: "BusinessLine.Tendering.BuyerWorkArea.spnTimezoneCloseBracket")
                {
                    Controller = this,
                    Id = "spnTimezoneCloseBracket",
                    ParentElement = _divTimezoneTextContainer,
                    HelpText = helpTextValue,
                    Title = titleValue,
                    Text = textValue
                };
                // Same format-value conversion as the other spans, entered only for a
                // StringFormatValueWrapper text.
                if (_spnTimezoneCloseBracket.Text is StringFormatValueWrapper)
                {
                    var sentencesValues = new List<object>();
                    var wrappers = (_spnTimezoneCloseBracket.Text as StringFormatValueWrapper);
                    foreach (var item in wrappers.Values)
                        sentencesValues.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    _spnTimezoneCloseBracket.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencesValues);
                }
        // Last child of the text row; registered under "TimezoneCloseBracket" only when first
        // created.
        AddViewElementInstance("TimezoneCloseBracket", _spnTimezoneCloseBracket);
        }
        }
    }
}
