/*
 * Builds the view-side pieces of a management screen for bulk actions on company registry
 * configurations: the set of arguments passed between pages, the breadcrumb, and the top of the
 * main form's element tree. Each Initialize method creates its element only when the matching
 * field is still null, so repeated calls leave an existing element unchanged. Parents call the
 * initializer for each child and then add the child, so calling InitializeMainFormElement builds
 * the form, table, rows, cell and toolbar from the top down. The breadcrumb and the form are also
 * published in ViewData under fixed keys.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.HelperClasses;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using AlneDex.Mvc.Community.Companies.Controllers.Generated;
using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.Services.Community.Contracts.Parameters;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.Receiver.Services.Contracts.DataContracts;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated {
	/// <summary>
	/// Generated controller for handling data of type CompanyRegistryConfigManagementBulkActionModel.
	/// </summary>
	public abstract partial class CompanyRegistryConfigManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementBulkActionModel> {
		
		/// <summary>
		/// Returns the list of arguments that should be passed between pages with their default url names.
		/// </summary>
		private MVCViewArgumentCollection GetAllMvcViewArguments() {
			// Two kinds of value are mixed here. StringValueWrapper entries copy the model's
			// current value as text when this method runs, while MVCViewFormElementArgumentValue
			// entries hold a lambda that reads the form element field later, so those fields need
			// not exist yet. The start and end indexes are each sent under two names
			// ("startIndex"/"startIdx", "endIndex"/"endIdx") carrying the same model value.
			// Reading OrderParam goes through Model.SearchCriteria.Value, so SearchCriteria must
			// be set before this runs.
			return new MVCViewArgumentCollection(
			new MVCViewArgument() {
				Name = "perspective",
				Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
			},  new MVCViewArgument() {
				Name = "initAction",
				Value = new StringValueWrapper(Model.InitAction.ToString()),
			},  new MVCViewArgument() {
				Name = "allWords2Search",
				Value = new MVCViewFormElementArgumentValue(){
					Element = () => _txtAllWords2SearchAdvanced,
				},
			},  new MVCViewArgument() {
				Name = "pageNumber",
				Value = new StringValueWrapper(Model.PageNumber.ToString()),
			},  new MVCViewArgument() {
				Name = "startIndex",
				Value = new StringValueWrapper(Model.StartIndex.ToString()),
			},  new MVCViewArgument() {
				Name = "startIdx",
				Value = new StringValueWrapper(Model.StartIndex.ToString()),
			},  new MVCViewArgument() {
				Name = "endIndex",
				Value = new StringValueWrapper(Model.EndIndex.ToString()),
			},  new MVCViewArgument() {
				Name = "endIdx",
				Value = new StringValueWrapper(Model.EndIndex.ToString()),
			},  new MVCViewArgument() {
				Name = "currentPagingStyle",
				Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()),
			},  new MVCViewArgument() {
				Name = "displayAdvancedParams",
				Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true},
				AvoidEncode = true,
			},  new MVCViewArgument() {
				Name = "orderParam",
				Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()),
			},  new MVCViewArgument() {
				Name = "searchExecuted",
				Value = new StringValueWrapper(Model.SearchExecuted.ToString()),
			},  new MVCViewArgument() {
				Name = "id",
				Value = new MVCViewFormElementArgumentValue(){
					Element = () => _txtId,
				},
			},  new MVCViewArgument() {
				Name = "portalCode",
				Value = new MVCViewFormElementArgumentValue(){
					Element = () => _hdnPortalCodeHidden,
				},
			},  new MVCViewArgument() {
				Name = "portalCodeText",
				Value = new MVCViewFormElementArgumentValue(){
					Element = () => _txtPortalCodeText,
				},
			},  new MVCViewArgument() {
				Name = "state",
				Value = new MVCViewFormElementArgumentValue(){
					Element = () => _selState,
				},
			},  new MVCViewArgument() {
				Name = "createDateFrom",
				Value = new MVCViewFormElementArgumentValue(){
					Element = () => _dtmbCreateDateFrom,
				},
			},  new MVCViewArgument() {
				Name = "createDateTo",
				Value = new MVCViewFormElementArgumentValue(){
					Element = () => _dtmbCreateDateTo,
				},
			},  new MVCViewArgument() {
				Name = "versionDateFrom",
				Value = new MVCViewFormElementArgumentValue(){
					Element = () => _dtmbVersionDateFrom,
				},
			},  new MVCViewArgument() {
				Name = "versionDateTo",
				Value = new MVCViewFormElementArgumentValue(){
					Element = () => _dtmbVersionDateTo,
				},
			});
		}
		
		/// <summary>
		/// Plain pass-through to the backing field with no validation; null and any other string
		/// are stored as given.
		/// </summary>
		public string SaveSearchAjaxPopupModelKey {
			get {
				return _saveSearchAjaxPopupModelKey;
			}
			set {
				_saveSearchAjaxPopupModelKey = value;
			}
		}
		
		/// <summary>
		/// Initializes child elements Breadcrumb in this view.
		/// </summary>
		public override void InitializeBreadCrumbElement() {
			// Guard so the breadcrumb tree and its ViewData entry are created only on the first
			// call for this controller instance.
			if (_breadcrumb == null) {
				_breadcrumb = new MVCViewBreadCrumb() {
																Id = "breadcrumb",
																Controller = this,
																_list = new List<MVCViewElement>(),
															};
				// The label for the current screen is added before the dashboard link, so it comes
				// first in the breadcrumb's element list.
				var scrCode_1211 = new MVCViewLabel(screenCode: "Community.Companies.CompanyRegistryConfigManagementBulkAction.BreadCrumb") {
								Controller = this,
								CssClass = "BreadCrumbLabel",
								Text = new StringValueWrapper("Company Registry Config Management"),
							};
				_breadcrumb._list.Add(scrCode_1211);
				{
					var scrCode_5121 = new MVCViewLink(screenCode: "Community.Common.AdminDashboard.BreadCrumb") {
								Controller = this,
								Text = new StringValueWrapper("Admin Dashboard"),
								CssClass = "BreadCrumbLink",
							};
					_breadcrumb._list.Add(scrCode_5121);
					{
						// Clicking the dashboard link redirects to the Index action of the
						// AdminDashboard controller in the Common area of the Community release.
						var trgOnClick_51211 = new MVCViewElementRedirectToActionTrigger() {
												Controller = this,
												ActionName = "Index",
												AreaName = "Common",
												ControllerName = "AdminDashboard",
												ReleaseName = "Community",
												
											};
					scrCode_5121.OnClick.Add(trgOnClick_51211);
					// The dashboard screen code is registered and ViewData is set only inside this
					// first-build branch, after the link and its trigger are in place.
					_breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
					ViewData["breadcrumbKey"] = _breadcrumb;
					}
				}
				
			}
		}
		
		/// <summary>
		/// Returns a collection of ScreenCodes that can be viewed in Breadcrumb in.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes() {
			// Filled on first use and cached in a field, so every call returns the same list
			// instance and any change a caller makes to it shows up in later calls.
			if (availableScreenCodes==null) {
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("Community.Common.AdminDashboard");
				availableScreenCodes.Add("Community.Companies.CompanyRegistryConfigManagement");
			}
			return availableScreenCodes;
		}
		
		/// <summary>
		/// Initializes child elements FrmMainForm in this view.
		/// </summary>
		public virtual void InitializeMainFormElement() {
			// The table is initialized before it is added, so the form never receives a null
			// child; the form field is assigned first so the table can take it as its parent.
			if (_frmMainForm == null) {
				_frmMainForm = new MVCViewForm() {
										Controller = this,
										Id = "frmMainForm",
									};
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableElement();
				_frmMainForm.ChildElements.Add(_tblMainTable);
				ViewData["frmMainForm"] = _frmMainForm;
	 			// Pressing Enter in the form fires the trigger bound to the element id that GetId
	 			// returns for the search button.
	 			_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
			}
		}
		
		/// <summary>
		/// Initializes child elements TblMainTable in this view.
		/// </summary>
		public virtual void InitializeMainTableElement() {
			// ParentElement is copied from _frmMainForm when the table is built, so the form must
			// be initialized first; called on its own, the table is created with a null parent and
			// keeps it.
			if (_tblMainTable == null) {
				_tblMainTable = new MVCViewTable() {
										Controller = this,
										Id = "tblMainTable",
										CssClass = "FormContainer",
										ParentElement = _frmMainForm,
									};
				_tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows are added in top, middle, bottom order, and that order is the order they
				// hold in the table's child collection.
				InitializeMainTableRowTopElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);
				InitializeMainTableRowMiddleElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);
				InitializeMainTableRowBottomElement();
				_tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
			}
		}
		
		/// <summary>
		/// Initializes child elements TblMainTableTrRowTop in this view.
		/// </summary>
		public virtual void InitializeMainTableRowTopElement() {
			// Same lazy pattern: the row takes the table as parent and holds one cell, built by
			// its initializer before being added.
			if (_tblMainTableTrRowTop == null) {
				_tblMainTableTrRowTop = new MVCViewTableRow() {
										Controller = this,
										Id = "tblMainTable_trRowTop",
										
										ParentElement = _tblMainTable,
									};
				_tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
			}
		}
		
		/// <summary>
		/// Initializes child elements TblMainTableTrRowTopTdCell1 in this view.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1Element() {
			// The single cell hosts the perspective toolbar and passes itself as that toolbar's
			// parent.
			if (_tblMainTableTrRowTopTdCell1 == null) {
				_tblMainTableTrRowTopTdCell1 = new MVCViewTableCell() {
										Controller = this,
										Id = "tblMainTable_trRowTop_tdCell1",
										
										ParentElement = _tblMainTableTrRowTop,
										
									};
				_tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
		
		/// <summary>
		/// Initializes child elements TblMainTableTrRowTopTdCell1TbPerpectiveFolders in this view.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement() {
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null) {
				// Selected is a lambda, so the highlighted folder is worked out each time it is
				// read rather than fixed here. The text function ignores the folder name and wraps
				// the label as given.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>(screenCode: "") {
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
					ParentElement = _tblMainTableTrRowTopTdCell1,
					DefaultSelected = PerpectiveFoldersEnum.Back,
					Selected = () =>
							GetPerpectiveFoldersSelectedItem(),
					ReleaseName = "Community",
					TranslatedTextFunction = (folderName, folderLabel) =>
						new StringValueWrapper(folderLabel)
				};
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
				InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				// This inline script hides the back link when the browser history has a single
				// entry, so there is no page to return to. It finds the link by its full id, so
				// renaming the toolbar or link id breaks the match.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement() {
					Content = @"<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
				});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
				// The right side holds four buttons, added in this order: activate, deactivate,
				// delete, and close popup.
				InitializeMainTableRowTopCell1PerpectiveFoldersTopActivateElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate);
				InitializeMainTableRowTopCell1PerpectiveFoldersTopDeactivateElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate);
				InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete);
				InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				// The hook runs only after both element collections and the script are in place,
				// so any override sees the complete toolbar.
				OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
	}
}
