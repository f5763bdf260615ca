/*
 * Lazily builds part of the search view tree for the
 * ProcedureTypeValidationCatalogManagementBulkAction controller: the save-search link in the
 * friendly-search buttons cell, and the grid row whose single cell holds the paging-style link and
 * the result list. Each of the three Initialize methods creates its element only while its backing
 * field is null, gives it a parent element read from another field, and for containers calls each
 * child's initializer before adding that child, so children exist when they are added. Clicking
 * the save-search link opens the Common FolderEdit Create page in a modal dialog. The dialog is
 * given a callback to SaveSearchAjax that carries the model's search and paging state and the
 * current search form fields. The methods are virtual, so a derived controller can replace any
 * step.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Results;
using System.Collections.Generic;
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Localization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// This class represents the generated base class for controller ProcedureTypeValidationCatalogManagementBulkAction in Area ProcedureProfile. <br/>
    /// </summary>
	public abstract partial class ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureTypeValidationCatalogManagementBulkActionModel>
	{
		#region InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearch VirtualMethod

		/// <summary>
		/// Initializes the element with id tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
		{
			// The null check makes repeated calls no-ops, so the link and its click trigger are
			// built and registered once per controller instance.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
			{
				StringValueWrapper defaultLabelValueWrapper;
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same label.
				defaultLabelValueWrapper = new StringValueWrapper("Save your search");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
				{Controller = this,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,HelpText = defaultLabelValueWrapper,Title = defaultLabelValueWrapper,Text = defaultLabelValueWrapper,OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
				{
					// The delegate is evaluated when the value is read; it always yields false, so
					// the link stays in the current window.
					return false;
				})}
;
				// This branch runs only when Text is a StringFormatValueWrapper, and it exposes
				// that wrapper's format values to the page as a data-sentencevalues attribute.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues;
					sentenceValues = new List<object>();
					StringFormatValueWrapper wrapper;
					wrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<String> itemWrapper in wrapper.Values)
					{
						// Each value becomes an object with an empty id; an unset value becomes an
						// empty string. For example, values "a" and an unset one give
						// [{id:"",value:"a"},{id:"",value:""}].
						sentenceValues.Add(new{id = string.Empty,value = (itemWrapper.HasValue ? itemWrapper.Value : string.Empty)});
					}

					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// The dialog "CreateModal" is 500 by 175 and closes on Esc or a click on the
				// overlay. Arguments built from StringValueWrapper are string snapshots of the
				// model, taken when this trigger is built. Form-element arguments instead point at
				// input elements. OrderParam is read through Model.SearchCriteria.Value, so the
				// search criteria must be available before this method runs.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
				{ModalDialogId = "CreateModal",DialogHeight = 175,DialogWidth = 500,ScrollBar = true,EscClose = true,ModalClose = true,ShowTitle = false,IframeScrollBar = true,AreaName = "Common",ControllerName = "FolderEdit",ActionName = "Create",CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "ProcedureTypeValidationCatalogManagementBulkAction", "SaveSearchAjax", false),CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){Name = "perspective",Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},new MVCViewArgument(){Name = "initAction",Value = new StringValueWrapper(this.Model.InitAction.ToString())},new MVCViewArgument(){Name = "allWords2Search",Value = new MVCViewFormElementArgumentValue(){Element = () =>
				{
					// Returning the field from a lambda defers reading it until the argument is
					// resolved, so the text box need not exist yet when this link is initialized.
					return this._txtAllWords2SearchAdvanced;
				}}
				},new MVCViewArgument(){Name = "pageNumber",Value = new StringValueWrapper(this.Model.PageNumber.ToString())},new MVCViewArgument(){Name = "startIndex",Value = new StringValueWrapper(this.Model.StartIndex.ToString())},new MVCViewArgument(){Name = "endIndex",Value = new StringValueWrapper(this.Model.EndIndex.ToString())},new MVCViewArgument(){Name = "currentPagingStyle",Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())},new MVCViewArgument(){Name = "displayAdvancedParams",Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true},AvoidEncode = true},new MVCViewArgument(){Name = "orderParam",Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},new MVCViewArgument(){Name = "searchExecuted",Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())},new MVCViewArgument(){Name = "name",Value = new MVCViewFormElementArgumentValue(){Element = () =>
				{
					return this._txtName;
				}}
				},new MVCViewArgument(){Name = "state",Value = new MVCViewFormElementArgumentValue(){Element = () =>
				{
					return this._selState;
				}}
				},new MVCViewArgument(){Name = "catalogVersion",Value = new MVCViewFormElementArgumentValue(){Element = () =>
				{
					return this._txtCatalogVersion;
				}}
				},new MVCViewArgument(){Name = "createDateFrom",Value = new MVCViewFormElementArgumentValue(){Element = () =>
				{
					// The from and to dates are sent as two separate arguments, each read from its
					// own date box.
					return this._dtmbCreateDateFrom;
				}}
				},new MVCViewArgument(){Name = "createDateTo",Value = new MVCViewFormElementArgumentValue(){Element = () =>
				{
					return this._dtmbCreateDateTo;
				}}
				}})}
);
				// Passes the link to GetServiceActionConfiguration together with the
				// FolderEdit.Create action that its dialog opens.
				GetServiceActionConfiguration(new List <string> {
					"FolderEdit.Create",
				}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}

		}

		#endregion
		#region InitializeMainTableRowMiddleCell1FormGridRow VirtualMethod

		/// <summary>
		/// Initializes the element with id tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
		{
			// Same lazy pattern: an existing row, with whatever cells it already has, is left
			// untouched.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
			{
				// The row is parented to the form table held in
				// _tblMainTableTrRowMiddleTdCell1TblForm.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null)
				{Controller = this,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm}
;
				// The cell collection must exist before the child cell is added below, or Add
				// would have no collection to work on.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
				// The cell initializer runs first so its field is set before being added; if the
				// cell already exists, it is reused rather than rebuilt.
				InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
			}

		}

		#endregion
		#region InitializeMainTableRowMiddleCell1FormGridRowCell1 VirtualMethod

		/// <summary>
		/// Initializes the element with id tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
			{
				// The cell carries the CSS class SingleTD and points back to the grid row as its
				// parent.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null)
				{Controller = this,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",CssClass = "SingleTD",ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow}
;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Children are added in call order, so the paging-style link comes before the
				// result grid in ChildElements.
				InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
				InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
			}

		}

		#endregion
	}
}
