/*
 * Lazily builds one branch of the view-element tree for the comparative analysis management page:
 * a save-search link in the friendly search table, and a grid row whose single cell holds the
 * result list grid and the custom query result grid. Each initializer creates its element only
 * while the backing field is null, then sets its Controller, Id and ParentElement. Container
 * initializers assign their own field first and then call the child initializers, so that each
 * child reads an already-set parent field. They then add the resulting child fields to the
 * container's collection, in call order.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using All = Fenlalio.CommonLibrary.Helpers.JsonHelper;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ComparativeAnalysisManagementControllerGenerated: AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<ComparativeAnalysisManagementModel>
	{
		#region Element initializers

		#region _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchElement

		/// <summary>
		/// Builds the save-search link and its modal-dialog click trigger. The link's ParentElement
		/// is read from the buttons cell field at this moment, so that cell should be initialized
		/// before this method runs.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
		{
			// The null check makes later calls no-ops, so the link and its captured argument
			// values are fixed by the first call.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
			{
				// A single wrapper backs the help text, tooltip title and visible text, so all
				// three show the same string.
				var helpText = new StringValueWrapper("Save your search");
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("BusinessLine.Tendering.ComparativeAnalysisManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
					HelpText = helpText,
					Title = helpText,
					Text = helpText,
					OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => false)
				};
				// This runs only when Text is a StringFormatValueWrapper. Each format value
				// becomes an object with an empty type and its value, or an empty string when it
				// has no value, and the list is serialized as JSON into the data-sentencevalues
				// attribute.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
				{
					List<Object> listSentenceValues = new List<object>();
					StringFormatValueWrapper sentenceValues = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<String> sentenceValue in sentenceValues.Values)
					    listSentenceValues.Add(new { type = String.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : String.Empty });
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listSentenceValues);
				}
				// On click, the trigger opens the Common area's FolderEdit Create action in a 500
				// by 175 dialog with id CreateModal that closes on Esc or an outside click. Its
				// callback targets this controller's SaveSearchAjax action. Model values such as
				// perspective, page number and indexes are turned into strings now, when the link
				// is built. Form-element arguments use lambdas, so they resolve the text boxes and
				// date boxes only when the arguments are evaluated. displayAdvancedParams is a
				// jQuery expression passed literally and unencoded, so the browser checks the
				// advanced panel's visibility. The orderParam cast throws if SearchCriteria.Value
				// is null or of another type.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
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
					CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ComparativeAnalysisManagement", "SaveSearchAjax", false),
					CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
																			  new MVCViewArgument{Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
																			  new MVCViewArgument{Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
																			  new MVCViewArgument{Name = "docUniqueIdentifier", Value = Model.DocUniqueIdentifier},
						new MVCViewArgument{Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue{Element = () => _txtAllWords2SearchAdvanced }},
						new MVCViewArgument{Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},
						new MVCViewArgument{Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())},
						new MVCViewArgument{Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())},
						new MVCViewArgument{Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
						new MVCViewArgument{Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){
	AvoidCommas = true
}, AvoidEncode = true},
						new MVCViewArgument{Name = "orderParam", Value = new StringValueWrapper(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ComparativeAnalysisIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.ToString()) },
						new MVCViewArgument{Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())},
						new MVCViewArgument{Name = "uniqueIdentifier", Value = new MVCViewFormElementArgumentValue{Element = () => _txtUniqueIdentifier }},
						new MVCViewArgument{Name = "name", Value = new MVCViewFormElementArgumentValue{Element = () => _txtName }},
						new MVCViewArgument{Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue{Element = () => _dtmbCreateDateFrom }},
						new MVCViewArgument{Name = "createDateTo", Value = new MVCViewFormElementArgumentValue{Element = () => _dtmbCreateDateTo }},
						new MVCViewArgument{Name = "pPI", Value = new MVCViewFormElementArgumentValue{Element = () => _txtPPI }}})
				});
				// Runs after the trigger is attached, naming the same FolderEdit.Create action
				// that the dialog opens, together with the link.
				GetServiceActionConfiguration(new String[]{"FolderEdit.Create"},  _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
		}

		#endregion _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchElement

		#region _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowElement

		/// <summary>
		/// Builds the grid row of the form table with exactly one cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
				// The row field is already assigned here, so the cell initializer below picks it
				// up as the cell's ParentElement. Calling it before the assignment would leave the
				// cell without a parent.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
				{
					InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
					// Adds whatever the cell field holds after initialization. If the cell was
					// built earlier, the existing instance is reused rather than recreated.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
				}
			}
		}

		#endregion _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowElement

		#region _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1Element

		/// <summary>
		/// Builds the single SingleTD cell that hosts both result grids.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
					CssClass = "SingleTD",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
				};
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				{
					// The result list grid is added before the custom query grid, and this add
					// order determines the order of the cell's children.
					InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					// The custom query grid shares the cell with the result list, and its field is
					// added even if that grid was built by an earlier call.
					InitializeCustomQueryResultGridElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
				}
			}
		}

		#endregion _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1Element
		#endregion Element initializers
	}
}
