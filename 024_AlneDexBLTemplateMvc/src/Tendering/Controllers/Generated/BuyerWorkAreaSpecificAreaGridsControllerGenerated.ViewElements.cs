/*
 * Builds, on first use, the view elements of a buyer work area panel: a countdown help text span,
 * a line break, a secondary text span, an open-envelopes block holding a redirect button, a
 * countdown container and a no-replies block. Each Initialize method creates its element only
 * while its backing field is null, sets ParentElement from a parent field, and registers the
 * element by name through AddViewElementInstance. The container methods call their child's
 * initializer and add the child to ChildElements. Because ParentElement is read from a field when
 * the element is created, a parent must exist before its children for the link to be set, and the
 * container methods keep that order. Texts that are format wrappers get their values serialized
 * into a data-sentencevalues attribute.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Core;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ListElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Archive.Contracts;
using AlneDex.CommonBusiness.MetaModels;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Services.Administration.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class BuyerWorkAreaSpecificAreaGridsControllerGenerated : BuyerDossierDocumentControllerBase<BuyerWorkAreaSpecificAreaGridsModel> {
        #region View elements
        /// <summary>
        /// Method initializeCountdownHelpMainTextElement
        /// </summary>
        public virtual void InitializeCountdownHelpMainTextElement() {
            // The null guard makes repeated calls return without change, so the span is built and
            // registered only once per controller instance, even when several initializers reach
            // it.
            if(_spnCountdownHelpMainText is null) {
                // ValueNode is a lambda, so the element reads Model.CountDownDateHelpText when it
                // evaluates the node, not at construction; ParentElement takes whatever
                // _divReplisInfoDivDivHelpText holds right now, which is null if that div has not
                // been built yet.
                _spnCountdownHelpMainText = new MVCViewSpan(null) {
                    Controller = this,
                    Id = "spnCountdownHelpMainText",
                    ValueNode = () => Model.CountDownDateHelpText,
                    CssClass = "CountdownHelpMainText",
                    ParentElement = _divReplisInfoDivDivHelpText
                };
                // Text is the model wrapper itself only when it carries a value; otherwise Text is
                // null, and the pattern match below then fails, so no sentence-values attribute is
                // written.
                _spnCountdownHelpMainText.Text = Model.CountDownDateHelpText.HasValue ? Model.CountDownDateHelpText : null;
                // Only a StringFormatValueWrapper has placeholder values; each one becomes an
                // object with an empty Key and its Value, and a value that is missing is written
                // as an empty string, so two values, one missing, give two entries, the second
                // with Value "".
                if(_spnCountdownHelpMainText.Text is StringFormatValueWrapper mainTextFormat) {
                    List<object> sentenceValues = new List<object>();
                    foreach(IValueWrapper<string> sentenceValue in mainTextFormat.Values) {
                        sentenceValues.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    // JsonHelper.SerializeToHtmlAttribute turns the list into a string that can be
                    // stored as the data-sentencevalues HTML attribute of the span.
                    _spnCountdownHelpMainText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // ReferenceEquals checks for null without calling any overloaded equality operator
                // on the wrapper type, and disabled values get no node id.
                if(!ReferenceEquals(Model.CountDownDateHelpText, null) && Model.CountDownDateHelpText.IsEnabled) {
                    // The node identifier's Name matches the span's Id, which ties this model
                    // value to the spnCountdownHelpMainText element.
                    Model.CountDownDateHelpText.NodeId = new MVCViewElementNodeIdentifier(Model.CountDownDateHelpText) {
                        Name = "spnCountdownHelpMainText"
                    };
                }
                // Registration uses the key without the spn prefix; the other initializers also
                // register under names that differ from their HTML Ids.
                AddViewElementInstance("CountdownHelpMainText", _spnCountdownHelpMainText);
            }
        }
        
        /// <summary>
        /// Method initializeReplisInfoDivHelpTextBr1Element
        /// </summary>
        public virtual void InitializeReplisInfoDivHelpTextBr1Element() {
            // The break line has no value or text; it only sits between the two help text spans
            // under the same parent div.
            if(_divReplisInfoDivDivHelpTextBrkBr1 is null) {
                _divReplisInfoDivDivHelpTextBrkBr1 = new MVCViewBreakline(null) {
                    Controller = this,
                    Id = "divReplisInfoDiv_divHelpText_brkBr1",
                    ParentElement = _divReplisInfoDivDivHelpText
                };
                AddViewElementInstance("ReplisInfoDivHelpTextBr1", _divReplisInfoDivDivHelpTextBrkBr1);
            }
        }
        
        /// <summary>
        /// Method initializeCountdownHelpSecondaryTextElement
        /// </summary>
        public virtual void InitializeCountdownHelpSecondaryTextElement() {
            // The secondary span is built like the main one but gets no ValueNode and no model
            // NodeId.
            if(_spnCountdownHelpSecondaryText is null) {
                _spnCountdownHelpSecondaryText = new MVCViewSpan(null) {
                    Controller = this,
                    Id = "spnCountdownHelpSecondaryText",
                    CssClass = "CountdownHelpSecondaryText",
                    ParentElement = _divReplisInfoDivDivHelpText
                };
                if(_spnCountdownHelpSecondaryText.Text is StringFormatValueWrapper secondaryTextFormat) {
                    List<object> sentenceValues = new List<object>();
                    foreach(IValueWrapper<string> sentenceValue in secondaryTextFormat.Values) {
                        sentenceValues.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    _spnCountdownHelpSecondaryText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                AddViewElementInstance("CountdownHelpSecondaryText", _spnCountdownHelpSecondaryText);
            }
        }
        
        /// <summary>
        /// Method initializeOpenEnvelopesDivElement
        /// </summary>
        public virtual void InitializeOpenEnvelopesDivElement() {
            if(_divOpenEnvelopesDiv is null) {
                _divOpenEnvelopesDiv = new MVCViewDiv(null) {
                    Controller = this,
                    Id = "divOpenEnvelopesDiv",
                    CssClass = "WorkspaceDetailGridNoResults",
                    ParentElement = _divReplisInfoDiv
                };
                // The field is assigned before the child initializer runs, so the wrapper's
                // ParentElement, read from _divOpenEnvelopesDiv, is this div and not null.
                _divOpenEnvelopesDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the wrapper was already built by an earlier direct call, this returns at once
                // and its ParentElement stays as it was then; the existing instance is still added
                // below.
                InitializeOpenEnvelopesDivWrapperElement();
                _divOpenEnvelopesDiv.ChildElements.Add(_divOpenEnvelopesDivWrapper);
                AddViewElementInstance("OpenEnvelopesDiv", _divOpenEnvelopesDiv);
            }
        }
        
        /// <summary>
        /// Method initializeOpenEnvelopesDivWrapperElement
        /// </summary>
        public virtual void InitializeOpenEnvelopesDivWrapperElement() {
            if(_divOpenEnvelopesDivWrapper is null) {
                _divOpenEnvelopesDivWrapper = new MVCViewDiv(null) {
                    Controller = this,
                    Id = "divOpenEnvelopesDivWrapper",
                    ParentElement = _divOpenEnvelopesDiv
                };
                // The same order applies one level down: the wrapper exists before the button
                // initializer reads _divOpenEnvelopesDivWrapper as its parent.
                _divOpenEnvelopesDivWrapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeOpenEnvelopesDivButtonElement();
                _divOpenEnvelopesDivWrapper.ChildElements.Add(_btnOpenEnvelopesDivButton);
                AddViewElementInstance("OpenEnvelopesDivWrapper", _divOpenEnvelopesDivWrapper);
            }
        }
        
        /// <summary>
        /// Method initializeOpenEnvelopesDivButtonElement
        /// </summary>
        public virtual void InitializeOpenEnvelopesDivButtonElement() {
            if(_btnOpenEnvelopesDivButton is null) {
                // One wrapper object is shared by HelpText, Title and Text, so all three show the
                // same literal; the string passed to MVCViewButton is a separate key for the
                // button.
                StringValueWrapper opeValue = new StringValueWrapper("Abertura de Propostas");
                _btnOpenEnvelopesDivButton = new MVCViewButton("BusinessLine.Tendering.BuyerWorkAreaSpecificAreaGrids.btnOpenEnvelopesDivButton") {
                    Controller = this,
                    Id = "btnOpenEnvelopesDivButton",
                    CssClass = "buttonQuestionnaire",
                    ParentElement = _divOpenEnvelopesDivWrapper,
                    HelpText = opeValue,
                    Title = opeValue,
                    Text = opeValue
                };
                // A plain StringValueWrapper does not match this pattern, so with the text
                // assigned above no sentence-values attribute is written.
                if(_btnOpenEnvelopesDivButton.Text is StringFormatValueWrapper buttonTextFormat) {
                    List<object> sentenceValues = new List<object>();
                    foreach(IValueWrapper<string> sentenceValue in buttonTextFormat.Values) {
                        sentenceValues.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    _btnOpenEnvelopesDivButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking redirects to the Update action of the ProcedureInboxEdit controller in
                // this controller's AREA_NAME, with three named arguments.
                _btnOpenEnvelopesDivButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureInboxEdit",
                    ActionName = "Update",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument {
                                // docUniqueIdentifier carries the model's inbox identifier, and
                                // prevCtxUrl and prevCtxLbl carry the current URL and page name.
                                Name = "docUniqueIdentifier",
                                Value = Model.InboxUniqueIdentifier
                            },
                            new MVCViewArgument {
                                Name = "prevCtxUrl",
                                Value = Model.CurrentUrl
                            },
                            new MVCViewArgument {
                                Name = "prevCtxLbl",
                                Value = Model.CurrentPageName
                            }
                        })
                });
                // The key passed here is built from the same controller and action names as the
                // redirect trigger, and the call runs after the trigger has been attached to the
                // button.
                GetServiceActionConfiguration(new string[] { "ProcedureInboxEdit.Update" }, _btnOpenEnvelopesDivButton);
                AddViewElementInstance("OpenEnvelopesDivButton", _btnOpenEnvelopesDivButton);
            }
        }
        
        /// <summary>
        /// Method initializeReplisInfoDivCountdownContainerElement
        /// </summary>
        public virtual void InitializeReplisInfoDivCountdownContainerElement() {
            if(_divReplisInfoDivDivCountdownContainer is null) {
                // IsVisible is a delegate, so whether the container shows is decided from
                // Model.NextOpeningDateTime.HasValue each time it is read, not fixed when the div
                // is built.
                _divReplisInfoDivDivCountdownContainer = new MVCViewDiv(null) {
                    Controller = this,
                    Id = "divReplisInfoDiv_divCountdownContainer",
                    CssClass = "WorkspaceDetailGridNoResults PaddingBottom10",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.NextOpeningDateTime.HasValue),
                    ParentElement = _divReplisInfoDiv
                };
                _divReplisInfoDivDivCountdownContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The container field is set first, so the countdown's ParentElement refers to
                // this container.
                InitializeCountdownElement();
                _divReplisInfoDivDivCountdownContainer.ChildElements.Add(_ctdCountdown);
                AddViewElementInstance("ReplisInfoDivCountdownContainer", _divReplisInfoDivDivCountdownContainer);
            }
        }
        
        /// <summary>
        /// Method initializeCountdownElement
        /// </summary>
        public virtual void InitializeCountdownElement() {
            if(_ctdCountdown is null) {
                // Each unit label is looked up by its screen code in the common message scope; the
                // DefaultValue, such as "days" or "secs", holds the fallback text.
                _ctdCountdown = new MVCViewCountdown(null) {
                    Controller = this,
                    Id = "ctdCountdown",
                    ValueNode = () => Model.NextOpeningDateTime,
                    ParentElement = _divReplisInfoDivDivCountdownContainer,
                    DaysText = new TranslatorValueWrapper {
                        ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownDaysText",
                        ScopeCode = SentenceTypeDataContract.CommonMessage,
                        DefaultValue = new StringValueWrapper("days")
                    },
                    HoursText = new TranslatorValueWrapper {
                        ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownHoursText",
                        ScopeCode = SentenceTypeDataContract.CommonMessage,
                        DefaultValue = new StringValueWrapper("hours")
                    },
                    MinutesText = new TranslatorValueWrapper {
                        ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownMinutesText",
                        ScopeCode = SentenceTypeDataContract.CommonMessage,
                        DefaultValue = new StringValueWrapper("mins")
                    },
                    SecondsText = new TranslatorValueWrapper {
                        ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownSecondsText",
                        ScopeCode = SentenceTypeDataContract.CommonMessage,
                        DefaultValue = new StringValueWrapper("secs")
                    }
                };
                // As for the help text, only a non-null and enabled NextOpeningDateTime gets a
                // node identifier, named after the ctdCountdown element.
                if(!ReferenceEquals(Model.NextOpeningDateTime, null) && Model.NextOpeningDateTime.IsEnabled) {
                    Model.NextOpeningDateTime.NodeId = new MVCViewElementNodeIdentifier(Model.NextOpeningDateTime) {
                        Name = "ctdCountdown"
                    };
                }
                AddViewElementInstance("Countdown", _ctdCountdown);
            }
        }
        
        /// <summary>
        /// Method initializeNoRepliesDivElement
        /// </summary>
        public virtual void InitializeNoRepliesDivElement() {
            if(_divNoRepliesDiv is null) {
                // The visibility delegate returns false on every evaluation, so this div and the
                // label it contains stay hidden whatever the model holds.
                _divNoRepliesDiv = new MVCViewDiv(null) {
                    Controller = this,
                    Id = "divNoRepliesDiv",
                    CssClass = "WorkspaceDetailGridNoResults HelpText",
                    IsVisible = new DelegateValueWrapper<bool?>(() => false),
                    ParentElement = _divReplisInfoDiv
                };
                _divNoRepliesDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The div field is assigned before this call, so the label's parent is set as soon
                // as the label is built.
                InitializeNoRepliesLabelElement();
                _divNoRepliesDiv.ChildElements.Add(_lblNoRepliesLabel);
                AddViewElementInstance("NoRepliesDiv", _divNoRepliesDiv);
            }
        }
        #endregion
    }
}
