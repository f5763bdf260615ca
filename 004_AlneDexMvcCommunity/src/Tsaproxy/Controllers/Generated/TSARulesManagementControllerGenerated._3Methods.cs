/*
 * Builds parts of the TSA rules search page's view element tree once each: a "Save your search"
 * link, and the grid row and cell that hold the result grids. Each initializer returns at once if
 * its backing field is already set; otherwise it creates the element with Controller set to this
 * and a parent field, then calls the child initializer before adding the child field it sets. The
 * row initializer assigns its field before calling the cell initializer, so the cell's
 * ParentElement points at the row. The link opens a modal dialog whose callback carries the
 * current search state to SaveSearchAjax.
 */
using System.Collections.Generic;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.Mvc.Community.Controllers;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{	
	/// Represents TSARulesManagementControllerGenerated. 
	/// Controller that allows you to manage TSA rules. 
    public abstract partial class TSARulesManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementModel>
    {
		#region 3	| Methods 
		#region 3.*	|  Methods
		#region 3.*	|  Initialize								

		/// Initializes elements contained in element structure SaveSearchLink.
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
			{
				// One wrapper supplies the link's help text, title and visible text, so all three
				// always match.
				var txt = new StringValueWrapper("Save your search");
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Tsaproxy.TSARulesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
					HelpText = txt,
					Title = txt,
					Text = txt,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
				};
				// When the text is a format wrapper, its format values are written to the
				// data-sentencevalues attribute as JSON.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
				{
					var argValues = new List<object>();
					foreach (IValueWrapper<string> textBox in (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper).Values)
					{
						// Each entry has an empty Name, and a value that has not been set becomes
						// an empty string rather than null.
						argValues.Add(new { Name=string.Empty, ArgValue=((IValueWrapper)textBox).HasValue ? textBox.Value : string.Empty });
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argValues);
				}
				// Clicking opens the Common area's FolderEdit Create action in a 500 by 175
				// dialog, and the callback URL points to this controller's SaveSearchAjax action
				// under the model key. Paging, perspective, order and similar values become fixed
				// strings here, taken from the model when the link is first built; they are not
				// refreshed on later calls because of the null check. Text box values are wrapped
				// in lambdas, so each field is read when the lambda runs rather than now.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
				{
					ModalDialogId = "CreateModal",
					DialogHeight = 175,
					DialogWidth = 500,
					ScrollBar = true,
					EscClose = true,
					ModalClose = true,
					ShowTitle = false,
					IframeScrollBar = true,
					AreaName = "Common",
					ControllerName = "FolderEdit",
					ActionName = "Create",
					CallBackUrl = MVCHelper.CreateUrl(base.Model.ModelKey.Value, "Tsaproxy", "TSARulesManagement", "SaveSearchAjax"),
					CallBackArguments = new MVCViewArgumentCollection(new[] {
						new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString()) },
						new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(base.Model.InitAction.ToString()) },
						new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue(() => { return _txtAllWords2SearchAdvanced; }) },
						new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(base.Model.PageNumber.ToString()) },
						new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(base.Model.StartIndex.ToString()) },
						new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(base.Model.EndIndex.ToString()) },
						new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(base.Model.CurrentPagingStyle.ToString()) },
						new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode= true },
						new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) },
						new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()) },
						new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue(() => { return _txtName; }) },
						new MVCViewArgument() { Name = "provider", Value = new MVCViewFormElementArgumentValue(() => { return _txtProvider; }) },
						new MVCViewArgument() { Name = "eventUniqueId", Value = new MVCViewFormElementArgumentValue(() => { return _txtEventUniqueId; }) }
					})
				});
				// The "FolderEdit.Create" action key is passed to GetServiceActionConfiguration
				// together with the link, the same action the dialog opens.
				GetServiceActionConfiguration(new string[] { 
					"FolderEdit.Create"
				}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
		}

		
		/// Initializes elements contained in element structure TRGridRow. 
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				}; 
				// The cell collection is created before the cell initializer runs, because the
				// next step adds to it.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
				// This call sets the cell field; while it runs, the row field is already assigned,
				// so the cell gets the row as its parent.
				InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
			}
		}

		/// Initializes elements contained in element structure TRGridRowTDCell1. 
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
		{
			// If this is called before the row initializer, ParentElement is set from a row field
			// that may still be null.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
					CssClass = "SingleTD",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
				}; 
				// The child collection must exist before the two grids are added below.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
				// The result list is added first and the custom query grid second, so the cell
				// holds its children in that order.
				InitializeCustomQueryResultGridElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
			}
		}
		#endregion 
		#endregion 
		#endregion 
	}
}
