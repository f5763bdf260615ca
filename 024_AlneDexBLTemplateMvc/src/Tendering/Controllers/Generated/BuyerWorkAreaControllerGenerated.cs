/*
 * Builds the view elements for the buyer work area screen: a breadcrumb and a toolbar with a back
 * link, an actions area holding a context menu, and a close button. Each Initialize method checks
 * its backing field for null and builds the element only then, so repeated calls reuse the first
 * instance. Most of them register the element through AddViewElementInstance, and some also put it
 * in ViewData for the view. The toolbar is built top-down: each parent field is assigned before
 * its child initializers run, because the children read that field as their ParentElement.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Requests;
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Requests;
using AlneDex.BLTemplate.Services.Contracts.Responses;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Requests;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Community.Contracts;
using System;
using System.Collections.Generic;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerWorkAreaModel>
	{
		#region Properties
		/// <summary>
		/// Nullable pass-through to its backing field; the setter does no checking.
		/// </summary>
		public Int32? AuctionsPrintPDFindex
		{
			get { return _auctionsPrintPDFindex; }
			set { _auctionsPrintPDFindex = value; }
		}
	
		/// <summary>
		/// Plain pass-through to its backing field, with no checks in either accessor.
		/// </summary>
		public String AuctionsPrintPDFNodeId
		{
			get { return _auctionsPrintPDFNodeId; }
			set { _auctionsPrintPDFNodeId = value; }
		}
		#endregion


		#region InitializeBreadCrumbElement
		/// <summary>
		/// 	 Initialize BreadCrumbElement
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			// Because of this guard, a second call keeps the first breadcrumb and does not add the
			// label, links or screen codes again.
			if (this._breadcrumb == null)
			{
				var breadcrumb = new MVCViewBreadCrumb(){
					Id = "breadcrumb",
					Controller = this,
					_list = new List<MVCViewElement>()
				};this._breadcrumb = breadcrumb;


				// Label
				{
					// The first entry is a label with no click trigger, unlike the three
					// hyperlinks that follow.
					var breadcrumbLabel = new MVCViewLabel("BusinessLine.Tendering.BuyerWorkArea.BreadCrumb"){
						Controller = this,
						CssClass = "BreadCrumbLabel"
					};var breadcrumbLink=breadcrumbLabel;
					// Text is assigned through the alias after construction; the label and the
					// alias are the same object.
					breadcrumbLink.Text= new StringValueWrapper("Buyer Work Area");
					_breadcrumb._list.Add(breadcrumbLink);
				}

				{

					// Hyperlink
					{
						var breadcrumbLink = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspace.BreadCrumb"){
							Controller = this
							,Text = new StringValueWrapper("Buyer Dossier Workspace")							,CssClass = "BreadCrumbLink"						};
						// The link is added to the list before its click trigger is attached; the
						// trigger redirects to BuyerDossierWorkspace's Index in this controller's
						// area.
						_breadcrumb._list.Add(breadcrumbLink);
						{var breadcrumbTrigger = new MVCViewElementRedirectToActionTrigger(){
							Controller = this							,ActionName = "Index"							,AreaName = AREA_NAME							,ControllerName = "BuyerDossierWorkspace" 							,ReleaseName = "BusinessLine"
						};breadcrumbLink.OnClick.Add(breadcrumbTrigger);}
				
						// These codes match the ones returned by BreadCrumbAvailabledScreenCodes,
						// so a link added here needs its code added there too.
						_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
					}
				}

				{

					// Hyperlink
					{
						// The element id and screen code say Marketplace, but the displayed text
						// is "Configuration Manager".
						var breadcrumbLink = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb"){
							Controller = this
							,Text = new StringValueWrapper("Configuration Manager")							,CssClass = "BreadCrumbLink"						};
						_breadcrumb._list.Add(breadcrumbLink);
						{var breadcrumbTrigger = new MVCViewElementRedirectToActionTrigger(){
							Controller = this							,ActionName = "Index"							,AreaName = AREA_NAME							,ControllerName = "Marketplace" 							,ReleaseName = "BusinessLine"
						};breadcrumbLink.OnClick.Add(breadcrumbTrigger);}
				
						_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
					}
				}

				{

					// Hyperlink
					{
						// Unlike the two links above, this one targets the "Common" area and the
						// "Marketplace" release instead of AREA_NAME and "BusinessLine"; the text
						// keeps its leading space.
						var breadcrumbLink = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb"){
							Controller = this
							,Text = new StringValueWrapper(" Work Area")							,CssClass = "BreadCrumbLink"						};
						_breadcrumb._list.Add(breadcrumbLink);
						{var breadcrumbTrigger = new MVCViewElementRedirectToActionTrigger(){
							Controller = this							,ActionName = "Index"							,AreaName = "Common" 							,ControllerName = "WorkArea" 							,ReleaseName = "Marketplace"
						};breadcrumbLink.OnClick.Add(breadcrumbTrigger);}
				
						_breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
					}
				}


				// The breadcrumb is stored in ViewData only inside the null branch, that is, only
				// when it is first built.
				ViewData["breadcrumbKey"]= _breadcrumb;
			}
		}
		/// <summary>
		///  Validate AvailabledScreenCodes for Breadcrumb Elements
		/// </summary>
		public override List<String> BreadCrumbAvailabledScreenCodes()
		{
			// The list is built lazily and cached in the field, so every call returns the same
			// instance and any change a caller makes to it persists.
			if(availableScreenCodes == null){
				availableScreenCodes = new List<string>();
		
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
				availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
			}
			return availableScreenCodes;
		}
		#endregion

		#region ToolBarDiv

		/// <summary>
		/// 	 Initialize ToolBarDiv Div
		/// </summary>
		public virtual void InitializeToolBarDivElement()
		{
			// Same null guard as the other initializers: the div and its toolbar are built once
			// per controller instance.
			if (_divToolBarDiv == null)
			{
				var divToolBarDiv = new MVCViewDiv(){
					Controller = this
					,Id = "divToolBarDiv"
				};_divToolBarDiv = divToolBarDiv;


				// The collection must exist before the toolbar is added below; the toolbar itself
				// takes _divToolBarDiv, assigned above, as its parent.
				_divToolBarDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Toolbar
				InitializeToolBarDivToolbarElement();
				_divToolBarDiv.ChildElements.Add(_divToolBarDivTbToolbar);

				ViewData["divToolBarDiv"] = _divToolBarDiv;

				AddViewElementInstance("ToolBarDiv", _divToolBarDiv);
			}
		}

		/// <summary>
		/// 	 Initialize ToolBarDivToolbar Toolbar
		/// </summary>
		public virtual void InitializeToolBarDivToolbarElement()
		{
			if (_divToolBarDivTbToolbar == null)
			{
				// GetToolbarSelectedItem is wrapped in a delegate, so the selection is worked out
				// when it is read, not here. The translation function ignores the folder name and
				// returns the label unchanged.
				var divToolBarDivTbToolbar = new MVCViewToolBarWidget<ToolbarEnum>(""){
					Controller = this
					,Id = "divToolBarDiv_tbToolbar"
					,ParentElement = this._divToolBarDiv
					,DefaultSelected = ToolbarEnum.Back
					,Selected = () => GetToolbarSelectedItem()
					,ReleaseName = "BusinessLine"
					,TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
				};_divToolBarDivTbToolbar = divToolBarDivTbToolbar;

				// Left
				_divToolBarDivTbToolbar.LeftElements = new MVCViewElementCollection();
				// The child initializers run only after _divToolBarDivTbToolbar is assigned,
				// because each of them uses it as ParentElement.
				InitializeToolBarDivToolbarBackElement();
				_divToolBarDivTbToolbar.LeftElements.Add(_divToolBarDivTbToolbarLnkBack);
				// When the browser history holds only one entry there is nothing to go back to, so
				// the script hides the back link; its selector must match the link Id set in
				// InitializeToolBarDivToolbarBackElement.
				_divToolBarDivTbToolbar.Instructions.Add(new MVCViewLiteralElement(){
					Content = "<script> if(history.length == 1) $('#divToolBarDiv_tbToolbar_lnkBack').hide(); </script>"
				});

				// Right
				_divToolBarDivTbToolbar.RightElements = new MVCViewElementCollection();
				InitializeToolBarDivToolbarActionsElement();
				_divToolBarDivTbToolbar.RightElements.Add(_divToolBarDivTbToolbarDivActions);
				InitializeToolBarDivToolbarClosePopUpElement();
				_divToolBarDivTbToolbar.RightElements.Add(_divToolBarDivTbToolbarBtnClosePopUp);

				// The hook runs after both the left and right elements are in place, so an
				// override can see or change every toolbar child.
				this.OnPageToolBarInitialize(_divToolBarDivTbToolbar);

				AddViewElementInstance("ToolBarDivToolbar", _divToolBarDivTbToolbar);
			}
		}
		
		/// <summary>
		/// 	 Initialize ToolBarDivToolbarActions Div
		/// </summary>
		public virtual void InitializeToolBarDivToolbarActionsElement()
		{
			if (_divToolBarDivTbToolbarDivActions == null)
			{
				var divToolBarDivTbToolbarDivActions = new MVCViewDiv(){
					Controller = this
					,Id = "divToolBarDiv_tbToolbar_divActions"
					,CssClass = "WorkspaceDetailActions"
					,ParentElement = this._divToolBarDivTbToolbar
				};_divToolBarDivTbToolbarDivActions = divToolBarDivTbToolbarDivActions;


				_divToolBarDivTbToolbarDivActions.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Initialize BuyerWorkArea_ActionsContextMenu ContextMenu
				InitializeActionsContextMenuElement();
				// The context menu is built here, after this div is assigned, and becomes the
				// div's only child.
				_divToolBarDivTbToolbarDivActions.ChildElements.Add(_cmActionsContextMenu);


				AddViewElementInstance("ToolBarDivToolbarActions", _divToolBarDivTbToolbarDivActions);
			}
		}

		/// <summary>
		/// 	 Initialize BuyerWorkArea_ActionsContextMenu ContextMenu
		/// </summary>
		public virtual void InitializeActionsContextMenuElement()
		{
			if (_cmActionsContextMenu == null)
			{
				// The Id is the literal string "null", not a null reference, and no menu items are
				// added in this method.
				var cmActionsContextMenu = new MVCViewContextMenu(){
					Controller = this
					,Id = "null"
				};_cmActionsContextMenu = cmActionsContextMenu;
	
				// The menu is exposed to the view through ViewData under the
				// "BuyerWorkArea_ActionsContextMenu" key, as well as being registered below.
				ViewData["BuyerWorkArea_ActionsContextMenu"] = _cmActionsContextMenu;

				AddViewElementInstance("ActionsContextMenu", _cmActionsContextMenu);
			}
		}


		/// <summary>
		/// 	 Initialize ToolBarDivToolbarClosePopUp Button
		/// 	 Description:
		/// 		Title: Close
		/// </summary>
		public virtual void InitializeToolBarDivToolbarClosePopUpElement()
		{
			if (_divToolBarDivTbToolbarBtnClosePopUp == null)
			{
				StringValueWrapper tooltipWrapper = new StringValueWrapper("Close");

				// IsVisible is a delegate evaluated each time it is read: the button shows when
				// the model's DisplayViewAsPopup holds true or IsSupportController is true.
				var divToolBarDivTbToolbarBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.BuyerWorkArea.divToolBarDiv_tbToolbar_btnClosePopUp"){
					Controller = this
					,Id = "divToolBarDiv_tbToolbar_btnClosePopUp"
					,IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || IsSupportController)
					,ParentElement = this._divToolBarDivTbToolbar
					,HelpText = tooltipWrapper
					,Title = tooltipWrapper
				};_divToolBarDivTbToolbarBtnClosePopUp = divToolBarDivTbToolbarBtnClosePopUp;


				// One wrapper serves as tooltip, title and text, so all three show "Close".
				divToolBarDivTbToolbarBtnClosePopUp.Text = tooltipWrapper;

				// The data-sentencevalues attribute is added only when Text is a
				// StringFormatValueWrapper. Each format value becomes a pair of an empty string
				// and the value, or two empty strings when HasValue is false, serialized as JSON.
				// For example, values "A" and one without a value give [("", "A"), ("", "")].
				if (divToolBarDivTbToolbarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<Object> tooltipSentenceValues = new List<Object>();

					var toolTipSentenceFVW = divToolBarDivTbToolbarBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (var item in toolTipSentenceFVW.Values)
					{
						tooltipSentenceValues.Add(new Tuple<string, string>(String.Empty, item.HasValue ? item.Value : String.Empty));
					}

					((MVCViewElement)_divToolBarDivTbToolbarBtnClosePopUp).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tooltipSentenceValues);
				}

				// Clicking calls the client-side CloseModalSupportView function instead of posting
				// back to the server.
				divToolBarDivTbToolbarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){
					MethodName = "CloseModalSupportView"
				});
				AddViewElementInstance("ToolBarDivToolbarClosePopUp", _divToolBarDivTbToolbarBtnClosePopUp);
			}
		}

		/// <summary>
		/// 	 Initialize ToolBarDivToolbarBack Link
		/// 	 Description:
		/// 		Text: Back
		/// </summary>
		public virtual void InitializeToolBarDivToolbarBackElement()
		{
			if (_divToolBarDivTbToolbarLnkBack == null)
			{
				StringValueWrapper tooltipWrapper = new StringValueWrapper("Back");

				// Text is a StringBuilderValueWrapper holding the single value "Back", and
				// OpenInNewWindow is a delegate that always returns false.
				var divToolBarDivTbToolbarLnkBack = new MVCViewLink("BusinessLine.Tendering.BuyerWorkArea.nullBrowser"){
					Controller = this
					,Id = "divToolBarDiv_tbToolbar_lnkBack"
					,CssClass = "LinkBack"
					,ParentElement = this._divToolBarDivTbToolbar
					,HelpText = tooltipWrapper
					,Title = tooltipWrapper
					,Text = new StringBuilderValueWrapper(){
						Values = new CustomList<IValueWrapper<string>>(new StringValueWrapper("Back"))
					}
					,OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};_divToolBarDivTbToolbarLnkBack = divToolBarDivTbToolbarLnkBack;


				// Same check as on the close button: sentence values are serialized only for a
				// StringFormatValueWrapper.
				if (divToolBarDivTbToolbarLnkBack.Text is StringFormatValueWrapper)
				{
					List<Object> tooltipSentenceValues = new List<Object>();

					var toolTipSentenceFVW = divToolBarDivTbToolbarLnkBack.Text as StringFormatValueWrapper;
					foreach (var item in toolTipSentenceFVW.Values)
					{
						tooltipSentenceValues.Add(new Tuple<string, string>(String.Empty, item.HasValue ? item.Value : String.Empty));
					}

					((MVCViewElement)_divToolBarDivTbToolbarLnkBack).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tooltipSentenceValues);
				}

				// Model.PreviousContextUrl is read through a delegate when the trigger runs. A
				// redirect to BuyerDossierWorkspace's Index is supplied as the FallBackAction.
				divToolBarDivTbToolbarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger(){
					Controller = this
					,Referer = () => Model.PreviousContextUrl
					,FallBackAction = new MVCViewElementRedirectToActionTrigger(){
						Controller = this
						,AreaName = AREA_NAME
						,ControllerName = "BuyerDossierWorkspace"
						,ActionName = "Index"
					}
				});
				// The key "BuyerDossierWorkspace.Index" names the same action as the fallback
				// redirect, so the two must change together.
				GetServiceActionConfiguration(new string[]{"BuyerDossierWorkspace.Index"}, divToolBarDivTbToolbarLnkBack);

				// Registration happens last, after the click trigger and service configuration are
				// attached to the link.
				AddViewElementInstance("ToolBarDivToolbarBack", _divToolBarDivTbToolbarLnkBack);
			}
		}
	
		
		#endregion
	}
}
