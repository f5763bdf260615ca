/*
 * Builds the view model pieces for the event subscription edit screen as one part of a partial
 * controller class: its fixed identity strings, its request parameters, its breadcrumb and the top
 * of its main form. Each Initialize method builds its element only when the class field for it is
 * still null. It then calls the initializer of each child and adds that child's field, so one call
 * to InitializeMainFormElement builds the tree top-down: form, table, rows, cell, toolbar,
 * buttons. A parent field must be set before its children are built, because each child copies it
 * into ParentElement. The breadcrumb and the form are published to ViewData under fixed keys.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Assets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcLib.Mvc;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
	public abstract partial class EventSubscriptionEditControllerGenerated : CommonBusinessControllerBase<global::AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionEditModel>
	{
		/// <summary>
		/// Called through the toolbar's Selected delegate each time that delegate runs; subclasses
		/// can override it to choose the highlighted item, and the toolbar also carries
		/// TopSaveAndBack as its DefaultSelected.
		/// </summary>
		protected virtual TableHeaderToolbarEnum? GetTableHeaderToolbarSelectedItem()
		{
			return null;
		}
		
		/// <summary>
		/// Release, area, controller and view names are constants; ScreenCode joins the release,
		/// the area folder and the controller name with dots.
		/// </summary>
		public override string ReleaseName { get { return "CommonBusiness"; } }
		
		public override string AreaName { get { return AREA_NAME; } }
		
		public override string ControllerName { get { return "EventSubscriptionEdit"; } }
		
		public override string ViewName { get { return "EventSubscriptionEdit"; } }
		
		public override string ScreenCode { get { return "CommonBusiness.Events.EventSubscriptionEdit"; } }
		
		#region PARAMETERS
		
		/// <summary>
		/// Each parameter property is a plain pass-through to its backing field with no validation,
		/// so null stays null.
		/// </summary>
		public long? UpdateId { get { return this._updateId; } set { this._updateId = value; } }
		
		public string CreateForInterestEventType { get { return this._createForInterestEventType; } set { this._createForInterestEventType = value; } }
		
		public string UpdateForInterestEventType { get { return this._updateForInterestEventType; } set { this._updateForInterestEventType = value; } }
		
		public long? UpdateForInterestId { get { return this._updateForInterestId; } set { this._updateForInterestId = value; } }
		
		public string GetEventCatalogInputText { get { return this._getEventCatalogInputText; } set { this._getEventCatalogInputText = value; } }
		
		public EventSubscriptionJobTypeDataContract? ChangeJobTypeAreaJobType { get { return this._changeJobTypeAreaJobType; } set { this._changeJobTypeAreaJobType = value; } }
		
		public string ChangeSelectedEventSelectedEvent { get { return this._changeSelectedEventSelectedEvent; } set { this._changeSelectedEventSelectedEvent = value; } }
		
		#endregion
		
		public override void InitializeBreadCrumbElement()
		{
			// The whole breadcrumb is built once per controller instance; the ViewData store at
			// the end sits inside this check, so later calls neither rebuild nor republish it.
			if (_breadcrumb == null)
			{
			_breadcrumb = new MVCViewBreadCrumb() { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };
			
			{
                // The resource key is fixed when the label is created. For example, with the
                // CreateForInterest perspective it becomes
                // "CommonBusiness.Events.EventSubscriptionEdit.CreateForInterest_Title".
                MVCViewLabel label = new MVCViewLabel("CommonBusiness.Events.EventSubscriptionEdit."+ Model.CurrentPerspective +"_Title") { Controller = this, CssClass = "BreadCrumbLabel"};
				// The text is a delegate, so the Title placeholder is resolved when the label is
				// read, not here.
				label.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<string>(() =>
				{
				    return InitializePerspectivePlaceholderValue("Title", label).Value;
				});
				_breadcrumb._list.Add(label);
			}
			
			{
				// Each block below adds one link whose click redirects to the Index action of
				// another screen, and it records that screen's code in the breadcrumb's
				// ScreenCodes. Links are appended in this order after the title label.
				var link1 = new MVCViewLink("CommonBusiness.Common.EventSubscriptionManagement.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Events Subscription Management"), CssClass = "BreadCrumbLink"};
					var r1 =  new  MVCViewElementRedirectToActionTrigger()
					{
						Controller=this,
						ActionName = "Index", AreaName = "Common", ControllerName = "EventSubscriptionManagement", ReleaseName = "CommonBusiness"
					};
					link1.OnClick.Add(r1);
					_breadcrumb.ScreenCodes.Add("CommonBusiness.Common.EventSubscriptionManagement");
				_breadcrumb._list.Add(link1);
			}
			
			{
				var link1 = new MVCViewLink("Marketplace.Companies.CompanyConfiguration.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Company Configuration"), CssClass = "BreadCrumbLink"};
					var r1 =  new  MVCViewElementRedirectToActionTrigger()
					{
						Controller=this,
						ActionName = "Index", AreaName = "Companies", ControllerName = "CompanyConfiguration", ReleaseName = "Marketplace"
					};
					link1.OnClick.Add(r1);
					_breadcrumb.ScreenCodes.Add("Marketplace.Companies.CompanyConfiguration");
				_breadcrumb._list.Add(link1);
			}
			
			{
				var link1 = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb") { Controller = this, Text = new StringValueWrapper(" Work Area"), CssClass = "BreadCrumbLink"};
					var r1 =  new  MVCViewElementRedirectToActionTrigger()
					{
						Controller=this,
						ActionName = "Index", AreaName = "Common", ControllerName = "WorkArea", ReleaseName = "Marketplace"
					};
					link1.OnClick.Add(r1);
					_breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
				_breadcrumb._list.Add(link1);
			}
			
			{
				// Unlike the other links, this one uses this controller's own AREA_NAME constant
				// instead of a literal area.
				var link1 = new MVCViewLink("Community.Events.EventSubscriptionCommunityManagement.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Events Subscription Management"), CssClass = "BreadCrumbLink"};
					var r1 =  new  MVCViewElementRedirectToActionTrigger()
					{
						Controller=this,
						ActionName = "Index", AreaName = AREA_NAME, ControllerName = "EventSubscriptionCommunityManagement", ReleaseName = "Community"
					};
					link1.OnClick.Add(r1);
					_breadcrumb.ScreenCodes.Add("Community.Events.EventSubscriptionCommunityManagement");
				_breadcrumb._list.Add(link1);
			}
			
			{
				var link1 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb") { Controller = this, Text = new StringValueWrapper("Admin Dashboard"), CssClass = "BreadCrumbLink"};
					var r1 =  new  MVCViewElementRedirectToActionTrigger()
					{
						Controller=this,
						ActionName = "Index", AreaName = "Common", ControllerName = "AdminDashboard", ReleaseName = "Community"
					};
					link1.OnClick.Add(r1);
					_breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
				_breadcrumb._list.Add(link1);
			}
			
				// Key under which the breadcrumb is stored in ViewData.
				base.ViewData["breadcrumbKey"] = _breadcrumb;
			}
		}
		
		/// <summary>
		/// Lazily caches the same five screen codes the breadcrumb links register, in the same
		/// order; a link added above needs its code added here as well.
		/// </summary>
		public override List<string>  BreadCrumbAvailabledScreenCodes()
		{
			if(availableScreenCodes == null) 
			{
				availableScreenCodes = new System.Collections.Generic.List<string>();
				availableScreenCodes.Add("CommonBusiness.Common.EventSubscriptionManagement");
				availableScreenCodes.Add("Marketplace.Companies.CompanyConfiguration");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
				availableScreenCodes.Add("Community.Events.EventSubscriptionCommunityManagement");
				availableScreenCodes.Add("Community.Common.AdminDashboard");
			}
			return availableScreenCodes;
		}
		
		/// <summary>
		/// Returns true unconditionally, for every request.
		/// </summary>
		protected override bool DisableAccessValidation()
		{
			return true;
		}
		
		public virtual void InitializeMainFormElement()
		{
			if(_frmMainForm == null) 
			{
				// The form field is assigned before the container is built because the container
				// reads _frmMainForm for its ParentElement.
				_frmMainForm = new MVCViewForm() { Controller = this, Id = "frmMainForm"};
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Initialize first, then add: Add takes the field, which would still be null if
				// the initializer had not run.
				InitializeMainFormContainerElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblContainer);
				base.ViewData["frmMainForm"] = _frmMainForm;
			}
		}
		
		public virtual void InitializeMainFormContainerElement()
		{
			if(_frmMainFormTblContainer == null) 
			{
				_frmMainFormTblContainer = new MVCViewTable() {Controller = this, Id = "frmMainForm_tblContainer", CssClass = "FormContainer", ParentElement = _frmMainForm};
				_frmMainFormTblContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows are appended in this order (row 1, then 2, then 3), so the order of these
				// calls sets their order in the table.
				InitializeMainFormContainerRow1Element();
				_frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow1);
				InitializeMainFormContainerRow2Element();
				_frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow2);
				InitializeMainFormContainerRow3Element();
				_frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow3);
			}
		}
		public virtual void InitializeMainFormContainerRow1Element()
		{
			if(_frmMainFormTblContainerTrRow1 == null) 
			{
				_frmMainFormTblContainerTrRow1 = new MVCViewTableRow() {Controller = this, Id = "frmMainForm_tblContainer_trRow1", ParentElement = _frmMainFormTblContainer}; 
				_frmMainFormTblContainerTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerRow1Cell1Element();
				_frmMainFormTblContainerTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1);
			}
		}
		public virtual void InitializeMainFormContainerRow1Cell1Element()
		{
			if(_frmMainFormTblContainerTrRow1TdCell1 == null) 
			{
				_frmMainFormTblContainerTrRow1TdCell1 = new MVCViewTableCell() {Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell1", ParentElement = _frmMainFormTblContainerTrRow1}; 
				_frmMainFormTblContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormContainerRow1Cell1TableHeaderToolbarElement();
				_frmMainFormTblContainerTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar);
			}
		}
		public virtual void InitializeMainFormContainerRow1Cell1TableHeaderToolbarElement()
		{
			if(_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar == null) 
			{
				// Selected is a delegate, so GetTableHeaderToolbarSelectedItem is evaluated
				// whenever the toolbar asks, not once here. TranslatedTextFunction returns the
				// folder label as it is, without looking it up.
				_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar = new MVCViewToolBarWidget<TableHeaderToolbarEnum>("") {Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell1_tbTableHeaderToolbar", ParentElement = _frmMainFormTblContainerTrRow1TdCell1, DefaultSelected = TableHeaderToolbarEnum.TopSaveAndBack, Selected = () => GetTableHeaderToolbarSelectedItem(), ReleaseName = "CommonBusiness", TranslatedTextFunction = (string folderName, string folderLabel) => new StringValueWrapper(folderLabel) }; 
				_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar.LeftElements = new MVCViewElementCollection();
				// The cancel button is the only element on the left side of the toolbar.
				InitializeCancelP3GenElement();
				_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar.LeftElements.Add(_btnCancelP3Gen);
				// Inline script rendered with the toolbar hides the cancel button when the browser
				// history holds a single entry, so there is no earlier page to return to.
				_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar.Instructions.Add(new MVCViewLiteralElement(){Content = "<script> if(history.length == 1) $('#btnCancelP3Gen').hide(); </script>"});
				_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar.RightElements = new MVCViewElementCollection();
				// Right-side buttons are added in this order: save and back, save, then close
				// popup.
				InitializeMainFormContainerRow1Cell1TableHeaderToolbarTopSaveAndBackElement();
				_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar.RightElements.Add(_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSaveAndBack);
				InitializeMainFormContainerRow1Cell1TableHeaderToolbarTopSaveElement();
				_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar.RightElements.Add(_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSave);
				InitializeMainFormContainerRow1Cell1TableHeaderToolbarClosePopUpElement();
				_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar.RightElements.Add(_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp);
				// The hook runs only after both sides are populated, so an override sees every
				// button and can change or remove any of them.
				this.OnPageToolBarInitialize(_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar);
			}
		}
		public virtual void InitializeMainFormContainerRow1Cell1TableHeaderToolbarTopSaveAndBackElement()
		{
			if(_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSaveAndBack == null) 
			{
				// Visibility is re-evaluated from the model's current perspective. The button is
				// hidden for CreateForInterest and UpdateForInterest and shown for any other
				// perspective. Help text and tooltip come from the SaveAndReturnButton
				// placeholder.
				_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSaveAndBack = new MVCViewButton() {Controller = this, Id = "frmMainForm_tblContainer_trRow1_tdCell1_tbTableHeaderToolbar_btnTopSaveAndBack", IsVisible = new DelegateValueWrapper<bool?>(() => !Equals(Model.CurrentPerspective, global::AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionEditPerspectiveEnum.CreateForInterest)&&!Equals(Model.CurrentPerspective, global::AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionEditPerspectiveEnum.UpdateForInterest)), ParentElement = _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar, HelpText = InitializePerspectivePlaceholderHelpText("SaveAndReturnButton"), Title = InitializePerspectivePlaceholderToolTip("SaveAndReturnButton")}; 
				_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSaveAndBack.Text = InitializePerspectivePlaceholderValue("SaveAndReturnButton", _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSaveAndBack);
				InitializePerspectivePlaceholderValue("SaveAndReturnButton", _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSaveAndBack);
				// Clicking posts the form over Ajax to this controller's SaveAndReturn action and
				// blocks the form while the request runs. BypassFormSubmit is false, so the form
				// values are submitted.
				_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSaveAndBack.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "SaveAndReturn", UseAjax = true, BlockForm = true});
				
			// Passes the EventSubscriptionEdit.SaveAndReturn service action key and the button to
			// the base class, which applies that action's configuration to the button.
			base.GetServiceActionConfiguration(new string[]{"EventSubscriptionEdit.SaveAndReturn"},_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSaveAndBack);
	
			}
		}		
	}
}
