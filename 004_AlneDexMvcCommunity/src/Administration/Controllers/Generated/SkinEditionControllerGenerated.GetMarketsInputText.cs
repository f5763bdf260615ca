/*
 * Builds the view elements for the skin edition screen and exposes the request values its actions
 * read. The breadcrumb holds a title label tied to the model's current perspective, followed by
 * links back to skin management and the admin dashboard, and is published through ViewData. The
 * step manager wraps the model's step manager, asks each of the four skin sections to set itself
 * up, and adds a validate button that calls StepManagerValidate over Ajax. Both initializers build
 * their element only on the first call and return at once on later calls.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Input;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.CommonBusiness.Mvc;
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	
	public abstract partial class SkinEditionControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Administration.Models.SkinEditionModel>
	{
		#region Properties
		
		public String GetMarketsInputText
		{
			get { return _getMarketsInputText; }
			set { _getMarketsInputText = value; }
		}

		public String GetPortalsInputText
		{
			get { return _getPortalsInputText; }
			set { _getPortalsInputText = value; }
		}

		public String OnCreateFooterOptionPopupModelKey
		{
			get { return _onCreateFooterOptionPopupModelKey; }
			set { _onCreateFooterOptionPopupModelKey = value; }
		}

		public String OnUpdateFooterOptionPopupModelKey
		{
			get { return _onUpdateFooterOptionPopupModelKey; }
			set { _onUpdateFooterOptionPopupModelKey = value; }
		}

		public String OnCreateMenuOptionPopupModelKey
		{
			get { return _onCreateMenuOptionPopupModelKey; }
			set { _onCreateMenuOptionPopupModelKey = value; }
		}

		public String OnUpdateMenuOptionPopupModelKey
		{
			get { return _onUpdateMenuOptionPopupModelKey; }
			set { _onUpdateMenuOptionPopupModelKey = value; }
		}

		/// <summary>
		/// The three association ids are nullable, so null can mean that no company, market or
		/// portal id was supplied to the matching delete action.
		/// </summary>
		public Nullable<Int64> DeleteSkinCompanyAssociationActionAssociatedCompanyId
		{
			get { return _deleteSkinCompanyAssociationActionAssociatedCompanyId; }
			set { _deleteSkinCompanyAssociationActionAssociatedCompanyId = value; }
		}
		
		public Nullable<Int64> DeleteSkinMarketAssociationActionAssociatedMarketId
		{
			get { return _deleteSkinMarketAssociationActionAssociatedMarketId; }
			set { _deleteSkinMarketAssociationActionAssociatedMarketId = value; }
		}
		
		public Nullable<Int64> DeleteSkinPortalAssociationActionAssociatedPortalId
		{
			get { return _deleteSkinPortalAssociationActionAssociatedPortalId; }
			set { _deleteSkinPortalAssociationActionAssociatedPortalId = value; }
		}
		#endregion
		
		#region Breadcrumbs
		
		/// <summary>
		/// Builds the breadcrumb once per controller instance. Because of the null guard, a model
		/// perspective that changes after the first call does not rebuild the elements.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			if (_breadcrumb == null)
			{
				
				this._breadcrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb(null)
				{
					Id = "breadcrumb" ,
					Controller = this ,
					_list = new System.Collections.Generic.List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
				};
				
				#region Initialization of available elements for current BreadCrumb
				
				#region Element Label
				
				// The resource key includes the perspective; for example, perspective "Edit" gives
				// "Community.Administration.SkinEdition.Edit_Title".
				var lblTitleElem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Administration.SkinEdition." + this.Model.CurrentPerspective + "_" + @"Title")
				{
					Controller = this ,
					CssClass = "BreadCrumbLabel"
				};
				
				((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)lblTitleElem).Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.String>(() => this.InitializePerspectivePlaceholderValue(@"Title", lblTitleElem).Value);
				// Elements are added in display order: title first, then the skin management link,
				// then the dashboard link.
				this._breadcrumb._list.Add(lblTitleElem);
				
				#endregion
				
				#region Element Link
				
				var linkOverviewElem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Administration.SkinManagement.BreadCrumb")
				{
					Controller = this ,
					Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Skins Management"),
					CssClass = "BreadCrumbLink"
				};
				this._breadcrumb._list.Add(linkOverviewElem);
				{
					// The skin management link stays in this controller's area, while the
					// dashboard link goes to the "Common" area.
					var redirectActionTrigger748 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
					{
						Controller = this,
						ActionName = "Index" ,
						AreaName = AREA_NAME ,
						ControllerName = "SkinManagement" ,
						ReleaseName = "Community"
					};
					
					linkOverviewElem.OnClick.Add(redirectActionTrigger748);
					// Each link records its target screen code on the breadcrumb. This code must
					// match the list returned by BreadCrumbAvailabledScreenCodes.
					this._breadcrumb.ScreenCodes.Add("Community.Administration.SkinManagement");
				}
				
				#endregion
				
				#region Element Link
				
				var linkDashboardElem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
				{
					Controller = this ,
					Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Admin Dashboard"),
					CssClass = "BreadCrumbLink"
				};
				this._breadcrumb._list.Add(linkDashboardElem);
				{
					var redirectActionTrigger749 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
					{
						Controller = this,
						ActionName = "Index" ,
						AreaName = "Common" ,
						ControllerName = "AdminDashboard" ,
						ReleaseName = "Community"
					};
					
					linkDashboardElem.OnClick.Add(redirectActionTrigger749);
					this._breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
				}
				
				#endregion
				
				#endregion
				
				// Views read the breadcrumb under "breadcrumbKey", so renaming this key breaks
				// their lookup.
				this.ViewData["breadcrumbKey"] = _breadcrumb;

			}
		}
		
		/// <summary>
		/// Fills the cached list once with the same two screen codes the breadcrumb links target.
		/// Later calls return that same list instance, so changes made by a caller persist.
		/// </summary>
		public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new System.Collections.Generic.List<string>();
				availableScreenCodes.Add("Community.Administration.SkinManagement");
				availableScreenCodes.Add("Community.Common.AdminDashboard");
			}
			return availableScreenCodes;
		}
		
		#endregion
		
		#region StepManager
		
		/// <summary>
		/// Creates the step manager only once. The model must already be set, because its
		/// StepManager and the model itself are read here.
		/// </summary>
		public virtual void InitializeStepManagerElement()
		{
			if (_stpmStepManager == null)
			{
				
				this._stpmStepManager = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStepManager(null)
				{
					Controller = this ,
					Id = "stpmStepManager" ,
					RealManager = this.Model.StepManager
				};
				this._stpmStepManager.Model = this.Model;
				
				this._stpmStepManager.ShowProgress = true;
				this._stpmStepManager.ShowValidation = true;
				this._stpmStepManager.ShowStepNumber = true;
				
				// The four section initializers run before the validator button and PostElement
				// are assigned.
				InitializeSkinHeaderElement();
				InitializeSkinMenuElement();
				InitializeSkinContentElement();
				InitializeSkinFooterElement();
				{
					this._stpmStepManager.ValidatorButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(null)
					{
						Id = "stpmStepManager_Validate" ,
						Controller = this
					};
					
					#region Validator Actions

					// The validator runs StepManagerValidate as an Ajax GET and blocks the form
					// while the call is in progress.
					var callActionTrigger750 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME ,
						ControllerName = "SkinEdition" ,
						ActionName = "StepManagerValidate" ,
						UseAjax = true ,
						BlockForm = true ,
						Method = System.Web.Mvc.HttpVerbs.Get
					};
					this._stpmStepManager.ValidatorButton.OnClick.Add(callActionTrigger750);
					
					#endregion
				}
				
				// _stphStepPlace is read only after the section initializers have run, and it is
				// assigned as the step manager's post element.
				this._stpmStepManager.PostElement = _stphStepPlace;
				
				// The element is published twice: once in ViewData under its id, and once
				// registered as the "StepManager" view element instance.
				this.ViewData["stpmStepManager"] = _stpmStepManager;
				
				AddViewElementInstance("StepManager", this._stpmStepManager);
			}
		}
		
		#endregion
		
	}
}
