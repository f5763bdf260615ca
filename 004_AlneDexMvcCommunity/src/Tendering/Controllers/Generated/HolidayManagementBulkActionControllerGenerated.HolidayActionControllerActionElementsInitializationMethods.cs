/*
 * Builds, on first request, the view-element objects for part of the holiday bulk-action search
 * page: a reset-search link that calls the controller's ResetSearchAjax action over AJAX, a
 * save-search link that opens the FolderEdit Create page in a modal dialog with a callback to
 * SaveSearchAjax carrying the current search state, and the grid row whose one cell holds the
 * paging-style link and the result list. Each initializer fills its backing field only while that
 * field is still null, so later calls keep the first object. A parent sets its own field before
 * calling a child's initializer, because the child reads that field as its ParentElement when it
 * is constructed.
 */
using System.Collections.Generic;
using System.Resources;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.Validators;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Security;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using DocsProxy = Fenlalio.CommonLibrary.Services.Contracts.Documents;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Translator = Fenlalio.Translator.Services.Contracts;
using Newtonsoft.Json;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
#region Controllers
    public abstract partial class HolidayManagementBulkActionControllerGenerated : CommunityManagementControllerBase<HolidayManagementBulkActionModel> {

#region HolidayManagementBulkActionController action elements initialization methods

        /// <summary>
        /// Initializes the SearchFriendlyText Cell 1 Friendly Search Table Row 1 Buttons Reset Search MVC Element.
        /// <para>Placeholder: tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch.</para>
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement() {
			// Lazy guard: once the link exists, a second call returns at once and does not add a
			// second click trigger.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null) {
				// One wrapper instance serves as help text, title and visible text, so all three
				// show the same label.
				StringValueWrapper text = new StringValueWrapper("Reset search");
				// ParentElement reads the buttons cell field at this moment; if that cell has not
				// been initialized yet, the link is created with a null parent.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Community.Tendering.HolidayManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch") {
					Controller = this,
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
					HelpText = text,
					Title = text,
					Text = text,
					OpenInNewWindow = new DelegateValueWrapper<bool>(()=>
					{
						// The reset link always opens in the current window, since this delegate
						// returns a constant false.
						return false;

					})
				};

				// This branch runs only when Text is a format wrapper; with the plain wrapper
				// assigned above it adds no attribute.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper) {
					List<object> values = new List<object>();
					StringFormatValueWrapper wrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;

					// Each format argument becomes an object with an empty label, and a missing
					// value becomes an empty string, so for arguments "A" and one without a value
					// the list is [{label:"",value:"A"},{label:"",value:""}].
					foreach (IValueWrapper<string> arg in wrapper.Values) {
						values.Add(new {
							label = string.Empty,
							value = arg.HasValue ? arg.Value : string.Empty
						});
					}

					// The list is serialized into the data-sentencevalues HTML attribute, so the
					// format arguments travel with the rendered link.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(
						values
					);
				}

				// Clicking the link issues an AJAX GET to ResetSearchAjax with BlockForm set, so
				// the form is blocked while the call runs.
				MVCViewElementCallActionTrigger onClickTrigger = new MVCViewElementCallActionTrigger() {
					AreaName = AREA_NAME,
					ControllerName = "HolidayManagementBulkAction",
					ActionName = "ResetSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument() {
							// Perspective and init action are turned into strings now, at
							// initialization, so the click sends the values the model held when
							// the link was built, not later ones.
							Name = "perspective",
							Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument() {
							Name = "initAction",
							Value = new StringValueWrapper(this.Model.InitAction.ToString())
						}
					})
				};

				// The trigger is appended to the link's OnClick collection; the null guard above
				// keeps it from being added twice.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(onClickTrigger);
				// The link is passed to GetServiceActionConfiguration together with the name of
				// the action its trigger calls.
				GetServiceActionConfiguration(new List<string>() {
					"HolidayManagementBulkAction.ResetSearchAjax"
				}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
			}
		}

        /// <summary>
        /// Initializes the SearchFriendlyText Cell 1 Friendly Search Table Row 1 Buttons Save Search MVC Element.
        /// <para>Placeholder: tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch.</para>
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement() {
			// Same lazy guard as the reset link: the save link and its trigger are built only
			// once.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null) {
				// The label "Save your search" is shared by help text, title and visible text.
				StringValueWrapper text = new StringValueWrapper("Save your search");
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Tendering.HolidayManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch") {
					Controller = this,
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
					HelpText = text,
					Title = text,
					Text = text,
					OpenInNewWindow = new DelegateValueWrapper<bool>(()=>
					{
						return false;

					})
				};

				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper) {
					List<object> values = new List<object>();
					StringFormatValueWrapper wrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> arg in wrapper.Values) {
						values.Add(new {
							label = string.Empty,
							value = arg.HasValue ? arg.Value : string.Empty
						});
					}

					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(
						values
					);
				}

				// The click opens FolderEdit.Create from the Common area in a 500 by 175 modal
				// dialog that Escape or the modal backdrop can close; the callback goes to this
				// controller's SaveSearchAjax action.
				MVCViewElementOpenPageInModalDialogBoxTrigger onClickTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger() {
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
					CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "HolidayManagementBulkAction", "SaveSearchAjax", false),
					CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument() {
							// Model-based arguments such as perspective, paging and ordering are
							// fixed as strings when the link is built, while the form-element
							// arguments below name their elements through lambdas that are read
							// only when needed, so those fields may still be null here.
							Name = "perspective",
							Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument() {
							Name = "initAction",
							Value = new StringValueWrapper(this.Model.InitAction.ToString())
						},
						new MVCViewArgument() {
							Name = "allWords2Search",
							Value = new MVCViewFormElementArgumentValue() {
								Element = () => _txtAllWords2SearchAdvanced
							}
						},
						new MVCViewArgument() {
							Name = "pageNumber",
							Value = new StringValueWrapper(this.Model.PageNumber.ToString())
						},
						new MVCViewArgument() {
							Name = "startIndex",
							Value = new StringValueWrapper(this.Model.StartIndex.ToString())
						},
						new MVCViewArgument() {
							Name = "endIndex",
							Value = new StringValueWrapper(this.Model.EndIndex.ToString())
						},
						new MVCViewArgument() {
							Name = "currentPagingStyle",
							Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
						},
						new MVCViewArgument() {
							Name = "displayAdvancedParams",
							Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {
								AvoidCommas = true
							},
							AvoidEncode = true
						},
						new MVCViewArgument() {
							Name = "orderParam",
							Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
						},
						new MVCViewArgument() {
							Name = "searchExecuted",
							Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
						},
						new MVCViewArgument() {
							Name = "publicHolidayId",
							Value = new MVCViewFormElementArgumentValue() {
								Element = () => _txtPublicHolidayId
							}
						},
						new MVCViewArgument() {
							Name = "name",
							Value = new MVCViewFormElementArgumentValue() {
								Element = () => _txtName
							}
						},
						new MVCViewArgument() {
							Name = "countryCode",
							Value = new MVCViewFormElementArgumentValue() {
								Element = () => _selCountryCode
							}
						},
						new MVCViewArgument() {
							Name = "publisDateTo",
							Value = new MVCViewFormElementArgumentValue() {
								Element = () => _dtmbPublisDateTo
							}
						},
						new MVCViewArgument() {
							Name = "modificationDateFrom",
							Value = new MVCViewFormElementArgumentValue() {
								Element = () => _dtmbModificationDateFrom
							}
						}
					})
				};

				// The modal trigger becomes the save link's click handler.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(onClickTrigger);
				// The link is passed to GetServiceActionConfiguration with FolderEdit.Create, the
				// action the dialog opens, rather than the SaveSearchAjax callback.
				GetServiceActionConfiguration(new List<string>() {
					"FolderEdit.Create"
				}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
		}

        /// <summary>
        /// Initializes the Form Grid Row MVC Element.
        /// <para>Placeholder: tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow.</para>
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
		{
			// The grid row is built only once; later calls keep the existing row and its cells.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
			{
				// The row field is assigned before the cell initializer runs, so the cell can take
				// this row as its ParentElement.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};

				// A fresh cell collection must exist before the Add below, which would otherwise
				// run against an unset collection.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();

				// The cell is initialized first and then read from its field; this row holds
				// exactly one cell.
				InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
			}
		}

        /// <summary>
        /// Initializes the Form Grid Row Cell 1 MVC Element.
        /// <para>Placeholder: tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1.</para>
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
		{
			// Lazy guard for the grid cell, which holds the paging-style link and the result list.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
					CssClass = "SingleTD",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
				};

				// The child collection is created before either child is added, and the cell field
				// is already set, so both children see this cell as their parent.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The paging-style link is added before the result list, which fixes their order
				// in the cell's child collection.
				InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);

				// The result list is initialized and added last, after the paging-style link.
				InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
			}
		}

#endregion
	}
#endregion
}
