/*
 * Builds part of a delivery panel's view-element tree on demand. It covers a span in the
 * agree-terms area, a timestamps box (balance, messages, line breaks and a buy link) and a buttons
 * container holding a cancel button. Each initializer creates its element only while its backing
 * field is null, so repeated calls return the same instance. Container initializers first assign
 * their own field, then call each child initializer and append the child field, and the append
 * order is the child order. ParentElement is copied from a field when the element is built, so it
 * is null if that parent has not been initialized yet.
 */
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using Newtonsoft.Json;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.Helper;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness;
using Fenlalio.CommonLibrary.Services.Contracts.Requests;
using Fenlalio.CommonLibrary.Services.Contracts.Responses;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewState;
using AlneDex.BLTemplate.Mvc.Tendering.Enums;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ContextMenu;
using Fenlalio.CommonLibrary.Common.Extensions;
using AlneDex.BusinessItemLibrary.MVC;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
using Fenlalio.CommonLibrary.MvcLib.ViewResults;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client.Services;
using AlneDex.ReferenceData.Mvc.Client.Controls;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.BI.MvcLib;
using AlneDex.CommonBusiness.Mvc.Extensions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class DeliveryPanelControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.DeliveryPanelModel>
    {
        #region Elements Initializers

            public virtual void InitializeSpanAgree2Element()
        {
            // The null check makes the method idempotent: a second call keeps the existing span
            // and its attributes instead of rebuilding them.
            if (_spnSpanAgree2 == null)
            {
                // One wrapper instance is shared by help text, title and text, so all three show
                // the same string.
                var text = new StringValueWrapper(@"for Submission");
                _spnSpanAgree2 = new MVCViewSpan("BusinessLine.Tendering.DeliveryPanel.spnSpanAgree2")
                {
                    Controller = this,
                    Id = "spnSpanAgree2",
                    ParentElement = _divAgreeTermsOfProposal,
                    HelpText = text,
                    Title = text,
                    Text = text
                };

                // When the text is a format wrapper, each of its values becomes a {key: "", value:
                // ...} entry and absent values become an empty string. The list is serialized into
                // the data-sentencevalues attribute, so a format with two values, one absent,
                // yields two entries, the second with value "".
                if (_spnSpanAgree2.Text is StringFormatValueWrapper sfvw)
                {
                    var valuesList = new List<object>();
                    foreach (var val in sfvw.Values)
                    {
                        valuesList.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                    }
                    _spnSpanAgree2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
            }
        }
        public virtual void InitializeTimestampsForSubmissionElement()
        {
            if (_divTimestampsForSubmission == null)
            {
                // The div is built before its children so that they can read it as their
                // ParentElement.
                _divTimestampsForSubmission = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divTimestampsForSubmission",
                    CssClass = "pull-right TimestampMax MainColor8",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CheckTimestampBalance.Value.Value && Model.TimestampsToUse.HasValue && Model.TimestampsToUse != null && Model.TimestampsToUse.Value.Value > 0)),
                    ParentElement = _fdsTermsOfProposal
                };
                // Children are appended in this order: balance message, total, first break,
                // message, second break, buy link.
                _divTimestampsForSubmission.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTimestampBalanceMessageElement();
                _divTimestampsForSubmission.ChildElements.Add(_spnTimestampBalanceMessage);
                InitializeTotalTimestampsElement();
                _divTimestampsForSubmission.ChildElements.Add(_divTotalTimestamps);
                InitializeTimestampsForSubmissionTSMB1Element();
                _divTimestampsForSubmission.ChildElements.Add(_divTimestampsForSubmissionBrkTSMB1);
                InitializeTimestampMessageElement();
                _divTimestampsForSubmission.ChildElements.Add(_spnTimestampMessage);
                InitializeTSMB2Element();
                _divTimestampsForSubmission.ChildElements.Add(_brkTSMB2);
                InitializeBuyTimestampsLinkElement();
                _divTimestampsForSubmission.ChildElements.Add(_spnBuyTimestampsLink);
            }
        }
        public virtual void InitializeTimestampBalanceMessageElement()
        {
            if (_spnTimestampBalanceMessage == null)
            {
                // No Text is assigned here, so the format-wrapper branch below runs only if the
                // span's default Text is already a format wrapper.
                _spnTimestampBalanceMessage = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnTimestampBalanceMessage",
                    CssClass = "spanBox TimestampBalance TextBold",
                    ParentElement = _divTimestampsForSubmission
                };

                if (_spnTimestampBalanceMessage.Text is StringFormatValueWrapper sfvw)
                {
                    var valuesList = new List<object>();
                    foreach (var val in sfvw.Values)
                    {
                        valuesList.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                    }
                    _spnTimestampBalanceMessage.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
            }
        }
        public virtual void InitializeTotalTimestampsElement()
        {
            if (_divTotalTimestamps == null)
            {
                // Wraps the balance span in its own div, which sits inside the timestamps box.
                _divTotalTimestamps = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divTotalTimestamps",
                    ParentElement = _divTimestampsForSubmission
                };
                _divTotalTimestamps.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTimestampBalanceElement();
                _divTotalTimestamps.ChildElements.Add(_spnTimestampBalance);
            }
        }
        public virtual void InitializeTimestampBalanceElement()
        {
            if (_spnTimestampBalance == null)
            {
                // This wrapper feeds HelpText and Title, while Text gets a separate wrapper built
                // the same way, so the two never share an instance. The format "{0}" with the
                // single value Model.TimestampBalance renders just the balance.
                var text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper(@"{0}"),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { Model.TimestampBalance })
                };
                _spnTimestampBalance = new MVCViewSpan("BusinessLine.Tendering.DeliveryPanel.spnTimestampBalance")
                {
                    Controller = this,
                    Id = "spnTimestampBalance",
                    CssClass = "Ballon MainColor8",
                    ParentElement = _divTotalTimestamps,
                    HelpText = text,
                    Title = text,
                    Text = new StringFormatValueWrapper()
                    {
                        FormatString = new StringValueWrapper(@"{0}"),
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { Model.TimestampBalance })
                    }
                };

                if (_spnTimestampBalance.Text is StringFormatValueWrapper sfvw)
                {
                    var valuesList = new List<object>();
                    // Unlike the other spans, this entry is built straight from
                    // Model.TimestampBalance rather than by looping over the wrapper's values. A
                    // balance of 12 gives [{"key":"","value":"12"}], and an absent balance gives
                    // an empty value string.
                    valuesList.Add(new { key = string.Empty, value = Model.TimestampBalance.HasValue ? Model.TimestampBalance.Value.ToString() : string.Empty });
                    _spnTimestampBalance.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
            }
        }
        public virtual void InitializeTimestampsForSubmissionTSMB1Element()
        {
            if (_divTimestampsForSubmissionBrkTSMB1 == null)
            {
                // This break's Id carries its container's prefix, unlike brkTSMB2, so code that
                // looks it up by Id must use the full "divTimestampsForSubmission_brkTSMB1".
                _divTimestampsForSubmissionBrkTSMB1 = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "divTimestampsForSubmission_brkTSMB1",
                    ParentElement = _divTimestampsForSubmission
                };
            }
        }
        public virtual void InitializeTimestampMessageElement()
        {
            if (_spnTimestampMessage == null)
            {
                // Same pattern as the balance message span: no text of its own, so the attribute
                // is added only when the default Text is a format wrapper.
                _spnTimestampMessage = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnTimestampMessage",
                    CssClass = "spanBox ClearBoth TextBold",
                    ParentElement = _divTimestampsForSubmission
                };

                if (_spnTimestampMessage.Text is StringFormatValueWrapper sfvw)
                {
                    var valuesList = new List<object>();
                    foreach (var val in sfvw.Values)
                    {
                        valuesList.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                    }
                    _spnTimestampMessage.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
            }
        }
        public virtual void InitializeTSMB2Element()
        {
            if (_brkTSMB2 == null)
            {
                // This break and the buy-link span both carry the DisplayNone class from the
                // start, unlike the first break and the two message spans.
                _brkTSMB2 = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "brkTSMB2",
                    CssClass = "DisplayNone",
                    ParentElement = _divTimestampsForSubmission
                };
            }
        }
        public virtual void InitializeBuyTimestampsLinkElement()
        {
            if (_spnBuyTimestampsLink == null)
            {
                // Last child of the timestamps box. Its CSS classes match the message span, apart
                // from the added DisplayNone.
                _spnBuyTimestampsLink = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnBuyTimestampsLink",
                    CssClass = "DisplayNone spanBox ClearBoth TextBold",
                    ParentElement = _divTimestampsForSubmission
                };

                if (_spnBuyTimestampsLink.Text is StringFormatValueWrapper sfvw)
                {
                    var valuesList = new List<object>();
                    foreach (var val in sfvw.Values)
                    {
                        valuesList.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                    }
                    _spnBuyTimestampsLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
            }
        }
        public virtual void InitializeButtonsContainerElement()
        {
            if (_divButtonsContainer == null)
            {
                // The container hangs off _frmContent rather than the terms fieldset, so it is
                // built independently of the timestamps box.
                _divButtonsContainer = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divButtonsContainer",
                    CssClass = "pull-right",
                    ParentElement = _frmContent
                };
                // Cancel is appended before submit, which fixes their order inside the container.
                _divButtonsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCancelButtonElement();
                _divButtonsContainer.ChildElements.Add(_btnCancelButton);
                InitializeSubmitProposalElement();
                _divButtonsContainer.ChildElements.Add(_btnSubmitProposal);
            }
        }
        public virtual void InitializeCancelButtonElement()
        {
            if (_btnCancelButton == null)
            {
                var text = new StringValueWrapper(@"Cancel");
                // The resource key and Id follow the same naming scheme as the other elements,
                // with the button's Id as the last key segment.
                _btnCancelButton = new MVCViewButton("BusinessLine.Tendering.DeliveryPanel.btnCancelButton")
                {
                    Controller = this,
                    Id = "btnCancelButton",
                    CssClass = "FenlalioBlueButton HeaderUnderline",
                    ParentElement = _divButtonsContainer,
                    HelpText = text,
                    Title = text,
                    Text = text
                };

                if (_btnCancelButton.Text is StringFormatValueWrapper sfvw)
                {
                    var valuesList = new List<object>();
                    foreach (var val in sfvw.Values)
                    {
                        valuesList.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                    }
                    _btnCancelButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }
                // Appends a click trigger that calls the JavaScript method CloseModalSupportView.
                // Because this block runs only while the field is null, the trigger is added once
                // even if the initializer is called repeatedly.
                _btnCancelButton.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }
        #endregion
    }
}
