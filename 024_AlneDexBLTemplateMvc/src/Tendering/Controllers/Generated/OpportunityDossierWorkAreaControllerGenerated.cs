/*
 * Assembles the server-side view elements of the opportunity dossier work area screen: a
 * breadcrumb trail, a toolbar with a Back link on the left and a Close button on the right, and a
 * button bar. Each Initialize method builds its element only while its backing field is still
 * null, so repeated calls reuse one instance. It then publishes the element through ViewData,
 * AddViewElementInstance or both. Container initializers assign their own field before calling
 * child initializers, which lets each child set ParentElement to a non-null parent. The string and
 * message-type properties only store values and have no logic of their own.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messaging;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Trackers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.Services.Contracts.Base;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Localization;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.System;
using Fenlalio.CommonLibrary.Services.Contracts.Users;
using Fenlalio.CommonLibrary.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common.Contexts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Files;
using Fenlalio.CommonLibrary.MetaModels.Interfaces;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.MetaModel;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using AlneDex.Mvc.Community.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Messages;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.EntitiesBase.Users;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.BusinessItemLibrary.Common;
using System.Web.Security;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
     public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
     {
         #region Constructors
         #endregion
	
	         #region Properties
	
         /// <summary>
         /// Fixed screen key. The same text prefixes element keys built below, such as the
         /// breadcrumb root label and the Close button key, so a rename here needs matching edits
         /// in those literals.
         /// </summary>
         public override string ScreenCode
         {
             get
             {
                 return "BusinessLine.Tendering.OpportunityDossierWorkArea";
             }
         }

         /// <summary>
         /// Constant master page name returned for this controller.
         /// </summary>
         protected override string MasterPageName
         {
             get
             {
                 return "Dossier";
             }
         }
	
         /// <summary>
         /// Pass-through accessor over a backing field. The setter stores any value, null included,
         /// without checks, and every string property below follows the same pattern.
         /// </summary>
         public string CopyReplyUniqueIdentifier
         {
             get
             {
                 return _copyReplyUniqueIdentifier;
             }
             set
             {
                 _copyReplyUniqueIdentifier = value;
             }
         }

         public string CreateBudgetPrevCtxLbl
         {
             get
             {
                 return _createBudgetPrevCtxLbl;
             }
             set
             {
                 _createBudgetPrevCtxLbl = value;
             }
         }

         public string CreateMessageMessageBoxName
         {
             get
             {
                 return _createMessageMessageBoxName;
             }
             set
             {
                 _createMessageMessageBoxName = value;
             }
         }

         public string CreateMessageUniqueIdentifier
         {
             get
             {
                 return _createMessageUniqueIdentifier;
             }
             set
             {
                 _createMessageUniqueIdentifier = value;
             }
         }

         public string CreateMessageRequestUniqueIdentifier
         {
             get
             {
                 return _createMessageRequestUniqueIdentifier;
             }
             set
             {
                 _createMessageRequestUniqueIdentifier = value;
             }
         }

         public string CreateMessagePPI
         {
             get
             {
                 return _createMessagePPI;
             }
             set
             {
                 _createMessagePPI = value;
             }
         }

         public string CreateMessagePrevCtxLbl
         {
             get
             {
                 return _createMessagePrevCtxLbl;
             }
             set
             {
                 _createMessagePrevCtxLbl = value;
             }
         }

         public string CreateAwardObjectionMessageAwardUniqueIdentifier
         {
             get
             {
                 return _createAwardObjectionMessageAwardUniqueIdentifier;
             }
             set
             {
                 _createAwardObjectionMessageAwardUniqueIdentifier = value;
             }
         }

         public string CreateAwardObjectionMessagePrevCtxLbl
         {
             get
             {
                 return _createAwardObjectionMessagePrevCtxLbl;
             }
             set
             {
                 _createAwardObjectionMessagePrevCtxLbl = value;
             }
         }

         public string AcceptNegotiationInviteNegotiationReplyUniqueIdentifier
         {
             get
             {
                 return _acceptNegotiationInviteNegotiationReplyUniqueIdentifier;
             }
             set
             {
                 _acceptNegotiationInviteNegotiationReplyUniqueIdentifier = value;
             }
         }

         public string RejectNegotiationInviteNegotiationReplyUniqueIdentifier
         {
             get
             {
                 return _rejectNegotiationInviteNegotiationReplyUniqueIdentifier;
             }
             set
             {
                 _rejectNegotiationInviteNegotiationReplyUniqueIdentifier = value;
             }
         }

         public string SendMessageToBuyerDossierPrevCtxLbl
         {
             get
             {
                 return _sendMessageToBuyerDossierPrevCtxLbl;
             }
             set
             {
                 _sendMessageToBuyerDossierPrevCtxLbl = value;
             }
         }

         public string HandleShowInterestCallbackPopupModelKey
         {
             get
             {
                 return _handleShowInterestCallbackPopupModelKey;
             }
             set
             {
                 _handleShowInterestCallbackPopupModelKey = value;
             }
         }

         /// <summary>
         /// Nullable so that "no message type" stays distinct from any real MessageTypeDataContract
         /// value; the next property follows the same pattern.
         /// </summary>
         public MessageTypeDataContract? FilterMessageChangeMessageType
         {
             get
             {
                 return _filterMessageChangeMessageType;
             }
             set
             {
                 _filterMessageChangeMessageType = value;
             }
         }

         public MessageTypeDataContract? FilterMessageSelectChangeMessageType
         {
             get
             {
                 return _filterMessageSelectChangeMessageType;
             }
             set
             {
                 _filterMessageSelectChangeMessageType = value;
             }
         }

         public string FilterMessageSelectChangeRequestUniqueIdentifier
         {
             get
             {
                 return _filterMessageSelectChangeRequestUniqueIdentifier;
             }
             set
             {
                 _filterMessageSelectChangeRequestUniqueIdentifier = value;
             }
         }

         public string FilterBiddersSelectChangeContractNoticeUID
         {
             get
             {
                 return _filterBiddersSelectChangeContractNoticeUID;
             }
             set
             {
                 _filterBiddersSelectChangeContractNoticeUID = value;
             }
         }
         #endregion
	
	         #region Methods
	
	         #region BreadCrumbMethods
         public override void InitializeBreadCrumbElement()
         {
             // The guard makes the breadcrumb a one-time build per controller instance, so later
             // calls neither rebuild it nor write ViewData again.
             if (_breadcrumb == null)
             {
                 // The list is created inline because the entries below are appended to it
                 // directly, in display order.
                 _breadcrumb = new MVCViewBreadCrumb(null) { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };
                 // The root entry is a non-clickable label for the current screen; only the
                 // entries after it are links with redirect triggers.
                 MVCViewLabel rootLabel = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierWorkArea.BreadCrumb") { Controller = this, CssClass = "BreadCrumbLabel" };
                 rootLabel.Text = new StringValueWrapper("Opportunity Dossier Work Area");
                 _breadcrumb._list.Add(rootLabel);
                     // First link entry: clicking it redirects to the Index action of the
                     // OpportunityDossierWorkspace controller in the Tendering area.
                     MVCViewLink child0 = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierWorkspace.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Opportunity Dossier Management"), CssClass = "BreadCrumbLink" };
                     _breadcrumb._list.Add(child0);

                     child0.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, ActionName = "Index", AreaName="Tendering", ControllerName = "OpportunityDossierWorkspace", ReleaseName = "BusinessLine" });

                     // ScreenCodes records each linked screen in the same order as the links,
                     // matching the two codes that BreadCrumbAvailabledScreenCodes returns.
                     _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.OpportunityDossierWorkspace");
                         // The second link targets the Index action of the WorkArea controller in
                         // the Common area, under the Marketplace release rather than
                         // BusinessLine.
                         MVCViewLink child1 = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb") { Controller = this, Text = new StringValueWrapper(" Work Area"), CssClass = "BreadCrumbLink" };
                         _breadcrumb._list.Add(child1);

                         child1.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, ActionName = "Index", AreaName="Common", ControllerName = "WorkArea", ReleaseName = "Marketplace" });

                         _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
                 // Published under breadcrumbKey only inside the guard, so the view reads whatever
                 // breadcrumb the first call stored.
                 ViewData["breadcrumbKey"] = _breadcrumb;
             }
         }

         public override List<string> BreadCrumbAvailabledScreenCodes()
         {
             // Lazily filled cache: the first call adds the two screen codes that the breadcrumb
             // also links. Every later call returns that same list instance, so a caller that
             // modifies it changes what later callers see.
             if (availableScreenCodes == null)
             {
                 availableScreenCodes = new List<string>();
                 availableScreenCodes.Add("BusinessLine.Tendering.OpportunityDossierWorkspace");
                 availableScreenCodes.Add("Marketplace.Common.WorkArea");
             }
             return availableScreenCodes;
         }
         #endregion

         #region InitializationMethods
         public virtual void InitializeToolBarDivElement()
         {
             if (_divToolBarDiv == null)
             {
                 // Assigned before the toolbar initializer runs so that the toolbar's
                 // ParentElement refers to this div; reversing the order would give a newly built
                 // toolbar a null parent.
                 _divToolBarDiv = new MVCViewDiv(null) { Controller = this, Id = "divToolBarDiv", Width = new System.Web.UI.WebControls.Unit("100%") };
                 _divToolBarDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                     InitializeToolBarDivToolBarElement();
                         _divToolBarDiv.ChildElements.Add(_divToolBarDivTbToolBar);
                 // The div is exposed in two ways: through ViewData for the view, and through
                 // AddViewElementInstance under the key ToolBarDiv.
                 ViewData["divToolBarDiv"] = _divToolBarDiv;
                 AddViewElementInstance("ToolBarDiv", _divToolBarDiv);
             }
         }

         public virtual void InitializeToolBarDivToolBarElement()
         {
             if (_divToolBarDivTbToolBar == null)
             {
                 // Back is the default selection, and Selected defers to GetToolBarSelectedItem
                 // each time it is evaluated. TranslatedTextFunction ignores the folder name and
                 // returns the folder label unchanged, so a label "Files" yields "Files".
                 _divToolBarDivTbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("") { Controller = this, Id = "divToolBarDiv_tbToolBar", ParentElement = _divToolBarDiv, DefaultSelected = ToolBarEnum.Back, Selected = () => GetToolBarSelectedItem(), ReleaseName = "BusinessLine", TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); } };
                 _divToolBarDivTbToolBar.LeftElements = new MVCViewElementCollection();
                    // Each side's collection is created before its initializer runs and filled
                    // after it. The Back link and Close button are therefore built with
                    // ParentElement already pointing at this toolbar.
                    InitializeToolBarDivToolBarBackElement();
                                 _divToolBarDivTbToolBar.LeftElements.Add(_divToolBarDivTbToolBarLnkBack);
                // This client-side snippet hides the Back link when the browser history holds a
                // single entry. The jQuery selector must match the Back link's Id.
                _divToolBarDivTbToolBar.Instructions.Add(new MVCViewLiteralElement() { Content = @"<script> if(history.length == 1) $('#divToolBarDiv_tbToolBar_lnkBack').hide(); </script>" });
                 _divToolBarDivTbToolBar.RightElements = new MVCViewElementCollection();
                    InitializeToolBarDivToolBarClosePopUpElement();
                            _divToolBarDivTbToolBar.RightElements.Add(_divToolBarDivTbToolBarBtnClosePopUp);
                // This hook is called after both sides are filled and before registration, so an
                // override sees the complete toolbar and can add to it or change it.
                OnPageToolBarInitialize(_divToolBarDivTbToolBar);
                AddViewElementInstance("ToolBarDivToolBar", _divToolBarDivTbToolBar);
             }
         }


         public virtual void InitializeToolBarDivToolBarClosePopUpElement()
         {
             if (_divToolBarDivTbToolBarBtnClosePopUp == null)
             {
                // One wrapper serves as help text, title and visible text, so all three show the
                // same string.
                StringValueWrapper textWrapper = new StringValueWrapper("Close");

                // Visibility is a delegate, so Model.DisplayViewAsPopup and IsSupportController
                // are read when the wrapper is evaluated, not when the button is built. The button
                // shows when either the popup flag or the support-controller flag is true.
                _divToolBarDivTbToolBarBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierWorkArea.divToolBarDiv_tbToolBar_btnClosePopUp") { Controller = this, Id = "divToolBarDiv_tbToolBar_btnClosePopUp", 
                 IsVisible = new DelegateValueWrapper<Boolean?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                 ParentElement = _divToolBarDivTbToolBar, HelpText = textWrapper, Title = textWrapper, Text = textWrapper };
                // When the text is a format wrapper, each of its values becomes an entry in the
                // data-sentencevalues attribute, with an empty name and an empty string for unset
                // values. For example, values "A" and an unset one give two entries with values
                // "A" and "".
                if (_divToolBarDivTbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper textFormat = _divToolBarDivTbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in textFormat.Values)
                    { 
                        sentenceValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    _divToolBarDivTbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                    // Clicking calls the client-side CloseModalSupportView function instead of
                    // issuing a redirect.
                    _divToolBarDivTbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                    {
                    MethodName = "CloseModalSupportView",
                    }
                    );
                AddViewElementInstance("ToolBarDivToolBarClosePopUp", _divToolBarDivTbToolBarBtnClosePopUp);
             }
         }

         public virtual void InitializeToolBarDivToolBarBackElement()
         {
             if (_divToolBarDivTbToolBarLnkBack == null)
             {
                StringValueWrapper textWrapper = new StringValueWrapper("Back");

                // The visible text is a string builder over the single value "Back", separate from
                // the plain wrapper used for help text and title. OpenInNewWindow is a delegate
                // that always yields false.
                _divToolBarDivTbToolBarLnkBack = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierWorkArea.nullBrowser") { Controller = this, Id = "divToolBarDiv_tbToolBar_lnkBack", CssClass = "LinkBack", 
                 ParentElement = _divToolBarDivTbToolBar, HelpText = textWrapper, Title = textWrapper, Text = new StringBuilderValueWrapper() { Values = new CustomList<IValueWrapper<string>>( new [] { new StringValueWrapper("Back") }) }, 
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
                // Same sentence-value serialization as the Close button, applied only if the text
                // is a format wrapper.
                if (_divToolBarDivTbToolBarLnkBack.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper textFormat = _divToolBarDivTbToolBarLnkBack.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in textFormat.Values)
                    { 
                        sentenceValues.Add(new { name = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    _divToolBarDivTbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                    // The referer lambda reads Model.PreviousContextUrl when the trigger invokes
                    // it, so the target is the model's value at that moment, not at element
                    // construction.
                    _divToolBarDivTbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = () => Model.PreviousContextUrl
                    }
                    );
                // Registered under ToolBarDivToolBarBack; the toolbar separately adds this same
                // instance to its left-hand elements.
                AddViewElementInstance("ToolBarDivToolBarBack", _divToolBarDivTbToolBarLnkBack);
             }
         }

         public virtual void InitializeButtonsElement()
         {
             // Same guard pattern: the button bar and its options child are built once per
             // controller instance.
             if (_divButtons == null)
             {
                 // The FenlalioButtonLine class gives the button bar its layout.
                 _divButtons = new MVCViewDiv(null) { Controller = this, Id = "divButtons", CssClass = "FenlalioButtonLine" };
                 _divButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                     // The options element is initialized before it is added, so the field
                     // appended on the next line refers to the instance that initializer built or
                     // kept.
                     InitializeButtonsOptionsElement();
                         _divButtons.ChildElements.Add(_divButtonsRptOptions);
                 // Like the toolbar div, the button bar is exposed through both ViewData and the
                 // view element registry.
                 ViewData["divButtons"] = _divButtons;
                 AddViewElementInstance("Buttons", _divButtons);
             }
         }
         #endregion

	
	     #endregion
     }
}
