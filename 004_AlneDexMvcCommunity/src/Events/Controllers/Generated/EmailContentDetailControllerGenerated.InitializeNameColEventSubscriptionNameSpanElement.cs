/*
 * Builds view elements for the email content detail screen: the cells of each event subscription
 * grid row, and the bottom toolbar with a Back link and Send Sample, Edit and Close buttons. Grid
 * row elements are created anew on every call and get ids ending in the row index, so row 3 gets
 * tdNameCol_spnEventSubscriptionNameSpan_3. Toolbar elements are kept in controller fields and
 * built only while their field is null. InitializeBottomToolbarDivElement builds the placeholder,
 * and the placeholder builds each button and adds it to its side. The placeholder reads the top
 * toolbar's selection, and Send Sample and Edit read the current email content, so both must exist
 * before the bottom toolbar is built.
 */
using AlneDex.CommonBusiness.Mvc.Events.Models.Proxy;
using AlneDex.CommonBusiness.Mvc.Events.Models.Wrappers;
using AlneDex.CommonBusiness.Services.Contracts.Enum.Events;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.IEnumExtensions;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.General;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.General.Items;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Jqgrid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Jqgrid.Fluent;
using Fenlalio.CommonLibrary.Security;
using AlneDex.CommonBusiness.Mvc.Events.Models;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EmailContentDetailControllerGenerated: CommunityControllerBase<AlneDex.Mvc.Community.Events.Models.EmailContentDetailModel>
    {
        /// <summary>
        /// Builds the Name cell span for one grid row. Nothing is cached, so each call returns a
        /// new span, and rowIdxGridEventSubscription serves only to make the Id unique per row.
        /// </summary>
        public virtual MVCViewSpan InitializeNameColEventSubscriptionNameSpanElement(
            MVCViewElement nameColColumn
, EventSubscriptionModelValueNode item
, int rowIdxGridEventSubscription)
        {
            // Text is the row's Name wrapper only when both the row node and its Name hold values.
            // Otherwise it is null, the type test below is false, and no data attribute is
            // written.
            MVCViewSpan _initializeNameColEventSubscriptionNameSpanElement = new MVCViewSpan
            {
                Controller = this,
                Id = string.Format("tdNameCol_spnEventSubscriptionNameSpan_{0}", rowIdxGridEventSubscription),
                Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null,
                ParentElement = nameColColumn,
            };
            // Only a format wrapper carries separate values. Each one is written into a data
            // attribute so the client can translate the sentence piece by piece. A value that is
            // not set becomes an empty string, so the positions in the list still line up with the
            // placeholders.
            if (_initializeNameColEventSubscriptionNameSpanElement.Text is StringFormatValueWrapper)
            {
                var tranSentenceData = new List<object>();
                var valueStringFormatValueWrapper = _initializeNameColEventSubscriptionNameSpanElement.Text as StringFormatValueWrapper;
                foreach (var valueToTranslate in valueStringFormatValueWrapper.Values)
                {
                    // Each entry pairs an empty tableName with the raw value, unlike the toolbar
                    // Back link, whose entries use the keys translated and originalValue.
                    tranSentenceData.Add(new { tableName = string.Empty, text = valueToTranslate.HasValue ? valueToTranslate.Value : string.Empty });
                }
                _initializeNameColEventSubscriptionNameSpanElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tranSentenceData);
            }

            return _initializeNameColEventSubscriptionNameSpanElement;
        }
        /// <summary>
        /// Builds the per-row link that opens the detail screen of that row's event subscription.
        /// Like the name span, it is created anew on each call and is not kept in a field.
        /// </summary>
        public virtual MVCViewLink InitializeEventSubscriptionLinkElement(
            MVCViewElement eventSubscriptionlinkColColumn
, EventSubscriptionModelValueNode item
, int rowIdxGridEventSubscription)
        {
            // One wrapper serves as the help text, the title and the link text, so all three show
            // the same label.
            StringValueWrapper helpAndLabelTranslateText = "Go to Event Subscription";
            // The trailing @ in the key is part of the shared translation key used for every row.
            // Only the element Id differs per row.
            MVCViewLink _initializeEventSubscriptionLinkElement = new MVCViewLink("Community.Events.EmailContentDetail.lnkEventSubscriptionLink@")
            {
                Controller = this,
                Id = string.Format("lnkEventSubscriptionLink_{0}", rowIdxGridEventSubscription),
                ParentElement = eventSubscriptionlinkColColumn,
                HelpText = helpAndLabelTranslateText,
                Title = helpAndLabelTranslateText,
                Text = helpAndLabelTranslateText,
                OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => { return false; }),
            };
            // The same sentence-values step is repeated for each element built here, always
            // writing tableName and text pairs in the order of the wrapper's Values.
            if (_initializeEventSubscriptionLinkElement.Text is StringFormatValueWrapper)
            {
                var tranSentenceData = new List<object>();
                var valueStringFormatValueWrapper = _initializeEventSubscriptionLinkElement.Text as StringFormatValueWrapper;
                foreach (var valueToTranslate in valueStringFormatValueWrapper.Values)
                {
                    tranSentenceData.Add(new { tableName = string.Empty, text = valueToTranslate.HasValue ? valueToTranslate.Value : string.Empty });
                }
                _initializeEventSubscriptionLinkElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tranSentenceData);
            }

            // A click redirects to EventSubscriptionDetail.Index in this area. Besides the row id,
            // it passes this screen's CurrentUrl and CurrentPageName as prevCtxUrl and prevCtxLbl.
            _initializeEventSubscriptionLinkElement.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger
            {
                Controller = this,
                AreaName = AREA_NAME,
                ControllerName = "EventSubscriptionDetail",
                ActionName = "Index",
                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new []
                {
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                    {
                        // item.Value is read here without the HasValue check that the name span
                        // makes, so this link expects a row node that holds a value.
                        Name = "id",
                        Value = item.Value.Id,
                    }
, 
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                    {
                        Name = "prevCtxUrl",
                        Value = Model.CurrentUrl,
                    }
, 
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                    {
                        Name = "prevCtxLbl",
                        Value = Model.CurrentPageName,
                    }
                                }),
            });
            // Applies the configuration for the EventSubscriptionDetail.Index service action to
            // this link, after the redirect trigger is attached.
            GetServiceActionConfiguration(new[]{"EventSubscriptionDetail.Index"}, _initializeEventSubscriptionLinkElement);
            return _initializeEventSubscriptionLinkElement;
        }
        /// <summary>
        /// Builds the bottom toolbar container under the template definition div and places the
        /// toolbar placeholder inside it as its only child.
        /// </summary>
        public virtual void InitializeBottomToolbarDivElement()
        {         
            // Built only once: later calls keep the existing bottom toolbar, so its children are
            // never duplicated when the method is called again.
            if (_divBottomToolbarDiv == null)
            {
                // ParentElement takes whatever _divContentDivTemplateDefinition holds at this
                // moment, so the template definition div should be built before this runs, or the
                // parent stays null.
                _divBottomToolbarDiv = new MVCViewDiv
                {
                    Controller = this,
                    Id = "divBottomToolbarDiv",
                    ParentElement = _divContentDivTemplateDefinition,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // _divBottomToolbarDiv is already assigned at this point, so the placeholder built
                // inside this call gets this new div as its ParentElement.
                InitializeBottomToolbarDivToolBarPlaceholderElement();
                // If the placeholder field was set by an earlier call, its Initialize call does
                // nothing and that existing placeholder is added here.
                _divBottomToolbarDiv.ChildElements.Add(_divBottomToolbarDivTbToolBarPlaceholder);
            }
        }
        /// <summary>
        /// Builds the bottom toolbar widget once, with empty left and right element lists that the
        /// steps below fill.
        /// </summary>
        public virtual void InitializeBottomToolbarDivToolBarPlaceholderElement()
        {         
            if (_divBottomToolbarDivTbToolBarPlaceholder == null)
            {
                // The bottom toolbar copies DefaultSelected and Selected from the top toolbar, so
                // the top toolbar must already be initialized before this runs, or this
                // dereference fails.
                _divBottomToolbarDivTbToolBarPlaceholder = new MVCViewToolBarWidget<ToolBarEnum>("")
                {
                    Controller = this,
                    Id = "divBottomToolbarDiv_tbToolBarPlaceholder",
                    CssClass = "ToolBarPlaceHolder",
                    DefaultSelected = _divTopToolBarDivTbToolBar.DefaultSelected,
                    Selected = _divTopToolBarDivTbToolBar.Selected,
                    ParentElement = _divBottomToolbarDiv,
                    ReleaseName = "Community",
                    TranslatedTextFunction = ((folderName, folderLabel) => { return new StringValueWrapper(folderLabel); }),
                    LeftElements = new MVCViewElementCollection(),
                    RightElements = new MVCViewElementCollection(),
                };
                // The Back link goes to the left side; Send Sample, Edit and Close go to the right
                // side in that order, and the order of the Add calls is the order they render.
                InitializeBottomToolbarDivToolBarPlaceholderBackElement();
                // Each Add follows the matching Initialize call so that the field it adds is
                // already set. If a button was built earlier, its Initialize call does nothing and
                // the existing instance is added.
                _divBottomToolbarDivTbToolBarPlaceholder.LeftElements.Add(_divBottomToolbarDivTbToolBarPlaceholderLnkBack);
                InitializeBottomToolbarDivToolBarPlaceholderSendSampleButtonElement();
                _divBottomToolbarDivTbToolBarPlaceholder.RightElements.Add(_divBottomToolbarDivTbToolBarPlaceholderBtnSendSampleButton);
                InitializeBottomToolbarDivToolBarPlaceholderUpdateElement();
                _divBottomToolbarDivTbToolBarPlaceholder.RightElements.Add(_divBottomToolbarDivTbToolBarPlaceholderBtnUpdate);
                InitializeBottomToolbarDivToolBarPlaceholderClosePopUpElement();
                _divBottomToolbarDivTbToolBarPlaceholder.RightElements.Add(_divBottomToolbarDivTbToolBarPlaceholderBtnClosePopUp);
                // The page hook runs only after every built-in button has been added, so it can
                // see, reorder or remove any of them.
                OnPageToolBarInitialize(_divBottomToolbarDivTbToolBarPlaceholder);
            }
        }

        /// <summary>
        /// Builds the Send Sample button once and sets it to open the sample email sender in a
        /// modal dialog.
        /// </summary>
        public virtual void InitializeBottomToolbarDivToolBarPlaceholderSendSampleButtonElement()
        {         
            // A second call finds the field set and returns at once, so the click trigger and
            // configuration are not attached twice.
            if (_divBottomToolbarDivTbToolBarPlaceholderBtnSendSampleButton == null)
            {
                StringValueWrapper helpAndLabelTranslateText = "Send Sample";
                // The translation key still carries the top toolbar prefix while the Id uses the
                // bottom toolbar prefix, so the label is shared with the top toolbar's Send Sample
                // button.
                _divBottomToolbarDivTbToolBarPlaceholderBtnSendSampleButton = new MVCViewButton("Community.Events.EmailContentDetail.divTopToolBarDiv_tbToolBar_btnSendSampleButton")
                {
                    Controller = this,
                    Id = "divBottomToolbarDiv_tbToolBarPlaceholder_btnSendSampleButton",
                    ParentElement = _divBottomToolbarDivTbToolBarPlaceholder,
                    HelpText = helpAndLabelTranslateText,
                    Text = helpAndLabelTranslateText,
                };
                if (_divBottomToolbarDivTbToolBarPlaceholderBtnSendSampleButton.Text is StringFormatValueWrapper)
                {
                    var tranSentenceData = new List<object>();
                    var valueStringFormatValueWrapper = _divBottomToolbarDivTbToolBarPlaceholderBtnSendSampleButton.Text as StringFormatValueWrapper;
                    foreach (var valueToTranslate in valueStringFormatValueWrapper.Values)
                    {
                        tranSentenceData.Add(new { tableName = string.Empty, text = valueToTranslate.HasValue ? valueToTranslate.Value : string.Empty });
                    }
                    _divBottomToolbarDivTbToolBarPlaceholderBtnSendSampleButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tranSentenceData);
                }

                // Opens the shared Common area sample sender in a modal dialog. Escape does not
                // close it, but clicking the overlay does. The iframe scrolls while the outer
                // dialog does not.
                _divBottomToolbarDivTbToolBarPlaceholderBtnSendSampleButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger
                {
                    ModalDialogId = "SendSampleEmailDialog",
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = "Common",
                    ControllerName = "SendSampleEmail",
                    ActionName = "Index",
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new []
                    {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            // The values are read from Model.CurrentEmailContent.Value without a
                            // null check, so the model's current email content must be loaded
                            // before the toolbar is built. The language argument is the model's
                            // MultiLanguageSelected node, the same value the language selector
                            // uses.
                            Name = "itemId",
                            Value = Model.CurrentEmailContent.Value.Id,
                        }
    , 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "sendSampleType",
                            Value = Model.SendEmailType,
                        }
    , 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "languageCode",
                            Value = Model.MultiLanguageSelected,
                        }
    , 
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            Name = "templateId",
                            Value = Model.CurrentEmailContent.Value.TemplateId,
                        }
                            }),
                });
                // Applies the configuration for the SendSampleEmail.Index service action to this
                // button, after its click trigger is attached.
                GetServiceActionConfiguration(new[]{"SendSampleEmail.Index"}, _divBottomToolbarDivTbToolBarPlaceholderBtnSendSampleButton);
            }
        }
        /// <summary>
        /// Builds the Edit button once. A click redirects to the edit screen for the same email
        /// content.
        /// </summary>
        public virtual void InitializeBottomToolbarDivToolBarPlaceholderUpdateElement()
        {         
            if (_divBottomToolbarDivTbToolBarPlaceholderBtnUpdate == null)
            {
                // Built with an explicit StringValueWrapper, so the format-wrapper branch below
                // does not apply for this literal.
                var helpAndLabelTranslateText = new StringValueWrapper("Edit");
                // The translation key is btnUpdate with no toolbar prefix, while the Id carries
                // the bottom toolbar prefix. The button's label is Edit even though its action is
                // Update.
                _divBottomToolbarDivTbToolBarPlaceholderBtnUpdate = new MVCViewButton("Community.Events.EmailContentDetail.btnUpdate")
                {
                    Controller = this,
                    Id = "divBottomToolbarDiv_tbToolBarPlaceholder_btnUpdate",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _divBottomToolbarDivTbToolBarPlaceholder,
                    HelpText = helpAndLabelTranslateText,
                    Text = helpAndLabelTranslateText,
                };
                if (_divBottomToolbarDivTbToolBarPlaceholderBtnUpdate.Text is StringFormatValueWrapper)
                {
                    var tranSentenceData = new List<object>();
                    var valueStringFormatValueWrapper = _divBottomToolbarDivTbToolBarPlaceholderBtnUpdate.Text as StringFormatValueWrapper;
                    foreach (var valueToTranslate in valueStringFormatValueWrapper.Values)
                    {
                        tranSentenceData.Add(new { tableName = string.Empty, text = valueToTranslate.HasValue ? valueToTranslate.Value : string.Empty });
                    }
                    _divBottomToolbarDivTbToolBarPlaceholderBtnUpdate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tranSentenceData);
                }

                _divBottomToolbarDivTbToolBarPlaceholderBtnUpdate.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "EmailContentEdit",
                    ActionName = "Update",
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new []
                    {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                        {
                            // Edit opens EmailContentEdit.Update for the same content Id, without
                            // passing the previous context.
                            Name = "id",
                            Value = Model.CurrentEmailContent.Value.Id,
                        }
                                    }),
                });
                // Applies the configuration of EmailContentEdit.Update, the same action that the
                // click redirects to.
                GetServiceActionConfiguration(new[]{"EmailContentEdit.Update"}, _divBottomToolbarDivTbToolBarPlaceholderBtnUpdate);
            }
        }
        /// <summary>
        /// Builds the Close button once. It is meant for the popup display of this view and for
        /// support controllers.
        /// </summary>
        public virtual void InitializeBottomToolbarDivToolBarPlaceholderClosePopUpElement()
        {         
            // As with the other buttons, the null check keeps a second call from adding a second
            // click trigger.
            if (_divBottomToolbarDivTbToolBarPlaceholderBtnClosePopUp == null)
            {
                // The implicit conversion gives a plain string wrapper, so no sentence values are
                // emitted for this label.
                StringValueWrapper helpAndLabelTranslateText = "Close";
                // IsVisible is a delegate, so visibility is evaluated whenever it is read rather
                // than when the button is built. DisplayViewAsPopup.Value.Value is read before
                // IsSupportController, so the popup flag must hold a value whenever visibility is
                // checked, even for a support controller.
                _divBottomToolbarDivTbToolBarPlaceholderBtnClosePopUp = new MVCViewButton("Community.Events.EmailContentDetail.divTopToolBarDiv_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "divBottomToolbarDiv_tbToolBarPlaceholder_btnClosePopUp",
                    ParentElement = _divBottomToolbarDivTbToolBarPlaceholder,
                    HelpText = helpAndLabelTranslateText,
                    Text = helpAndLabelTranslateText,
                    IsVisible = new DelegateValueWrapper<Boolean?>(() => { return Model.DisplayViewAsPopup.Value.Value || IsSupportController; }),
                };
                if (_divBottomToolbarDivTbToolBarPlaceholderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var tranSentenceData = new List<object>();
                    var valueStringFormatValueWrapper = _divBottomToolbarDivTbToolBarPlaceholderBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var valueToTranslate in valueStringFormatValueWrapper.Values)
                    {
                        tranSentenceData.Add(new { tableName = string.Empty, text = valueToTranslate.HasValue ? valueToTranslate.Value : string.Empty });
                    }
                    _divBottomToolbarDivTbToolBarPlaceholderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tranSentenceData);
                }

                // Closes through a client script function, not a server action, so no service
                // action configuration is applied to this button.
                _divBottomToolbarDivTbToolBarPlaceholderBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalSupportView",
                });
            }
        }
    }
}
