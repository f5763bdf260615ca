/*
 * Builds the server-side view for a bulk-action screen over event subscriptions: the arguments
 * sent with view requests, a breadcrumb trail, and a nested form, table, row, cell and toolbar
 * tree. Each initializer shown here creates its element only while its backing field is null, so
 * repeated calls reuse the first instance. A parent calls the child initializer and then adds that
 * child's field to its own collection, so the child must have set its field by then. The form is
 * published in ViewData under "frmMainForm" and the breadcrumb under "breadcrumbKey".
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.Mvc;
using System.Configuration;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Converters;
using Fenlalio.CommonLibrary.MvcLib.Popup;
using AlneDex.Services.Community.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Messages.Entities;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;


using Fenlalio.CommonLibrary.Common.Contexts;
using Fenlalio.CommonLibrary.Services.Contracts.AspNet;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Commands;
using Fenlalio.CommonLibrary.Services.Contracts.Queries;
using Fenlalio.CommonLibrary.MvcLib.ContentProviders;
using AlneDex.CommonBusiness.Services.Contracts.Entity.Events;
using AlneDex.CommonBusiness.Services.Contracts.Entity.Events.Queries;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Entity.Events.Commands;
using AlneDex.CommonBusiness.Services.Contracts.Entity.Events.Enums;
using AlneDex.CommonBusiness.Services.Contracts.Entity.Events.Queries.ModelExtensions;
using AlneDex.CategorizationSystem.MetaModel.ModelExtensions;
using AlneDex.CategorizationSystem.MetaModel.Performance.Queries;
using AlneDex.CategorizationSystem.MetaModel.Querying.DataModel;
using AlneDex.CategorizationSystem.MetaModel.Entity.Category;
using Fenlalio.ReferenceData.Mvc.ViewComponents.Models;
using AlneDex.Services.Community.Contracts.Entities.ProcessTask;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
	/// <summary>
	/// Auto Generated Controller to handle events for display and perspective 
	/// </summary>
	public abstract partial class EventSubscriptionManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<EventSubscriptionManagementBulkActionModel>
	{
        /// <summary>
        /// Plain values are read from Model and turned into strings when this method runs, so they
        /// reflect the model at that moment. Form-element values hold lambdas that read the control
        /// fields only when evaluated, so a field assigned after this call is still picked up.
        /// "startIndex"/"startIdx" and "endIndex"/"endIdx" each send the same model value under two
        /// names.
        /// </summary>
        private MVCViewArgumentCollection GetAllMvcViewArguments()
        {
			// "displayAdvancedParams" is not a model value: it carries a literal jQuery visibility
			// test for the advanced-search row, with AvoidCommas set on the value and AvoidEncode
			// set on the argument.
			return new MVCViewArgumentCollection(
				new MVCViewArgument[]
					{
						new MVCViewArgument() {Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
						new MVCViewArgument() {Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
						new MVCViewArgument() {Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtAllWords2SearchAdvanced}},
						new MVCViewArgument() {Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},
						new MVCViewArgument() {Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())},
						new MVCViewArgument() {Name = "startIdx", Value = new StringValueWrapper(Model.StartIndex.ToString())},
						new MVCViewArgument() {Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())},
						new MVCViewArgument() {Name = "endIdx", Value = new StringValueWrapper(Model.EndIndex.ToString())},
						new MVCViewArgument() {Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
						new MVCViewArgument() {Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true}, AvoidEncode = true},
						new MVCViewArgument() {Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},
						new MVCViewArgument() {Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())},
						new MVCViewArgument() {Name = "name", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtName}},
						new MVCViewArgument() {Name = "eventName", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtEventName}},
						new MVCViewArgument() {Name = "description", Value = new MVCViewFormElementArgumentValue() {Element = () => _txtDescription}},
						new MVCViewArgument() {Name = "jobType", Value = new MVCViewFormElementArgumentValue() {Element = () => _selJobType}},
						new MVCViewArgument() {Name = "beginDate", Value = new MVCViewFormElementArgumentValue() {Element = () => _dtmbBeginDate}},
						new MVCViewArgument() {Name = "endDate", Value = new MVCViewFormElementArgumentValue() {Element = () => _dtmbEndDate}},
						new MVCViewArgument() {Name = "state", Value = new MVCViewFormElementArgumentValue() {Element = () => _selState}}
					});
        }

		/// <summary>
		/// Plain pass-through to the backing field, with no validation or null check.
		/// </summary>
		public string SaveSearchAjaxPopupModelKey
		{
			get { return _saveSearchAjaxPopupModelKey; }
			set { _saveSearchAjaxPopupModelKey = value; }
		}

		/// <summary>
		/// Builds the trail only once, in this order: a label for the current screen, a link to
		/// Company Configuration, then a link to Work Area. Each link is given a redirect trigger
		/// and its screen code is registered. If _breadcrumb is already set, this method does
		/// nothing, including not writing ViewData again.
		/// </summary>
		public override void InitializeBreadCrumbElement()
        {
			if(_breadcrumb == null)
			{
				_breadcrumb = new MVCViewBreadCrumb(null)
				{
					Id = "breadcrumb", 
					Controller = this,
					_list = new List<MVCViewElement>()
				};

				// The current screen is a label with no click trigger, unlike the two link entries
				// that follow.
				var bc1 = new MVCViewLabel("CommonBusiness.Events.EventSubscriptionManagementBulkAction.BreadCrumb")
				{
					Controller = this,
					CssClass = "BreadCrumbLabel"
				};
				bc1.Text = new StringValueWrapper("Events Subscription Management");
				_breadcrumb._list.Add(bc1);
                
				{
					var bc2 = new MVCViewLink("Marketplace.Companies.CompanyConfiguration.BreadCrumb")
					{
						Controller = this,
						Text = new StringValueWrapper("Company Configuration"),
						CssClass = "BreadCrumbLink"
					};
                        _breadcrumb._list.Add(bc2);
                        
					{
						// Clicking the link redirects to the Index action of the
						// CompanyConfiguration controller in the Companies area under the
						// Marketplace release.
						var onclickTrigger = new MVCViewElementRedirectToActionTrigger
						{
							Controller = this,
							ActionName = "Index",
							AreaName = "Companies",
							ControllerName = "CompanyConfiguration",
							ReleaseName = "Marketplace"
						};
						bc2.OnClick.Add(onclickTrigger);
						// Each screen code is recorded alongside the link that navigates to it.
						_breadcrumb.ScreenCodes.Add ("Marketplace.Companies.CompanyConfiguration");
						
					{
						var bc3 = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb")
						{
							Controller = this,
							Text = new StringValueWrapper(" Work Area"),
							CssClass = "BreadCrumbLink"
						};
                        _breadcrumb._list.Add(bc3);
                        
						{
							// Same redirect pattern as the first link, here targeting the WorkArea
							// controller's Index action in the Common area.
							var onclickTrigger3 = new MVCViewElementRedirectToActionTrigger
							{
								Controller = this,
								ActionName = "Index",
								AreaName = "Common",
								ControllerName = "WorkArea",
								ReleaseName = "Marketplace"
							};
							bc3.OnClick.Add(onclickTrigger3);
							_breadcrumb.ScreenCodes.Add ("Marketplace.Common.WorkArea");
						// Stored only after all three entries have been added, and only on the
						// call that builds the breadcrumb.
						ViewData["breadcrumbKey"] = _breadcrumb;
						}
				}
				}
				}
			}
		}

        /// <summary>
        /// The list is built on the first call and cached in availableScreenCodes. Later calls
        /// return the same instance, so a caller that changes it changes what every later call
        /// sees. It holds three codes: the two breadcrumb link targets plus
        /// "CommonBusiness.Events.EventSubscriptionManagement".
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
			if(null == availableScreenCodes)
            {
				availableScreenCodes = new List<String>();
				availableScreenCodes.Add("Marketplace.Companies.CompanyConfiguration");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
				availableScreenCodes.Add("CommonBusiness.Events.EventSubscriptionManagement");
            }
			return availableScreenCodes;
        }

		/// <summary>
		/// In its classic form it represents the mvcForm tag of the view,
		/// but now it represent the main Div that is rendered in the view, and
		/// should be used to add content to the form tag using JQuery.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
				//MAIN FORM
			if(_frmMainForm == null)
			{
				// _frmMainForm must be assigned before InitializeMainTableElement runs, because
				// the table copies it as its ParentElement. Reversing the order would leave the
				// table with a null parent.
				_frmMainForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm"
                };
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(_tblMainTable);
				// The form is stored before the Enter-key trigger is added. ViewData holds the
				// same object reference, so the trigger still shows up through it.
				ViewData["frmMainForm"] = _frmMainForm;
				//SHORTCUT FOR ENTER KEY IN THE MAIN FORM
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
				
			}
		}

		public virtual void InitializeMainTableElement()
		{
			//MAIN TABLE
            if (_tblMainTable == null)
            {
				// If this method is called before the form is initialized, ParentElement is
				// captured as null and is not updated later.
				_tblMainTable = new MVCViewTable(null)
                {
                    Id = "tblMainTable",
                    Controller = this,
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm
                };
				_tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The rows are added in the order top, middle, bottom, and that order is kept in
				// ChildElements.
				InitializeMainTableRowTopElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
				InitializeMainTableRowMiddleElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
				InitializeMainTableRowBottomElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
			}
		}

		public virtual void InitializeMainTableRowTopElement()
		{
			//MAIN TABLE - TR1
			if(_tblMainTableTrRowTop== null)
            {
				// The row gets a cell collection instead of ChildElements. Its single cell is
				// created by the next initializer and then added.
				_tblMainTableTrRowTop = new MVCViewTableRow(null)
                {
                    Id = "tblMainTable_trRowTop",
                    Controller = this,
                    ParentElement = _tblMainTable
                };
				_tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
			}
		}

		public virtual void InitializeMainTableRowTopCell1Element()
		{
			//MAIN TABLE - TD DEL PRIMER TR
			if(_tblMainTableTrRowTopTdCell1 == null)
			{
				// The cell's only child is the perspective-folders toolbar.
				_tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null)
                {
                    Id = "tblMainTable_trRowTop_tdCell1",
                    Controller = this,
                    ParentElement = _tblMainTableTrRowTop
                };
                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);		      
			}			      
		}

		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
				// The toolbar is typed by PerpectiveFoldersEnum and defaults to Back. Selected is
				// a lambda, so GetPerpectiveFoldersSelectedItem is called when the widget asks for
				// it, not here. TranslatedTextFunction ignores the folder name and returns the
				// label unchanged, so labels are shown as given.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = 
				new MVCViewToolBarWidget<PerpectiveFoldersEnum>("") {
						Controller = this, 
						Id= "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders", 
						ParentElement = _tblMainTableTrRowTopTdCell1,
						DefaultSelected = PerpectiveFoldersEnum.Back,
						Selected = () => GetPerpectiveFoldersSelectedItem(), 
						ReleaseName = "CommonBusiness", 
						TranslatedTextFunction = 
						 	(string folderName, string folderLabel) => new StringValueWrapper(folderLabel)
				};

				// LeftElements holds only the back link.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
						InitializeMainTableRowTopCell1PerpectiveFoldersBackElement ();
						_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
						// The inline script hides the back link when browser history has one
						// entry, meaning there is no earlier page to return to. The selector
						// expects the link's id to be this toolbar's id with a "_lnkBack" suffix.
						_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null)
						{
							Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
						});
						// Right-side buttons are added in the order activate, deactivate, delete,
						// close popup. Each initializer must set its field before the following
						// Add.
						_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
						InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement ();
						_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
						InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement ();
						_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
						InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement ();
						_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
						InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement ();
						_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				// The hook runs last, so any override receives the toolbar with its left elements,
				// instructions and right elements already filled in.
				OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}	
	}
}
