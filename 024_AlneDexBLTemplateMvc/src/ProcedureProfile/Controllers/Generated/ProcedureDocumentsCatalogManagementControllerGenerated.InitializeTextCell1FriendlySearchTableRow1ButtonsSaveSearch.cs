/*
 * Builds parts of the catalog management page's view tree: the save-search link in the friendly
 * search buttons cell, and the grid row with its single cell holding two result grids. Each method
 * builds its element only when its field is still null, so calling it again changes nothing. Each
 * one sets the controller, id and parent, stores the element in its field, then starts any child
 * initializers and adds their fields to its collections. Parents are read from fields, so a
 * parent's initializer has to store its element before its children are built.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Flash;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using System.Web.Mvc;

using System.Resources;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureDocumentsCatalogManagementControllerGenerated:BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureDocumentsCatalogManagementModel>
	{
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
		{
			// The null check on the field is what keeps the link from being built twice and from
			// getting a second click trigger on a later call.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
			{
				StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchHelpText ;
				// This local has the same name as the field, so inside this block the bare name
				// means the local; only the "this." assignment further down writes to the field.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch");
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Controller = this;
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch";
				// The parent is read from the buttons cell field as it stands now; this method
				// does not create that cell, so it has to be initialized first for the link to get
				// its parent.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
				// One wrapper instance is built here and assigned to HelpText, Title and Text, so
				// all three show the same "Save your search" string.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper ( @"Save your search");
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.HelpText = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchHelpText;
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Title = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchHelpText;
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchHelpText;
				// The delegate is evaluated only when the value is read, and it returns false on
				// every call.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; });
											// The field now refers to the same object as the
											// local, so the attribute and OnClick changes made
											// below apply to the stored link too.
											this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch != null)
				{
				{
					// Only a format-style text wrapper yields sentence values; with any other text
					// type no data-sentencevalues attribute is set.
					if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
					{
						List<object> _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_sentenceValues = new List<object>();
						StringFormatValueWrapper valueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
						foreach( IValueWrapper<string> value in valueWrapper.Values)
						{
							// Each format value becomes a pair with an empty Key, and a value
							// whose HasValue is false is sent as an empty string, so the list
							// keeps one entry per value in order.
							_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_sentenceValues.Add(new {Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
						}
						// The pair list is serialized to JSON for use as an HTML attribute and
						// stored under data-sentencevalues, replacing any earlier value for that
						// key.
						_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes[ "data-sentencevalues" ] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_sentenceValues);
					}
				}
				}
				// A click opens the Common area's FolderEdit Create action in the "CreateModal"
				// dialog, 500 wide and 175 high, closable with Esc. The callback URL points at
				// this controller's SaveSearchAjax action for the current model key and carries
				// the thirteen arguments below, so the saved search can be rebuilt later.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger()
				{
					ModalDialogId = @"CreateModal",
					DialogHeight = 175,
					DialogWidth = 500,
					ScrollBar = true,
					EscClose = true,
					ModalClose = true,
					ShowTitle = false,
					IframeScrollBar = true,
					AreaName = @"Common",
					ControllerName = @"FolderEdit",
					ActionName = @"Create",
					CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, @"ProcedureDocumentsCatalogManagement", @"SaveSearchAjax", false),
					CallBackArguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[13] {
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							// Arguments fall into three kinds. Perspective, init action, page
							// number, start and end index, paging style, order and search-executed
							// are turned into strings from the model now, at initialization, and
							// do not follow later model changes. The four form-element arguments
							// hold lambdas that read their fields when called, so they resolve
							// elements initialized after this link. displayAdvancedParams is a
							// literal script expression, not encoded, that checks whether the
							// advanced search row is visible. The orderParam cast throws if
							// SearchCriteria.Value is not the generated query parameters model.
							Name = @"perspective",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())
						}
						, 
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = @"initAction",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString())
						}
						, 
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = @"allWords2Search",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
							{
								Element = () => {return _txtAllWords2SearchAdvanced;},
							}	
						}
						, 
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = @"pageNumber",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.PageNumber.ToString())
						}
						, 
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = @"startIndex",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.StartIndex.ToString())
						}
						, 
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = @"endIndex",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EndIndex.ToString())
						}
						, 
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = @"currentPagingStyle",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPagingStyle.ToString())
						}
						, 
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = @"displayAdvancedParams",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true},AvoidEncode = true
						}
						, 
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = @"orderParam",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureDocumentsCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.ToString())
						}
						, 
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = @"searchExecuted",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchExecuted.ToString())
						}
						, 
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = @"catalogVersion",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
							{
								Element = () => {return _txtCatalogVersion;},
							}	
						}
						, 
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = @"createDateFrom",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
							{
								Element = () => {return _dtmbCreateDateFrom;},
							}	
						}
						, 
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = @"createDateTo",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
							{
								Element = () => {return _dtmbCreateDateTo;},
							}	
						}
					})
				}
				);
					
				// The link is passed with the "FolderEdit.Create" key, the same controller and
				// action that the click trigger opens.
				this.GetServiceActionConfiguration(new List<string>(){
					 @"FolderEdit.Create"},
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
		}
		/// <summary>
		/// Builds the grid row under the form table once, guarded by its field.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
			{
				// Unlike the link, the row and its cell are built with a null constructor argument
				// rather than a key string.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Controller = this;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow";
				// The parent is the form table field, so the form table should be initialized
				// before this row.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;

											// The row is stored in its field before the cell
											// initializer runs, because the cell takes its
											// ParentElement from this field; if the order were
											// swapped, the cell would get a null parent on first
											// build.
											this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
				// The cell collection is created before the child runs and is filled only after
				// it, so it holds exactly the one cell added below.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

				InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
				
				
				// Whether the cell initializer built a new cell or found one already there, the
				// cell field is set by now and that instance is added.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
			}
		}

		/// <summary>
		/// Builds the grid row's only cell, which holds the result list and the custom query grid.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.Controller = this;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1";
				// The cell gets the "SingleTD" CSS class.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.CssClass = @"SingleTD";
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;

											// As with the row, the cell is stored before its
											// children are initialized, so any child that reads
											// this field as its parent finds it.
											this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
				// A new child collection is created on first build, so the two grids below are its
				// only entries.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

				InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
				
				
				// The result list is added first and the custom query grid second; the order of
				// these two adds is the order of the children in the collection.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
				// The custom query grid is initialized just before its field is added, so the
				// field is set by the time it is read.
				this.InitializeCustomQueryResultGridElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);

			}
		}

	}
}
