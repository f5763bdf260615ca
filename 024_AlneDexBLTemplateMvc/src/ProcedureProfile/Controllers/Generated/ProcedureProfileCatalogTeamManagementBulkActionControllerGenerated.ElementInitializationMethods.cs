/*
 * Builds, on first request, part of the bulk-action page's view element tree: a "Save your search"
 * link in the friendly search button cell, and the grid row whose single cell holds a paging-style
 * link and the result list. Each method runs only while its backing field is null. It creates the
 * element, sets controller, Id and parent, stores it in the field, then runs child initializers
 * and adds the elements they stored. A child copies its parent's field into ParentElement when it
 * runs, so calling a child before its parent leaves that reference null.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated :
		BusinessLineManagementControllerBase< AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionModel>
	{
		#region Element Initialization Methods

		/// <summary>
		/// Sets up the save-search link, whose click opens a modal dialog on
		/// Common/FolderEdit/Create and sends the current search state to this controller's
		/// SaveSearchAjax action as callback arguments.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
			{
				// One wrapper instance is given to help text, title and text, so all three show
				// the same string.
				StringValueWrapper linkValue1 = new StringValueWrapper(@"Save your search");

				var vbMVCViewLink = new MVCViewLink(@"BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch");
				vbMVCViewLink.Controller = this;
				vbMVCViewLink.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch";
				vbMVCViewLink.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
				vbMVCViewLink.HelpText = linkValue1;
				vbMVCViewLink.Title = linkValue1;
				vbMVCViewLink.Text = linkValue1;
				// The delegate is evaluated whenever the value is read and returns false every
				// time.
				vbMVCViewLink.OpenInNewWindow = new DelegateValueWrapper<bool>(
					() => false);


				// The field is set before the attribute and trigger steps because both reach the
				// link through this field.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = vbMVCViewLink;

				{
					// For a format wrapper, each inner value becomes an object with an empty value
					// and the inner string as webName, or an empty string when it has no value.
					// Inner values "a" and an unset one give
					// [{value:"",webName:"a"},{value:"",webName:""}], serialized into the
					// data-sentencevalues attribute.
					if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
					{
						var sentenceValues = new List<object>();
						var vStringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
						foreach (IValueWrapper<string> valueWrapper in vStringFormatValueWrapper.Values)
						{
							sentenceValues.Add(
									new
									{
										value = string.Empty,
										webName = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
									});
						}
						_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
					}
				}

				// The dialog uses id CreateModal, is 500 wide and 175 high, shows scroll bars on
				// itself and its iframe, and hides its title.
				MVCViewElementOpenPageInModalDialogBoxTrigger vbMVCViewElementOpenPageInModalDialogsBoxTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger();
				vbMVCViewElementOpenPageInModalDialogsBoxTrigger.ModalDialogId = @"CreateModal";
				vbMVCViewElementOpenPageInModalDialogsBoxTrigger.DialogHeight = 175;
				vbMVCViewElementOpenPageInModalDialogsBoxTrigger.DialogWidth = 500;
				vbMVCViewElementOpenPageInModalDialogsBoxTrigger.ScrollBar = true;
				vbMVCViewElementOpenPageInModalDialogsBoxTrigger.EscClose = true;
				vbMVCViewElementOpenPageInModalDialogsBoxTrigger.ModalClose = true;
				vbMVCViewElementOpenPageInModalDialogsBoxTrigger.ShowTitle = false;
				vbMVCViewElementOpenPageInModalDialogsBoxTrigger.IframeScrollBar = true;
				vbMVCViewElementOpenPageInModalDialogsBoxTrigger.AreaName = @"Common";
				vbMVCViewElementOpenPageInModalDialogsBoxTrigger.ControllerName = @"FolderEdit";
				vbMVCViewElementOpenPageInModalDialogsBoxTrigger.ActionName = @"Create";
				// The callback URL is built from the model key and points at SaveSearchAjax on
				// this area and controller.
				vbMVCViewElementOpenPageInModalDialogsBoxTrigger.CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, @"ProcedureProfile", @"ProcedureProfileCatalogTeamManagementBulkAction", @"SaveSearchAjax", false);
				// Arguments come in three kinds. StringValueWrapper entries keep the ToString text
				// of model values as they are now. Form-element entries hold lambdas that read the
				// element fields only when invoked, so those fields may still be null at this
				// point. The displayAdvancedParams entry is a literal jQuery expression with
				// AvoidEncode set.
				vbMVCViewElementOpenPageInModalDialogsBoxTrigger.CallBackArguments = new 
					MVCViewArgumentCollection(new MVCViewArgument[] {
					new MVCViewArgument {
						// catalogName, catalogVersion and orderParam cast
						// Model.SearchCriteria.Value to the generated query parameters model, so
						// another type there throws InvalidCastException and a null value throws
						// NullReferenceException on member access.
						Name = @"perspective",
						Value = new StringValueWrapper(
							Model.CurrentPerspective.ToString())
					},
					new MVCViewArgument {
						Name = @"initAction",
						Value = new StringValueWrapper(
							Model.InitAction.ToString())
					},
					new MVCViewArgument {
						Name = @"catalogName",
						Value = (((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value))).CatalogName					},
					new MVCViewArgument {
						Name = @"catalogVersion",
						Value = (((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value))).CatalogVersion					},
					new MVCViewArgument {
						Name = @"allWords2Search",
						Value = new MVCViewFormElementArgumentValue{ Element = () => _txtAllWords2SearchAdvanced }					},
					new MVCViewArgument {
						Name = @"pageNumber",
						Value = new StringValueWrapper(
							Model.PageNumber.ToString())
					},
					new MVCViewArgument {
						Name = @"startIndex",
						Value = new StringValueWrapper(
							Model.StartIndex.ToString())
					},
					new MVCViewArgument {
						Name = @"endIndex",
						Value = new StringValueWrapper(
							Model.EndIndex.ToString())
					},
					new MVCViewArgument {
						Name = @"currentPagingStyle",
						Value = new StringValueWrapper(
							Model.CurrentPagingStyle.ToString())
					},
					new MVCViewArgument {
						Name = @"displayAdvancedParams",
						Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true},
						AvoidEncode = true
					},
					new MVCViewArgument {
						Name = @"orderParam",
						Value = new StringValueWrapper(
							(((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)(Model.SearchCriteria.Value))).OrderParam.ToString())
					},
					new MVCViewArgument {
						Name = @"searchExecuted",
						Value = new StringValueWrapper(
							Model.SearchExecuted.ToString())
					},
					new MVCViewArgument {
						Name = @"name",
						Value = new MVCViewFormElementArgumentValue{ Element = () => _txtName }					},
					new MVCViewArgument {
						Name = @"description",
						Value = new MVCViewFormElementArgumentValue{ Element = () => _txtDescription }					},
					new MVCViewArgument {
						Name = @"state",
						Value = new MVCViewFormElementArgumentValue{ Element = () => _selState }					},
					new MVCViewArgument {
						Name = @"originSide",
						Value = new MVCViewFormElementArgumentValue{ Element = () => _selOriginSide }					},
					new MVCViewArgument {
						Name = @"teamDefault",
						Value = new MVCViewFormElementArgumentValue{ Element = () => _rdbgTeamDefault }					}
				});

				// The trigger runs on the link's click, after the argument list has been built.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(vbMVCViewElementOpenPageInModalDialogsBoxTrigger);
				// The service action name passed here matches the dialog's controller and action,
				// FolderEdit and Create.
				GetServiceActionConfiguration(new List<string>() { @"FolderEdit.Create" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
		}

		/// <summary>
		/// Builds the grid row under the form table and fills it with its only cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
			{
				var vbMVCViewTableRow = new MVCViewTableRow(null);
				vbMVCViewTableRow.Controller = this;
				vbMVCViewTableRow.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow";
				vbMVCViewTableRow.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;

				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = vbMVCViewTableRow;

				// The Cells collection must exist before the Add below. If the cell field was
				// already set, its initializer does nothing and that existing cell is added.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();

				InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
			}
		}

		/// <summary>
		/// Builds the grid row's single cell with CSS class SingleTD and fills it with its two
		/// children.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
			{
				var vbMVCViewTableCell = new MVCViewTableCell(null);
				vbMVCViewTableCell.Controller = this;
				vbMVCViewTableCell.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1";
				vbMVCViewTableCell.CssClass = @"SingleTD";
				vbMVCViewTableCell.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;

				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = vbMVCViewTableCell;

				// The collection is created before the children so the Add calls have a target.
				// Children go in as the paging-style link first, then the result list.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
				InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
			}
		}
		#endregion
	}
}
