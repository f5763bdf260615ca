/*
 * Builds, on first use, part of the request amendment search page's element tree and caches each
 * element in a controller field. The save-search link gets a shared caption and a click trigger
 * that opens a modal create page and posts the current search state back to this controller. The
 * grid row builds its single cell, and that cell builds the result list and the custom query grid.
 * Each initializer stores its element in its field before building children, so a child's
 * ParentElement can read the already-set parent field.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Ajax;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Translation;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Filters;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using System.Web;
using System.ServiceModel;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.Translator.Utils;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.ReferenceData.Client;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	// Request amendment queries used for searching and displaying Request amendments throughout the Portal. 
	
	public abstract partial class RequestAmendmentManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentManagementModel>
	{
		
		#region --- Element initializer methods ---
		
		#region Methods for Tendering/RequestAmendmentManagement/tblMainTable
		
		#region Methods for Main table.row Middle.Cell1.Form
		
		#region Methods for SearchFriendlyText.Cell1.FriendlySearchTable.Row1.Buttons.SaveSearch element
		
		/// <summary>
		/// Creates the save-search link once and wires its modal trigger. Its ParentElement is read
		/// from the Buttons field as it stands at call time, so that element should be initialized
		/// first or the parent is null.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
		{
			// The null check makes repeat calls do nothing, so the link, its attributes and its
			// trigger are built only once.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
			{
				// One wrapper instance serves as help text, tooltip title and visible text, so all
				// three show the same caption.
				var ____3 = new StringValueWrapper("Save your search");
				var ___tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("BusinessLine.Tendering.RequestAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch");
				___tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Controller = this;
				___tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch";
				___tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
				___tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.HelpText = ____3;
				___tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Title = ____3;
                ___tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text = ____3;
				// The delegate always yields false, so the link opens in the current window.
				___tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OpenInNewWindow = new DelegateValueWrapper<System.Boolean>(() => false);
				// The field is set before the text check and the trigger setup, which read and
				// change the element through this field.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = ___tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
				
				// This branch runs only when the link text is a StringFormatValueWrapper; the text
				// assigned above is a StringValueWrapper, so here it runs only if that type is a
				// StringFormatValueWrapper.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
				{
					var ___dataValues = new List<Object>();
					var ___sentenceValues = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<String> ____2 in ___sentenceValues.Values)
					{
						// Each format value becomes an entry with an empty m; for example, a value
						// holding "abc" gives v = "abc", and a value with no content gives v = "".
						___dataValues.Add(
							new 
							{
								m = String.Empty,
								v = ____2.HasValue ? ____2.Value : String.Empty
							});
					}
					
					// The entries are sent to the page as JSON in the data-sentencevalues
					// attribute, one entry per format value, in the same order.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(___dataValues);
				}
				
				#region Set on click trigger for SaveSearch
				
				// A click opens the Common area's FolderEdit Create page in the "CreateModal"
				// dialog, 500 wide by 175 high, closable by Esc or the overlay, with no title bar.
				var ___button___2Trigger = new MVCViewElementOpenPageInModalDialogBoxTrigger();
				___button___2Trigger.ModalDialogId = "CreateModal";
				___button___2Trigger.DialogHeight = 175;
				___button___2Trigger.DialogWidth = 500;
				___button___2Trigger.ScrollBar = true;
				___button___2Trigger.EscClose = true;
				___button___2Trigger.ModalClose = true;
				___button___2Trigger.ShowTitle = false;
				___button___2Trigger.IframeScrollBar = true;
				___button___2Trigger.AreaName = "Common";
				___button___2Trigger.ControllerName = "FolderEdit";
				___button___2Trigger.ActionName = "Create";
				// The callback targets this controller's SaveSearchAjax action, and the URL is
				// built with the current model key.
				___button___2Trigger.CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "RequestAmendmentManagement", "SaveSearchAjax", false);
				// Model values such as page number, indexes, perspective and order are turned to
				// strings now, so they record the state when the link is built. Form-field
				// arguments hold lambdas that read the element fields only when they are called.
				// displayAdvancedParams is a jQuery expression sent unencoded and without commas,
				// so the browser supplies whether the advanced search row is visible.
				// SearchCriteria.Value is dereferenced here, so it must be set before this runs.
				___button___2Trigger.CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument {Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}, new MVCViewArgument {Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())}, new MVCViewArgument {Name = "docUniqueIdentifier", Value = this.Model.DocUniqueIdentifier}, new MVCViewArgument {Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue {Element = () => _txtAllWords2SearchAdvanced }}, new MVCViewArgument {Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString())}, new MVCViewArgument {Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString())}, new MVCViewArgument {Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString())}, new MVCViewArgument {Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())}, new MVCViewArgument {Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true}, AvoidEncode = true}, new MVCViewArgument {Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())}, new MVCViewArgument {Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())}, new MVCViewArgument {Name = "uniqueIdentifier", Value = new MVCViewFormElementArgumentValue {Element = () => _txtUniqueIdentifier }}, new MVCViewArgument {Name = "procedureRequestRef", Value = new MVCViewFormElementArgumentValue {Element = () => _txtProcedureRequestRef }}, new MVCViewArgument {Name = "requestTitle", Value = new MVCViewFormElementArgumentValue {Element = () => _txtRequestTitle }}, new MVCViewArgument {Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue {Element = () => _dtmbCreateDateFrom }}, new MVCViewArgument {Name = "createDateTo", Value = new MVCViewFormElementArgumentValue {Element = () => _dtmbCreateDateTo }}, new MVCViewArgument {Name = "baseState", Value = new MVCViewFormElementArgumentValue {Element = () => _selBaseState }}});
				___tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(___button___2Trigger);
				#endregion
				
				// The action key "FolderEdit.Create" is the same controller and action the trigger
				// opens, and it is passed with the link to the service action configuration.
				GetServiceActionConfiguration(
					new List<String>()
					{
						"FolderEdit.Create"
					}
					, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
		}
		#endregion
		
		#region Methods for GridRow element
		/// <summary>
		/// Creates the grid row once under the form table and gives it exactly one cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
			{
				var ___tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null);
				___tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Controller = this;
				___tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow";
				___tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
				// The row is stored before its cell is built, because the cell initializer reads
				// this field as its ParentElement; if the order were swapped, the cell would have
				// a null parent.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = ___tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
				// The cell collection must exist before the Add call below, or that call would hit
				// a null collection.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
			}
		}
		#endregion
		
		#region Methods for Cell1 element
		/// <summary>
		/// Creates the grid row's single cell once; it has the SingleTD class and holds the result
		/// list followed by the custom query grid.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
			{
				var ___tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null);
				___tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.Controller = this;
				___tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1";
				___tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.CssClass = "SingleTD";
				___tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
				// The cell is stored before its children are built, so the field is already set
				// when the child initializers run.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = ___tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
				// The child collection is created here, so both Add calls below have a collection
				// to add to.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
				// The result list is added first, so it comes before the custom query grid among
				// the cell's children.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
				InitializeCustomQueryResultGridElement();
				// The custom query grid is added from its own field, which is filled by the
				// initializer called on the line above.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
			}
		}
		#endregion
		#endregion
		#endregion
		#endregion
	}
}
