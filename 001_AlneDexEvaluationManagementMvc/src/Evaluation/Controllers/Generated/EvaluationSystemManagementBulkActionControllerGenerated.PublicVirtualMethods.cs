/*
 * Lazily builds three parts of the bulk-action search page's view tree: a "Save your search" link
 * in the friendly-search button cell, the form table's grid row, and that row's single cell. Each
 * method checks its backing field for null and builds the element only on the first call, so later
 * calls keep the same instance. The row initializer creates the row, then calls the cell
 * initializer and adds the cell to the row. The cell initializer calls the initializers for a
 * paging-style link and a result list and adds each as a child. Clicking the save link opens a
 * folder-create modal whose callback goes to this controller's SaveSearchAjax action with the
 * current search state.
 */
using Fenlalio.CommonLibrary.Mvc.Views;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Mappers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Persistence;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Mvc.Mapper;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Views;
using AlneDex.EvaluationManagement.Services.Contracts.Manager.Evaluation;
using AlneDex.EvaluationManagement.Services.Contracts.Manager.Evaluation.Enums;
using AlneDex.EvaluationManagement.Services.Contracts.Manager.Evaluation.Params;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.EntitiesInfo;
using Fenlalio.CommonLibrary.Mvc.Extensions;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated 
{
	public abstract partial class EvaluationSystemManagementBulkActionControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationSystemManagementBulkActionModel>
	{
		
		#region Elements
		
		#endregion
		 
		#region Public Virtual Methods
		
		
		
		/// <summary>
		/// The link's ParentElement takes whatever the buttons-cell field holds when this runs, so
		/// that cell should be initialized first or the link ends up with a null parent.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
			{
				// One wrapper instance serves as HelpText, Title and Text, so all three always
				// show the same string.
				var _tempHelpText1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Save your search");
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
					HelpText = _tempHelpText1,
					Title = _tempHelpText1,
					Text = _tempHelpText1,
					OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false),
				};
				
				{
					// Attributes are added only when Text is a StringFormatValueWrapper; otherwise
					// the cast gives null and the link gets no data-sentencevalues attribute.
					var str = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
					if (str != null)
					{
						var l = new List<object>();
						foreach (var q in str.Values)
						{
							// Each format value becomes an entry with empty data and its name. For
							// example, values "A" and one without a value give
							// [{data:"",name:"A"},{data:"",name:""}].
							l.Add(new { data = string.Empty, name = q.HasValue ? q.Value : string.Empty });
						}
						// The list is serialized into an HTML attribute. Every entry's data is
						// empty, so the attribute carries only the names.
						this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(l);
					}
				}
				
				// The modal loads the Create action of the FolderEdit controller in the Common
				// area, in a 500 by 175 dialog with id CreateModal. CallBackUrl is built from the
				// model key and points at SaveSearchAjax on this controller in AREA_NAME.
				var OnClickHandler = new MVCViewElementOpenPageInModalDialogBoxTrigger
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
					CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "EvaluationSystemManagementBulkAction", "SaveSearchAjax", false),
				};
				// Model-based arguments are turned into strings by ToString() here, so they hold
				// the model's state when this method runs, not when the link is clicked.
				// Form-element arguments hold lambdas that read fields such as _txtTemplateName
				// only when the value is needed, so those elements may be initialized after this
				// method. orderParam reads SearchCriteria.Value, so SearchCriteria must be set
				// before this runs.
				OnClickHandler.CallBackArguments =
					new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new [] {
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							// The argument names are the keys SaveSearchAjax receives. Renaming
							// one here without matching it there drops that value from the saved
							// search.
							Name = "perspective",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = "initAction",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())
						},
												new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "allWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){Element = () => _txtAllWords2SearchAdvanced}},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = "pageNumber",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString())
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = "startIndex",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString())
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = "endIndex",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString())
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = "currentPagingStyle",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = "displayAdvancedParams",
							Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true },
							AvoidEncode = true
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = "orderParam",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
						{
							Name = "searchExecuted",
							Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString())
						},
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "templateName", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){Element = () => _txtTemplateName}},						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "description", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){Element = () => _txtDescription}},						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "templateSharingType", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){Element = () => _selTemplateSharingType}},						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "associatedMarketCode", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){Element = () => _txtAssociatedMarketCode}},						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "state", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){Element = () => _selState}},					});
				
				// The handler is attached only after its callback arguments are fully set.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(OnClickHandler);
				// Runs last, with the link already fully built and its click handler in place, and
				// passes FolderEdit.Create, the same action the modal opens.
				GetServiceActionConfiguration(new [] {"FolderEdit.Create"}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
		}
		
		/// <summary>
		/// The row is assigned to its field before its cell is built. The cell initializer reads
		/// that field as its ParentElement, so this order gives the cell its parent.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
				};
				// The collection must exist before the Add below, because the cell initializer
				// only sets the cell field and does not touch the row's cells.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// If the cell was already built by an earlier direct call, this returns without
				// change and the existing instance is added.
				InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
			}
		}
		
		/// <summary>
		/// If this is called before the row initializer, the row field is still null and the cell
		/// gets a null ParentElement. Calling it through the row initializer avoids that.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
					CssClass = "SingleTD",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
				};
				// Children are added in call order, so the paging-style link comes before the
				// result list in the cell's collection.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
				// The result list is initialized only after the paging link has been added, and it
				// is appended as the cell's second child.
				InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
			}
		}
		#endregion
	}
}
