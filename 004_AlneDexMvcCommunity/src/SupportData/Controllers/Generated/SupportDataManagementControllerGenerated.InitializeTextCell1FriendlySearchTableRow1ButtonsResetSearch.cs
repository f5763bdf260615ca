/*
 * Lazily builds part of the SupportDataManagement page's view-element tree: two links in the
 * search table's button cell, and the grid row and cell that hold the result grids. Each
 * initializer runs only while its backing field is null, stores the new element in that field and
 * reuses it on later calls. Other initializers and parent elements then read these fields. The
 * reset link sends an Ajax GET to ResetSearchAjax. The save link opens a modal on
 * FolderEdit.Create whose callback targets SaveSearchAjax. Model values are turned into strings
 * when these initializers run, so Model must be populated before they are called.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;									//MVCControllerBase
using Fenlalio.CommonLibrary.MvcLib.ViewModels;									//MVCViewModelBase
using Fenlalio.CommonLibrary.Collections;											//CustomList
using Fenlalio.CommonLibrary.MvcLib.ViewElements;									//MVCViewElementsCollection
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;						//MVCViewTable
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Validation;				//MVCViewLoadingPanel
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;						//MVCViewElementTriggerCollection, MVCViewElementCallActionTrigger
using Fenlalio.CommonLibrary.MvcLib.ViewCaching;									//CachedView
using Fenlalio.CommonLibrary.MvcLib.Expressions;									//StringValueWrapper, ValueWrapper
using Fenlalio.CommonLibrary.MvcLib.Helpers;										//MVCHelper
using Fenlalio.CommonLibrary.MvcLib.ViewConstraints.Basic;						//ShowContitionViewConstraint

using Fenlalio.Translator.Mvc;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Community.RegionManagement;
using AlneDex.Mvc.Community.RegionManagement.Generated;
using AlneDex.Mvc.Community.SupportData;
using AlneDex.Mvc.Community.SupportData.Common;
using AlneDex.Mvc.Community.SupportData.Controllers;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Community.SupportData.Models.Validation;
using AlneDex.Mvc.Community.SupportData.Models.Results;
using AlneDex.Mvc.Community.SupportData.ViewModels;
using AlneDex.Mvc.Community.SupportData.ViewModels.Validation;
using AlneDex.Mvc.Community.SupportData.ViewModels.Results;


namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
	public abstract partial class SupportDataManagementControllerGenerated : CommunityManagementControllerBase<SupportDataManagementModel>
	{
		/// <summary>
		/// Method used to initialize the 'lnkResetSearch' control of type 'Link' of 'SupportDataManagement'.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
		{
			//Localized resources and texts:
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
			{
// Creation of '_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch'
var __localizedResource3458 = new StringValueWrapper("Reset search");
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string. ParentElement takes whatever the buttons-cell field holds right
				// now, so it is null if that cell has not been initialized yet.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Community.SupportData.SupportDataManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
					HelpText = __localizedResource3458,
					Title = __localizedResource3458,
					Text = __localizedResource3458,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				
				// The branch runs only when the link text is a format wrapper. In that case the
				// format's argument values are exposed to the page as a JSON attribute on the
				// link.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
				{
					// Each entry is an anonymous object whose Id is always an empty string. Only
					// Value varies.
					var __localizedResourceToolTipValues = new List<object>();
					var tempVar3458 = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
					foreach(var __val in tempVar3458.Values) 
					{
						// A value without HasValue becomes an empty string rather than null. For
						// example, values ["a", unset] produce [{Id:"", Value:"a"}, {Id:"",
						// Value:""}].
						__localizedResourceToolTipValues.Add(new { Id = "", Value = __val.HasValue ? __val.Value : "" });
					}
					// An existing data-sentencevalues attribute is overwritten, not merged.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__localizedResourceToolTipValues); 
				}
//End of creation of '_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch'

// Adding controls to the '_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch'
{
	// OnClick is the link's own trigger collection. The trigger below is appended to it, so any
	// triggers already present stay.
	var __controlOnClick = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick;
	{
		// The click calls the action by Ajax with GET, and BlockForm is set while it runs. Only
		// perspective and initAction are sent.
		var __controlOnClickTrigger = new MVCViewElementCallActionTrigger
		{
			AreaName = AREA_NAME,			ControllerName = "SupportDataManagement",
			ActionName = "ResetSearchAjax",
			UseAjax = true, 
			BlockForm = true,
			Method = HttpVerbs.Get,
			Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
				new MVCViewArgument()
				{
					// Both argument values are converted with ToString at initialization time and
					// stored as fixed strings. If Model.CurrentPerspective or Model.InitAction
					// change later, the link keeps the old values until the element is rebuilt.
					Name = "perspective",
					Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
				},
				new MVCViewArgument()
				{
					Name = "initAction",
					Value = new StringValueWrapper(Model.InitAction.ToString())
				}
			}
			)
		};
		// Adding the trigger is what makes the click do anything. Without this line the link
		// renders but calls nothing.
		__controlOnClick.Add(__controlOnClickTrigger);
	}

//Registering the action and controller on the configurations
GetServiceActionConfiguration(new string[] { "SupportDataManagement.ResetSearchAjax" },_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);	}
//End of adding controls to the '_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch'
			}
		}
	
		/// <summary>
		/// Method used to initialize the 'lnkSaveSearch' control of type 'Link' of 'SupportDataManagement'.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
		{
			//Localized resources and texts:
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
			{
// Creation of '_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch'
var __localizedResource3459 = new StringValueWrapper("Save your search");
				// Built the same way as the reset link. It uses its own text wrapper and the same
				// parent cell field.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.SupportData.SupportDataManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
					HelpText = __localizedResource3459,
					Title = __localizedResource3459,
					Text = __localizedResource3459,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				
				// Same format-wrapper handling as the reset link. It fills the save link's own
				// data-sentencevalues attribute.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
				{
					var __localizedResourceToolTipValues = new List<object>();
					var tempVar3459 = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
					foreach(var __val in tempVar3459.Values) 
					{
						// Unset values are stored as empty strings, keeping one entry per format
						// value.
						__localizedResourceToolTipValues.Add(new { Id = "", Value = __val.HasValue ? __val.Value : "" });
					}
					// The attribute is set only inside the format-wrapper branch. Plain text
					// leaves no data-sentencevalues attribute.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__localizedResourceToolTipValues); 
				}
//End of creation of '_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch'

// Adding controls to the '_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch'
{
	// Appends to the save link's trigger collection, as the reset link does.
	var __controlOnClick = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;
	{
		// The click opens a fixed 500x175 modal with id CreateModal showing FolderEdit.Create from
		// the Common area. CallBackUrl is built from Model.ModelKey.Value and points back at this
		// controller's SaveSearchAjax action. CallBackArguments travel with that callback.
		var __controlOnClickTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger
		{
			ModalDialogId = "CreateModal",
			DialogHeight = 175,
			DialogWidth = 500,
			ScrollBar = true,
			EscClose = true,
			ModalClose = true,
			ShowTitle = false,
			IframeScrollBar = true,
			AreaName = "Common",			ControllerName = "FolderEdit",
			ActionName = "Create",
			CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "SupportDataManagement", "SaveSearchAjax", false),
			CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
				new MVCViewArgument()
				{
					// The callback arguments mix three kinds of value. Model fields are converted
					// to strings now, as with the reset link. Form elements are given as lambdas,
					// so each lambda reads its field only when invoked, not when this collection
					// is built. displayAdvancedParams is a literal jQuery visibility test on
					// #trAdvancedSearchParams, with AvoidEncode and AvoidCommas set, unlike every
					// other argument. orderParam reads Model.SearchCriteria.Value at
					// initialization.
					Name = "perspective",
					Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
				},
				new MVCViewArgument()
				{
					Name = "initAction",
					Value = new StringValueWrapper(Model.InitAction.ToString())
				},
				new MVCViewArgument()
				{
					Name = "allWords2Search",
					Value = new MVCViewFormElementArgumentValue()
					{
						Element = () => _txtAllWords2SearchAdvanced
					}
				},
				new MVCViewArgument()
				{
					Name = "pageNumber",
					Value = new StringValueWrapper(Model.PageNumber.ToString())
				},
				new MVCViewArgument()
				{
					Name = "startIndex",
					Value = new StringValueWrapper(Model.StartIndex.ToString())
				},
				new MVCViewArgument()
				{
					Name = "endIndex",
					Value = new StringValueWrapper(Model.EndIndex.ToString())
				},
				new MVCViewArgument()
				{
					Name = "currentPagingStyle",
					Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
				},
				new MVCViewArgument()
				{
					Name = "displayAdvancedParams",
					AvoidEncode = true,
					Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
					{
						AvoidCommas = true
					}
				},
				new MVCViewArgument()
				{
					Name = "orderParam",
					Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
				},
				new MVCViewArgument()
				{
					Name = "searchExecuted",
					Value = new StringValueWrapper(Model.SearchExecuted.ToString())
				},
				new MVCViewArgument()
				{
					Name = "uniqueIdentifier",
					Value = new MVCViewFormElementArgumentValue()
					{
						Element = () => _txtUniqueIdentifier
					}
				},
				new MVCViewArgument()
				{
					Name = "description",
					Value = new MVCViewFormElementArgumentValue()
					{
						Element = () => _txtDescription
					}
				},
				new MVCViewArgument()
				{
					Name = "accessType",
					Value = new MVCViewFormElementArgumentValue()
					{
						Element = () => _selAccessType
					}
				},
				new MVCViewArgument()
				{
					Name = "type",
					Value = new MVCViewFormElementArgumentValue()
					{
						Element = () => _selType
					}
				}
			}
			)
		};
		// The modal trigger only takes effect once added to OnClick.
		__controlOnClick.Add(__controlOnClickTrigger);
	}

// The key registered here is FolderEdit.Create, the dialog's action, not SaveSearchAjax. This
// differs from the reset link, which registers the action it calls.
GetServiceActionConfiguration(new string[] { "FolderEdit.Create" },_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);	}
//End of adding controls to the '_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch'
			}
		}
		
		/// <summary>
		/// Method used to initialize the 'grdRowResultList' control of type 'tblRow' of 'SupportDataManagement'.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
		{
			//Localized resources and texts:
			//No localized resources found.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
			{
// Creation of '_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow'
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
// A new cell collection is assigned inside the null check, so it is created only once for this
// row.
_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
				// The cell initializer must run before the Add below, because Add reads the cell
				// field. If the cell field is already set, the initializer leaves it as it is, and
				// the existing cell is added.
				InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
				// After this line the row holds exactly one cell.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
//End of creation of '_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow'
			}
		}
		
		
		/// <summary>
		/// Method used to initialize the 'grdCellResultList' control of type 'tblColumn' of 'SupportDataManagement'.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
		{
			//Localized resources and texts:
			//No localized resources found.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
			{
// Creation of '_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1'
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
					CssClass = "SingleTD", 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
				};
// A new child collection is created once, when the cell is first built.
_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Fills the result-list field before it is read on the next line.
				InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
				// Added first, so the result list precedes the custom query grid in ChildElements.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
//End of creation of '_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1'

				InitializeCustomQueryResultGridElement();
				// Added after the custom query grid initializer has run. It is still inside the
				// null check, so a repeat call adds neither grid a second time.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
			}
		}
	}
		
}
