/*
 * Lazily builds part of the bulk action management page's view tree: the "Reset search" and "Save
 * your search" links in the friendly search table, and the grid row whose single cell holds a
 * paging style link and the result list. Each Initialize method does its work only while its
 * backing field is still null, so repeated calls reuse the element already built. A new element
 * takes its ParentElement from the parent's field as it stands at that moment, so parents must be
 * initialized before their children. Each link gets its text, a click trigger built from the
 * current Model values, and a GetServiceActionConfiguration call.
 */
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Companies.Models;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	/// <summary>
	/// Represents the generated controller class for the CompanyRegistrationConfirmationManagementBulkActionController MVC controller.
	/// </summary>
	public abstract partial class CompanyRegistrationConfirmationManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyRegistrationConfirmationManagementBulkActionModel>
	{
        /// <summary>
        /// Initializes the main table row middle cell 1 form search friendly text cell 1 friendly search table row 1 buttons reset search element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
		{
			// Only builds the link on first call; later calls keep the existing instance and its
			// triggers, so no second OnClick trigger is added.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
			{
				// The one wrapper is shared by HelpText, Title and Text, so tooltip, title and
				// visible label all show the same words.
				StringValueWrapper resetSearch = "Reset search";
				// The name key joins "Community.", AreaName, ControllerName and the element id
				// with dots, while Id holds only the bare element id.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Community." + AreaName + "." + ControllerName + "." + "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
					HelpText = resetSearch,
					Title = resetSearch,
					Text = resetSearch,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						// The delegate returns a fixed false, so the link never asks to open in a
						// new window.
						return false;
					}),
				};

				StringFormatValueWrapper stringFormatResetSearchText;

				// The branch runs only when the Text wrapper is a StringFormatValueWrapper. Its
				// format values are then written to the link as JSON.
				if ((_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text) is StringFormatValueWrapper)
				{
					var formedWordsresetSearch = new System.Collections.Generic.List<object>();
					stringFormatResetSearchText = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;

					foreach (var stringValue in stringFormatResetSearchText.Values)
					{
						// Every entry gets an empty Key, and a value that has nothing becomes an
						// empty string. For example, values "a" and an empty one give
						// [{Key:"",Value:"a"},{Key:"",Value:""}].
						formedWordsresetSearch.Add(new { Key = "", Value = stringValue.HasValue ? stringValue.Value : "" });
					}

					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(formedWordsresetSearch);
				}

				// Clicking sends an Ajax GET to ResetSearchAjax and blocks the form while it runs.
				// perspective and initAction are turned into strings now, so later changes to the
				// Model are not sent unless the link is rebuilt.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "CompanyRegistrationConfirmationManagementBulkAction",
					ActionName = "ResetSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument
					{
						Name = "perspective",
						Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
					},
					new MVCViewArgument
					{
						Name = "initAction",
						Value = new StringValueWrapper(Model.InitAction.ToString()),
					}),
				});

				// The key names the same controller and action that the click trigger calls,
				// paired with this link.
				GetServiceActionConfiguration(new string[]
					{
						"CompanyRegistrationConfirmationManagementBulkAction.ResetSearchAjax"
					},
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
			}
		}

        /// <summary>
        /// Initializes the main table row middle cell 1 form search friendly text cell 1 friendly search table row 1 buttons save search element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
		{
			// Same lazy guard as the reset link; once the field is set, the modal trigger is never
			// added again.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
			{
				StringValueWrapper saveYourSearch = "Save your search";
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community." + AreaName + "." + ControllerName + "." + "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
					HelpText = saveYourSearch,
					Title = saveYourSearch,
					Text = saveYourSearch,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						return false;
					}),
				};

				StringFormatValueWrapper stringFormatSaveSearchText;

				if ((_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text) is StringFormatValueWrapper)
				{
					var formedWordssaveSearch = new System.Collections.Generic.List<object>();
					stringFormatSaveSearchText = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;

					foreach (var stringValue in stringFormatSaveSearchText.Values)
					{
						formedWordssaveSearch.Add(new { Key = "", Value = stringValue.HasValue ? stringValue.Value : "" });
					}

					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(formedWordssaveSearch);
				}

				// Clicking opens FolderEdit.Create in a 500 by 175 modal with id CreateModal. When
				// that dialog completes it calls the SaveSearchAjax callback URL, built from
				// ModelKey.Value and this controller. Most callback arguments are fixed strings
				// taken from the Model now. allWords2Search, name and state instead read their
				// form elements through lambdas, so those values come from the page fields at call
				// time. displayAdvancedParams is a literal jQuery expression, left unencoded and
				// without commas, that checks whether #trAdvancedSearchParams is visible.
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
					CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value,AREA_NAME,"CompanyRegistrationConfirmationManagementBulkAction","SaveSearchAjax"),
					CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument
					{
						Name = "perspective",
						Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
					},
					new MVCViewArgument
					{
						Name = "initAction",
						Value = new StringValueWrapper(Model.InitAction.ToString()),
					},
					new MVCViewArgument
					{
						Name = "allWords2Search",
						Value = new MVCViewFormElementArgumentValue
						{
							Element = () => { return _txtAllWords2SearchAdvanced; },
						},
					},
					new MVCViewArgument
					{
						Name = "pageNumber",
						Value = new StringValueWrapper(Model.PageNumber.ToString()),
					},
					new MVCViewArgument
					{
						Name = "startIndex",
						Value = new StringValueWrapper(Model.StartIndex.ToString()),
					},
					new MVCViewArgument
					{
						Name = "endIndex",
						Value = new StringValueWrapper(Model.EndIndex.ToString()),
					},
					new MVCViewArgument
					{
						Name = "currentPagingStyle",
						Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()),
					},
					new MVCViewArgument
					{
						Name = "displayAdvancedParams",
						Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
						{
							AvoidCommas = true,
						},
						AvoidEncode = true,
					},
					new MVCViewArgument
					{
						Name = "orderParam",
						Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()),
					},
					new MVCViewArgument
					{
						Name = "searchExecuted",
						Value = new StringValueWrapper(Model.SearchExecuted.ToString()),
					},
					new MVCViewArgument
					{
						Name = "name",
						Value = new MVCViewFormElementArgumentValue
						{
							Element = () => { return _txtName; },
						},
					},
					new MVCViewArgument
					{
						Name = "state",
						Value = new MVCViewFormElementArgumentValue
						{
							Element = () => { return _selState; },
						},
					}),
				});

				// The key here is the dialog's FolderEdit.Create action, not the SaveSearchAjax
				// callback.
				GetServiceActionConfiguration(new string[]
					{
						"FolderEdit.Create"
					},
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
		}

        /// <summary>
        /// Initializes the main table row middle cell 1 form grid row element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
		{
			// Guard keeps the row and its child cell from being rebuilt on repeated calls.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
				};
				// The Cells collection must exist before the Add call below; a fresh row
				// constructed with null has none set here.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();

 				// The cell initializer reads the row field for its ParentElement, so the row must
 				// be assigned before this call.
 				this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();

				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
			}
 		}

        /// <summary>
        /// Initializes the main table row middle cell 1 form grid row cell 1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
					CssClass = "SingleTD",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
				};
				// ChildElements is created before the two children are initialized and added
				// below.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Children are added in call order, so the paging style link comes before the
				// result list in the cell.
				this.InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
				// The result list is initialized after the cell field is set, so the cell already
				// exists when the grid is built.
				this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
 			}
 		}
	}
}
