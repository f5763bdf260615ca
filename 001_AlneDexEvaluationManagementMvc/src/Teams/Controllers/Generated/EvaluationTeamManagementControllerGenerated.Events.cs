/*
 * Lazily builds part of the view tree for the evaluation team management page: a save-search link
 * whose click opens a folder-creation dialog, and a grid row whose single cell holds two grid
 * elements. Each initializer returns early once its backing field is set, so each element is built
 * only once per controller instance. The row initializer assigns its field before calling the cell
 * initializer, so the cell's ParentElement points at the row. The cell initializer in turn builds
 * the result list grid and the custom query grid and adds them to its children.
 */
#pragma warning disable IDE1006 // Naming Styles
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

using AlneDex.EvaluationManagement.Services.Contracts;
using AlneDex.EvaluationManagement.Mvc.Teams.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.EvaluationManagement.Mvc.Teams.Controllers;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Themes;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using Fenlalio.CommonLibrary.MvcLib.Paging;

namespace AlneDex.EvaluationManagement.Mvc.Teams.Controllers.Generated
{
    public abstract partial class EvaluationTeamManagementControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationTeamManagementModel>
    {
        #region Area /Controller


        #endregion

        #region Elements


        #endregion
		
		#region Events

        #region InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement

		/// <summary>Initializes its corresponding MVCElement instance, with the designer configured values.</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
		{
			// Because of this null check, a second call leaves the existing link untouched, so the
			// OnClick trigger and service configuration below are never added twice.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
			{
				// The one wrapper instance serves as the help text, the title and the visible link
				// text.
				StringValueWrapper tooltip = new StringValueWrapper("Save your search");
				EvaluationTeamManagementControllerGenerated controller = this;
				// ParentElement takes whatever the buttons-cell field holds at this moment, so
				// that cell's initializer has to run before this one for the parent to be
				// non-null.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("EvaluationManagement.Teams.EvaluationTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
				 { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, HelpText = tooltip, Title = tooltip };
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text = tooltip;
					// The delegate returns false on every evaluation, so the link never requests a
					// new window.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { 
						return false;
					});
					// This branch runs only when the text is a StringFormatValueWrapper, whatever
					// the assigned wrapper turns out to be at runtime.
					if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
					{
						var sentenceValues = new List<object>();
						var stringFormatValue = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
						// Each format value becomes an object with an empty elementToUpdateId and
						// either its value or an empty string when it has none; two values yield a
						// two-item list.
						foreach (var value in stringFormatValue.Values)
						{
							sentenceValues.Add(new
							{
								elementToUpdateId = string.Empty,
								value = value.HasValue ? value.Value : string.Empty
							});
						}
						// The list is serialized with the helper into the data-sentencevalues
						// attribute of the link.
						_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
					}
					// Clicking opens the Create action of the FolderEdit controller in the Common
					// area, in a 500 by 175 modal with id CreateModal. The callback points at
					// SaveSearchAjax and is built from the model key. Model values are turned into
					// strings now, at build time, so Model, ModelKey and SearchCriteria must
					// already be set. The two form arguments instead wrap lambdas that read the
					// text-box fields when evaluated. The displayAdvancedParams argument is a
					// literal script expression that checks whether the advanced search row is
					// visible.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() { ModalDialogId = "CreateModal", 
					DialogHeight = 175, 
					DialogWidth = 500, ScrollBar = true, EscClose = true, ModalClose = true, ShowTitle = false, IframeScrollBar = true,AreaName = "Common",ControllerName = "FolderEdit",ActionName = "Create", CallBackUrl = MVCHelper.CreateUrl(base.Model.ModelKey.Value, "Teams", "EvaluationTeamManagement", "SaveSearchAjax", false), CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
						new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString()) },
						new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(base.Model.InitAction.ToString()) },
						new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue(() => { return _txtAllWords2SearchAdvanced; }) },
						new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(base.Model.PageNumber.ToString()) },
						new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(base.Model.StartIndex.ToString()) },
						new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(base.Model.EndIndex.ToString()) },
						new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(base.Model.CurrentPagingStyle.ToString()) },
						new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true},AvoidEncode = true },
						new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString()) },
						new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(base.Model.SearchExecuted.ToString()) },
						new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue(() => { return _txtName; }) },
					}) });
				// The link is registered under the FolderEdit.Create action key; this happens only
				// on the first build.
				base.GetServiceActionConfiguration(new string[] { "FolderEdit.Create" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
		}

		#endregion

		#region InitializeMainTableRowMiddleCell1FormGridRowElement

		/// <summary>Initializes its corresponding MVCElement instance, with the designer configured values.</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
		{
			// Same build-once guard as the link above, keyed on the row field.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
			{
				EvaluationTeamManagementControllerGenerated controller = this;
				// The row field is assigned before the cell initializer runs, which is what lets
				// the cell's ParentElement refer to this row.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null)
				 { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm };
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
				// The cell initializer must run first so its field is set when added; if the cell
				// already existed, the same instance is added.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
			}
		}

		#endregion

		#region InitializeMainTableRowMiddleCell1FormGridRowCell1Element

		/// <summary>Initializes its corresponding MVCElement instance, with the designer configured values.</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
		{
			// Build-once guard for the single cell of the grid row.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
			{
				EvaluationTeamManagementControllerGenerated controller = this;
				// The SingleTD class is applied to this one cell holding both grids.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null)
				 { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1", CssClass = "SingleTD", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow };
				// The child collection is created before either grid is added, so a fresh cell
				// starts with no children.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
				// Children are added in call order, so the result list grid precedes the custom
				// query grid.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
				InitializeCustomQueryResultGridElement();
				// The custom query grid is added right after its own initializer runs, so its
				// field is set at that point.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
			}
		}

        #endregion
        #endregion //Events
    }
}
#pragma warning restore IDE1006 // Naming Styles
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
