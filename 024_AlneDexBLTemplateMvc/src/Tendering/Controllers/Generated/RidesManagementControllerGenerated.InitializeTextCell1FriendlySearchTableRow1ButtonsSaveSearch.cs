/*
 * Lazily builds parts of the rides management page's element tree: the "Save your search" link in
 * the friendly search table, and the form's grid row with its single cell holding two result
 * grids. Each initializer does nothing if its backing field is already set. Otherwise it creates
 * the element, stores it in the shared field, and then initializes and attaches its children. The
 * row initializer calls the cell initializer, which calls the two grid initializers. The link's
 * click trigger opens a modal dialog whose callback receives the current search state.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Collections.Generic;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Filters;
using AlneDex.Mvc.Community.Rides.Controllers;
using System.ServiceModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Rides.Models.Generated;

namespace  AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{

	/// <summary>
	/// Initialization of RidesManagementControllerGenerated.
	/// </summary>
	public abstract partial class RidesManagementControllerGenerated : BusinessLineManagementControllerBase<RidesManagementModel>
	{
		///<summary>Initialises element _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
		{
			
			// The null check makes repeated calls no-ops, so the link is built at most once per
			// controller instance, and later calls keep the existing instance with its click
			// trigger.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
			{
				///<summary>Represents element lnkSaveSearch, declared in the view at line 35 in TdButtons</summary>
				StringValueWrapper __lNKSAVESEARCHElementValueVar = new StringValueWrapper("Save your search");
				var controller = this;
				// Text, Title and HelpText share one wrapper instance, so all three show the same
				// "Save your search" string. OpenInNewWindow is a delegate that returns false.
				var CTM0 = new MVCViewLink("BusinessLine.Tendering.RidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
				{
				 	Controller = this,
				 	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
				 	ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
					HelpText = __lNKSAVESEARCHElementValueVar,
					Title = __lNKSAVESEARCHElementValueVar,
					Text = __lNKSAVESEARCHElementValueVar,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				}; 
				// The link is stored in its field before the steps below, because they reach it
				// through that field rather than through CTM0.
				controller._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = CTM0;
				// The sentence attribute is written only when the text is a format wrapper. A
				// plain string wrapper skips this block.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
				{
				    var wrapper  = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
				    var list = new List<object>();
				    foreach (IValueWrapper<string> val in wrapper.Values)
				    {
				        // Each format part becomes an object with an empty partMode, and a
				        // partValue that falls back to an empty string when the part has no value.
				        // For example, parts "a" and an empty wrapper give
				        // [{partMode:"",partValue:"a"},{partMode:"",partValue:""}].
				        list.Add(new { partMode = string.Empty, partValue = val.HasValue? val.Value : string.Empty });
				    }
				    // The list is serialized for use as an HTML attribute, so the browser side can
				    // read the sentence parts from data-sentencevalues.
				    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
				}
				{
					// The modal trigger is added to the link's existing OnClick collection, so any
					// triggers already there are kept.
					var docElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;
					// On click, this opens Common/FolderEdit/Create in the modal "CreateModal" at
					// 500 by 175, with scrollbars, Esc and modal close enabled, and no title. The
					// callback URL targets SaveSearchAjax on RidesManagement in AREA_NAME and is
					// keyed by Model.ModelKey.Value, so the saved folder is linked back to this
					// page's model.
					var f = new MVCViewElementOpenPageInModalDialogBoxTrigger {	
						ModalDialogId  = "CreateModal",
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
						CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value,  AREA_NAME , "RidesManagement", "SaveSearchAjax", false),
						CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[]
						{
												new MVCViewArgument
								                {
								                	// Arguments wrapped in StringValueWrapper call
								                	// ToString on the model now, so they hold the
								                	// model's state when the link is built, not when it
								                	// is clicked. Arguments using
								                	// MVCViewFormElementArgumentValue hold a lambda that
								                	// reads the field only when invoked, so those form
								                	// elements may be initialized after this link.
								                	Name = "perspective",
								                	Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
								                },
												new MVCViewArgument
								                {
								                	Name = "initAction",
								                	Value = new StringValueWrapper(Model.InitAction.ToString())
								                },
												new MVCViewArgument
								                {
								                	Name = "allWords2Search",
								                	Value = new MVCViewFormElementArgumentValue
					                				{
														Element = () => _txtAllWords2SearchAdvanced
					                				}
								                },
												new MVCViewArgument
								                {
								                	Name = "pageNumber",
								                	Value = new StringValueWrapper(Model.PageNumber.ToString())
								                },
												new MVCViewArgument
								                {
								                	Name = "startIndex",
								                	Value = new StringValueWrapper(Model.StartIndex.ToString())
								                },
												new MVCViewArgument
								                {
								                	Name = "endIndex",
								                	Value = new StringValueWrapper(Model.EndIndex.ToString())
								                },
												new MVCViewArgument
								                {
								                	Name = "currentPagingStyle",
								                	Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
								                },
												new MVCViewArgument
								                {
								                	Name = "displayAdvancedParams",
								                	Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },
													AvoidEncode = true
								                },
												new MVCViewArgument
								                {
								                	Name = "orderParam",
								                	Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
								                },
												new MVCViewArgument
								                {
								                	Name = "searchExecuted",
								                	Value = new StringValueWrapper(Model.SearchExecuted.ToString())
								                },
												new MVCViewArgument
								                {
								                	Name = "name",
								                	Value = new MVCViewFormElementArgumentValue
					                				{
														Element = () => _txtName
					                				}
								                },
												new MVCViewArgument
								                {
								                	Name = "description",
								                	Value = new MVCViewFormElementArgumentValue
					                				{
														Element = () => _txtDescription
					                				}
								                },
												new MVCViewArgument
								                {
								                	Name = "categoryCode",
								                	Value = new MVCViewFormElementArgumentValue
					                				{
														Element = () => _hdnCategoryCodeHidden
					                				}
								                },
												new MVCViewArgument
								                {
								                	Name = "publishDateFrom",
								                	Value = new MVCViewFormElementArgumentValue
					                				{
														Element = () => _dtmbPublishDateFrom
					                				}
								                },
												new MVCViewArgument
								                {
								                	Name = "publishDateTo",
								                	Value = new MVCViewFormElementArgumentValue
					                				{
														Element = () => _dtmbPublishDateTo
					                				}
								                },
												new MVCViewArgument
								                {
								                	Name = "totalBuyersWaitingFrom",
								                	Value = new MVCViewFormElementArgumentValue
					                				{
														Element = () => _txtTotalBuyersWaitingFrom
					                				}
								                },
												new MVCViewArgument
								                {
								                	Name = "totalBuyersWaitingTo",
								                	Value = new MVCViewFormElementArgumentValue
					                				{
														Element = () => _txtTotalBuyersWaitingTo
					                				}
								                },
												new MVCViewArgument
								                {
								                	Name = "totalBuyersWithRideFrom",
								                	Value = new MVCViewFormElementArgumentValue
					                				{
														Element = () => _txtTotalBuyersWithRideFrom
					                				}
								                },
												new MVCViewArgument
								                {
								                	Name = "totalBuyersWithRideTo",
								                	Value = new MVCViewFormElementArgumentValue
					                				{
														Element = () => _txtTotalBuyersWithRideTo
					                				}
								                },
						})
					};
					// The trigger is added only after its whole argument collection is built.
					docElement.Add(f);
					// The action key "FolderEdit.Create" matches the controller and action that
					// the dialog opens, and it is passed together with the link element.
					GetServiceActionConfiguration(new[] { "FolderEdit.Create" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
				}
			}
		}

		///<summary>Initialises element _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
		{
			
			// As with the link, the row is built only once. Later calls leave the existing row and
			// its cells untouched.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
			{
				var controller = this;
				///<summary>Represents element trGridRow, declared in the view at line 41 in tblForm</summary>
				var CTM66 = new MVCViewTableRow((string) null) 
				{
				 	Controller = this,
				 	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
				 	ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				}; 
				// The row must be stored before the cell initializer runs, because the cell reads
				// this field as its ParentElement. Storing it afterwards would give a newly
				// created cell a null parent.
				controller._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = CTM66;
				// The collection is created before any Add. The cell initializer itself does not
				// touch the row's Cells.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
				// If the cell already exists, this call does nothing and the existing instance is
				// added below. The cell is therefore attached to whichever row instance is built
				// here.
				InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
				// The row has exactly one cell, added after its initializer has stored it in the
				// field.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
			}
		}

		///<summary>Initialises element _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.</summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
		{
			
			// The cell is built once; repeated calls return without re-adding its grids.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
			{
				var controller = this;
				///<summary>Represents element tdCell1, declared in the view at line 43 in trGridRow</summary>
				var CTM67 = new MVCViewTableCell((string) null) 
				{
				 	Controller = this,
				 	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
				 	CssClass = "SingleTD",
				 	ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
				}; 
				// The cell is stored before its children are initialized, so any child that reads
				// this field as its parent sees the cell rather than null.
				controller._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = CTM67;
				// The child collection is created fresh for this cell before the two grids are
				// added.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The result list grid is initialized first and added first, so it precedes the
				// custom query grid in the cell's child order.
				InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
				// The custom query result grid goes into the same "SingleTD" cell, after the
				// result list. Reordering these two Add calls changes the order in which the grids
				// are listed in the cell.
				InitializeCustomQueryResultGridElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
			}
		}

	}
}
