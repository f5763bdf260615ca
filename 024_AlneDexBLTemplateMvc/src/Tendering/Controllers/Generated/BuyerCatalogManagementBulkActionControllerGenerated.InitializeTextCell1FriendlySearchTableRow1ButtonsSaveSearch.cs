/*
 * Builds the "Save your search" link for the button cell of the friendly search table and caches
 * it in a field, so repeated calls reuse the first instance. One text wrapper supplies the link's
 * help text, title and text. Clicking the link opens the FolderEdit Create page in a modal dialog.
 * That dialog is given a callback to this controller's SaveSearchAjax action, carrying the current
 * search state so the search can be saved. Finally, the link is passed with the
 * "FolderEdit.Create" action name to GetServiceActionConfiguration.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.Paging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.CommonBusiness.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using static Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper;
using static AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerCatalogIndexedSearchQueryParametersModelGenerated;
/// <summary>
/// Generated class. Use BuyerCatalogManagementBulkActionController for non-generated elements.
/// </summary>
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
 public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementBulkActionModel>
 {

public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
		{
			// The null check makes this lazy and idempotent: only the first call builds the link,
			// and later calls leave the cached element and its click triggers untouched.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
			{
				// A single wrapper instance is shared by HelpText, Title and Text, so all three
				// show the same string.
				StringValueWrapper helpText2Use = new StringValueWrapper("Save your search");
				MVCViewLink elem = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch");
				elem.Controller = this;
				elem.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch";
				// The parent is whatever the buttons-cell field holds at the moment of this call,
				// so that cell should be initialized before this method runs.
				elem.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
				elem.HelpText = helpText2Use;
				elem.Title = helpText2Use;
				elem.Text = helpText2Use;
				// The delegate always yields false, so the link stays in the current window and
				// the modal trigger below handles the click.
				elem.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
				// The element is stored in the cache field before triggers and attributes are
				// added, and the code below works through that field rather than the local.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = elem;
				//sentence values
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper){
					// This branch runs only when the link text is a format wrapper; its
					// placeholder values are then exposed to the page as a serialized list.
					List<object> lstWrappers = new List<object>();
					var sentenceValues = (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper);
					foreach (var item in sentenceValues.Values)
					{
						// Each entry has an empty Key; a value with no content becomes an empty
						// string, so the list keeps one entry per placeholder in order.
						lstWrappers.Add(new{Key = string.Empty, Value = item.HasValue? item.Value : string.Empty});
					}
					// The list is serialized into the data-sentencevalues HTML attribute of the
					// link.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = lstWrappers.SerializeToHtmlAttribute();
				}
				// The trigger opens the Common area's FolderEdit Create page in a 500 by 175 modal
				// with id "CreateModal". Escape or the modal backdrop can close it, and no title
				// is shown. The callback URL is built from the model key at initialization, so
				// Model, ModelKey and SearchCriteria must already hold values. Perspective, init
				// action, paging, order and searchExecuted are turned into strings now, so they
				// are fixed at these values. Form-element arguments are read through lambdas, so
				// those fields are resolved only when the arguments are evaluated.
				// displayAdvancedParams is a literal jQuery expression that checks whether the
				// advanced search row is visible, with AvoidCommas and AvoidEncode set.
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
							CallBackUrl = CreateUrl(base.Model.ModelKey.Value, AREA_NAME, "BuyerCatalogManagementBulkAction", "SaveSearchAjax"),
							CallBackArguments = new MVCViewArgumentCollection(
												new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString()) },
																new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(base.Model.InitAction.ToString()) },
																new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced } },
																new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(base.Model.PageNumber.ToString()) },
																new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(base.Model.StartIndex.ToString()) },
																new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(base.Model.EndIndex.ToString()) },
																new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(base.Model.CurrentPagingStyle.ToString()) },
																new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
																new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString()) },
																new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(base.Model.SearchExecuted.ToString()) },
																new MVCViewArgument() { Name = "catalogTitle", Value = new MVCViewFormElementArgumentValue { Element = () => _txtCatalogTitle } },
																new MVCViewArgument() { Name = "catalogReference", Value = new MVCViewFormElementArgumentValue { Element = () => _txtCatalogReference } },
																new MVCViewArgument() { Name = "mainCategoryCPV", Value = new MVCViewFormElementArgumentValue { Element = () => _hdnMainCategoryCPVHidden } },
																new MVCViewArgument() { Name = "mainCategoryCPVText", Value = new MVCViewFormElementArgumentValue { Element = () => _txtMainCategoryCPVText } },
																new MVCViewArgument() { Name = "mainCategoryCALVALIO", Value = new MVCViewFormElementArgumentValue { Element = () => _hdnMainCategoryCALVALIOHidden } },
																new MVCViewArgument() { Name = "mainCategoryCALVALIOText", Value = new MVCViewFormElementArgumentValue { Element = () => _txtMainCategoryCALVALIOText } },
																new MVCViewArgument() { Name = "supplierName", Value = new MVCViewFormElementArgumentValue { Element = () => _hdnSupplierNameHidden } },
																new MVCViewArgument() { Name = "supplierNameText", Value = new MVCViewFormElementArgumentValue { Element = () => _txtSupplierNameText } },
																new MVCViewArgument() { Name = "contractingAuthName", Value = new MVCViewFormElementArgumentValue { Element = () => _hdnContractingAuthNameHidden } },
																new MVCViewArgument() { Name = "contractingAuthNameText", Value = new MVCViewFormElementArgumentValue { Element = () => _txtContractingAuthNameText } },
																new MVCViewArgument() { Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbCreateDateFrom } },
																new MVCViewArgument() { Name = "createDateTo", Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbCreateDateTo } },
																new MVCViewArgument() { Name = "catalogType", Value = new MVCViewFormElementArgumentValue { Element = () => _selCatalogType } },
																new MVCViewArgument() { Name = "state", Value = new MVCViewFormElementArgumentValue { Element = () => _selState } }
												)
										});
				// The element is passed to GetServiceActionConfiguration together with the single
				// action name "FolderEdit.Create", which matches the controller and action that
				// the trigger opens.
				GetServiceActionConfiguration(new string[] 
				{
						"FolderEdit.Create",
				}, 
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
		}
 }
}
