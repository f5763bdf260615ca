/*
 * Builds the view elements of the lower common area of a buyer dossier workspace detail page: a
 * detail link, two clearing divs, a div holding the request and dossier name links, and an actions
 * div holding a context menu. Each Initialize method creates its element only while its backing
 * field is null, then registers it with AddViewElementInstance under a string key. Every link gets
 * an Ajax GET trigger to an action of this controller and is passed with that action key to
 * GetServiceActionConfiguration. Container methods assign their own field first and then call
 * their children's Initialize methods, because each child reads the container field as its
 * ParentElement when it is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common.Classes;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Lists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using AlneDex.BLTemplate.Mvc.Common.Controllers;
using AlneDex.BLTemplate.Mvc.Common.Models;
using AlneDex.BLTemplate.Mvc.Models.Generated;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Extensions;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Controllers.Generated;
using AlneDex.CommonBusiness.Common;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Community.Contracts;
using AlneDex.Community.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;

using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Code from class BuyerDossierWorkspaceDetailControllerGenerated should not be modified. This class might be overwritten
	/// at any point of time. To change the definition of the BuyerDossierWorkspaceDetailController the class BuyerDossierWorkspaceDetailController must be modified.
	/// </summary> 
	public abstract partial class BuyerDossierWorkspaceDetailControllerGenerated : BuyerDossierDocumentControllerBase<BuyerDossierWorkspaceDetailModel>
	{
		#region Create view element methods

		/// <summary>
		/// Method that initializes the view element BuyerDossierDetailLink.
		/// </summary>
		public virtual void InitializeBuyerDossierDetailLinkElement()
		{
			// The null check turns repeated calls into no-ops, so the link is built, triggered and
			// registered only once per controller instance.
			if(_lnkBuyerDossierDetailLink == null)
			{
				// One wrapper is shared by help text, title and text, so the three always show the
				// same string.
				var helpText = new StringValueWrapper(@"Detail");
				var lnkBuyerDossierDetailLink = new MVCViewLink(@"BusinessLine.Tendering.BuyerDossierWorkspaceDetail.lnkBuyerDossierDetailLink"){
					Controller = this, 
					Id = "lnkBuyerDossierDetailLink", 
					CssClass = "btn btn-main", 
					ParentElement = _divRenderElementDivCommonAreaBottomDivDetailWorkarea, 
					HelpText = helpText, 
					Title = helpText, 
					Text = helpText, 
					OpenInNewWindow = new DelegateValueWrapper<Boolean>(()=>false)
				};
				// The field is assigned before the format check and trigger setup because those
				// steps read the field.
				_lnkBuyerDossierDetailLink = lnkBuyerDossierDetailLink;
						
				// Only a format wrapper exposes Values. Each value is paired with an empty key,
				// and a value that has none becomes an empty string. For example, values "A" and
				// an empty one give [{Key:"",Value:"A"},{Key:"",Value:""}], which is serialized
				// into the data-sentencevalues attribute.
				if(_lnkBuyerDossierDetailLink.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<Object>();
					var wrapper = _lnkBuyerDossierDetailLink.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<String> value in wrapper.Values)
					{
						sentenceValues.Add(new {Key = String.Empty, Value = value.HasValue ? value.Value : string.Empty});
					}
					_lnkBuyerDossierDetailLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
								
				// Clicking sends an Ajax GET to RedirectToWorkArea on this controller and blocks
				// the form while the request runs.
				_lnkBuyerDossierDetailLink.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "BuyerDossierWorkspaceDetail",
					ActionName = "RedirectToWorkArea",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get
				});
								
				// The link is handed over only after its trigger is attached, together with the
				// same action key the trigger calls.
				GetServiceActionConfiguration(new [] {
						@"BuyerDossierWorkspaceDetail.RedirectToWorkArea"
					}, _lnkBuyerDossierDetailLink);
				// The registration key is "BuyerDossierDetailLink", not the element Id
				// "lnkBuyerDossierDetailLink", so lookups must use this key.
				AddViewElementInstance("BuyerDossierDetailLink", _lnkBuyerDossierDetailLink);
			}
		}

		/// <summary>
		/// Method that initializes the view element clearDiv1.
		/// </summary>
		public virtual void InitializeclearDiv1Element()
		{
			// Same null guard as the other builders, so the clearing div is created and registered
			// once.
			if(_divclearDiv1 == null)
			{
				// A childless div whose only role is its ws_rc_clear class, placed in the bottom
				// common area.
				var divclearDiv1 = new MVCViewDiv((String)null){
					Controller = this, 
					Id = "divclearDiv1", 
					CssClass = "ws_rc_clear", 
					ParentElement = _divRenderElementDivCommonAreaBottom
				};
				_divclearDiv1 = divclearDiv1; 
				AddViewElementInstance("clearDiv1", _divclearDiv1);
			}
		}

		/// <summary>
		/// Method that initializes the view element RenderElementCommonAreaBottomRequestName.
		/// </summary>
		public virtual void InitializeRenderElementCommonAreaBottomRequestNameElement()
		{
			// This container owns the request name link and the dossier name link.
			if(_divRenderElementDivCommonAreaBottomDivRequestName == null)
			{
				var divRenderElementDivCommonAreaBottomDivRequestName = new MVCViewDiv((String)null){
					Controller = this, 
					Id = "divRenderElement_divCommonAreaBottom_divRequestName", 
					CssClass = "FloatLeft", 
					ParentElement = _divRenderElementDivCommonAreaBottom
				};
				_divRenderElementDivCommonAreaBottomDivRequestName = divRenderElementDivCommonAreaBottomDivRequestName; 
				// The inline style uses !important so these margins and the full width win over
				// stylesheet rules for FloatLeft.
				_divRenderElementDivCommonAreaBottomDivRequestName.AddAttributes[new StringValueWrapper(@"style")] = new StringValueWrapper(@"margin-top:10px !important;margin-left:10px !important;width:100%;");				
				// A fresh collection is set before any children are added, and the children render
				// in the order they are added below.
				_divRenderElementDivCommonAreaBottomDivRequestName.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// This runs after the container field is set, so the request link's ParentElement
				// is the container rather than null.
				InitializeRequestNameElement();
				
				_divRenderElementDivCommonAreaBottomDivRequestName.ChildElements.Add(_lnkRequestName);
				// The dossier name link comes second and is built the same way, after its
				// container exists.
				InitializeBuyerDossierNameElement();
				
				_divRenderElementDivCommonAreaBottomDivRequestName.ChildElements.Add(_lnkBuyerDossierName);
				AddViewElementInstance("RenderElementCommonAreaBottomRequestName", _divRenderElementDivCommonAreaBottomDivRequestName);
			}
		}

		/// <summary>
		/// Method that initializes the view element RequestName.
		/// </summary>
		public virtual void InitializeRequestNameElement()
		{
			if(_lnkRequestName == null)
			{
				// IsEnabled is computed once here from the model, not through a delegate, so later
				// changes to the request state do not update it. It is false when RequestBaseState
				// is null, has no value, or equals PrivateDraft. For example, a PrivateDraft
				// request gives a disabled link.
				var lnkRequestName = new MVCViewLink((String)null){
					Controller = this, 
					Id = "lnkRequestName", 
					CssClass = "Bold FontSize13 TextDecorationNone", 
					IsEnabled = Model.RequestBaseState != null && Model.RequestBaseState.Value.HasValue && Model.RequestBaseState.Value != ProcedureRequestStateDataContract.PrivateDraft, 
					ParentElement = _divRenderElementDivCommonAreaBottomDivRequestName, 
					Text = Model.RequestName, 
					OpenInNewWindow = new DelegateValueWrapper<Boolean>(()=>false)
				};
				_lnkRequestName = lnkRequestName;
						
				// Same sentence-values step as on the detail link, applied to whatever wrapper
				// Model.RequestName supplies.
				if(_lnkRequestName.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<Object>();
					var wrapper = _lnkRequestName.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<String> value in wrapper.Values)
					{
						sentenceValues.Add(new {Key = String.Empty, Value = value.HasValue ? value.Value : string.Empty});
					}
					_lnkRequestName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
								
				// Unlike the other two links, this one calls RedirectToProcedureRequest.
				_lnkRequestName.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "BuyerDossierWorkspaceDetail",
					ActionName = "RedirectToProcedureRequest",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get
				});
								
				GetServiceActionConfiguration(new [] {
						@"BuyerDossierWorkspaceDetail.RedirectToProcedureRequest"
					}, _lnkRequestName);
				AddViewElementInstance("RequestName", _lnkRequestName);
			}
		}

		/// <summary>
		/// Method that initializes the view element BuyerDossierName.
		/// </summary>
		public virtual void InitializeBuyerDossierNameElement()
		{
			// Guarded like the other builders, so the dossier name link is created once.
			if(_lnkBuyerDossierName == null)
			{
				// IsVisible is a delegate evaluated later, while Text is read from
				// Model.CurrentDossier.Value right now, so CurrentDossier.Value must be non-null
				// when this runs. The link shows only when no request is selected, which is the
				// opposite of the actions div.
				var lnkBuyerDossierName = new MVCViewLink((String)null){
					Controller = this, 
					Id = "lnkBuyerDossierName", 
					CssClass = "Bold FontSize14 TextDecorationNone", 
					IsVisible = new DelegateValueWrapper<Boolean?>(()=>!Model.SelectedRequestUniqueIdentifier.HasValue), 
					ParentElement = _divRenderElementDivCommonAreaBottomDivRequestName, 
					Text = Model.CurrentDossier.Value.Name, 
					OpenInNewWindow = new DelegateValueWrapper<Boolean>(()=>false)
				};
				_lnkBuyerDossierName = lnkBuyerDossierName;
						
				// Same sentence-values step as above, for the dossier name text.
				if(_lnkBuyerDossierName.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<Object>();
					var wrapper = _lnkBuyerDossierName.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<String> value in wrapper.Values)
					{
						sentenceValues.Add(new {Key = String.Empty, Value = value.HasValue ? value.Value : string.Empty});
					}
					_lnkBuyerDossierName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
								
				// Clicking the dossier name goes to the same RedirectToWorkArea action as the
				// detail link.
				_lnkBuyerDossierName.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "BuyerDossierWorkspaceDetail",
					ActionName = "RedirectToWorkArea",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get
				});
								
				GetServiceActionConfiguration(new [] {
						@"BuyerDossierWorkspaceDetail.RedirectToWorkArea"
					}, _lnkBuyerDossierName);
				AddViewElementInstance("BuyerDossierName", _lnkBuyerDossierName);
			}
		}

		/// <summary>
		/// Method that initializes the view element RenderElementCommonAreaBottomActions.
		/// </summary>
		public virtual void InitializeRenderElementCommonAreaBottomActionsElement()
		{
			// This container holds the actions context menu.
			if(_divRenderElementDivCommonAreaBottomDivActions == null)
			{
				// Visible only when SelectedRequestUniqueIdentifier has a value. Together with the
				// dossier name link, exactly one of the two shows for any model state.
				var divRenderElementDivCommonAreaBottomDivActions = new MVCViewDiv((String)null){
					Controller = this, 
					Id = "divRenderElement_divCommonAreaBottom_divActions", 
					CssClass = "WorkspaceDetailActions", 
					IsVisible = new DelegateValueWrapper<Boolean?>(()=>Model.SelectedRequestUniqueIdentifier.HasValue), 
					ParentElement = _divRenderElementDivCommonAreaBottom
				};
				_divRenderElementDivCommonAreaBottomDivActions = divRenderElementDivCommonAreaBottomDivActions; 
				// Inline style, added to the element's attributes, that adds a right margin to the
				// actions area.
				_divRenderElementDivCommonAreaBottomDivActions.AddAttributes[new StringValueWrapper(@"style")] = new StringValueWrapper(@"margin-right:10px;");				
				_divRenderElementDivCommonAreaBottomDivActions.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Runs after the container field is assigned, so the menu's ParentElement points
				// at this div.
				InitializeActionsContextMenuElement();
				
				_divRenderElementDivCommonAreaBottomDivActions.ChildElements.Add(_cmActionsContextMenu);
				AddViewElementInstance("RenderElementCommonAreaBottomActions", _divRenderElementDivCommonAreaBottomDivActions);
			}
		}

		/// <summary>
		/// Method that initializes the view element ActionsContextMenu.
		/// </summary>
		public virtual void InitializeActionsContextMenuElement()
		{
			if(_cmActionsContextMenu == null)
			{
				// The menu is created with no items, and nothing in these builders adds any.
				var cmActionsContextMenu = new MVCViewContextMenu((String)null){
					Controller = this, 
					Id = "cmActionsContextMenu", 
					ParentElement = _divRenderElementDivCommonAreaBottomDivActions
				};
				_cmActionsContextMenu = cmActionsContextMenu; 
				AddViewElementInstance("ActionsContextMenu", _cmActionsContextMenu);
			}
		}

		/// <summary>
		/// Method that initializes the view element clearDiv2.
		/// </summary>
		public virtual void InitializeclearDiv2Element()
		{
			// Second clearing div, built exactly like clearDiv1 but registered under its own key.
			if(_divclearDiv2 == null)
			{
				var divclearDiv2 = new MVCViewDiv((String)null){
					Controller = this, 
					Id = "divclearDiv2", 
					CssClass = "ws_rc_clear", 
					ParentElement = _divRenderElementDivCommonAreaBottom
				};
				_divclearDiv2 = divclearDiv2; 
				AddViewElementInstance("clearDiv2", _divclearDiv2);
			}
		}
		#endregion
	}
}
