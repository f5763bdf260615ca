/*
 * Lazily builds one branch of a page's view-element tree: the spans in a title-row cell, and a row
 * that holds a nested table whose single row has a search-text cell and a buttons cell. Each
 * initializer does work only while its field is null. It then creates the element, sets its
 * Controller, Id and ParentElement, and stores it in the field before building any children.
 * Parents read their children from fields after calling the children's initializers, so parents
 * must be built first for the parent links to be set. Several elements show or hide based on
 * Model.SearchExecuted, checked when visibility is read rather than when the element is built.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
using Fenlalio.CommonLibrary.MvcLib.AjaxHelpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.MvcLib.Controllers.TableBasedControllers.Paging;
using Fenlalio.CommonLibrary.Globalization.NumberFormattingRestrictions;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Results;
using AlneDex.BLTemplate.Services.Contracts.Parameters;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.BusinessLogic;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Reports;
using AlneDex.BLTemplate.Mvc.Shared.Controllers;
using AlneDex.BLTemplate.Mvc.Shared.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated{
	#region MVC Controller
	/// <summary>
	/// Controls process of Manage Procedure Profile Instance.
	/// </summary>
	
	public abstract partial class ProcedureProfileInstanceManagementControllerGenerated : AlneDex.BLTemplate.Mvc.Shared.Controllers.BusinessLineManagementControllerBase<ProcedureProfileInstanceManagementModel>	{
	

		/// <summary>
		///  tblMainTable_trRowMiddle_tdCell1_tblForm.
		/// </summary>
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
		/// <summary>
		///  tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
		/// <summary>
		///  tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver.
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
		/// <summary>
		///  tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle.
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
		/// <summary>
		///  tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd.
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
		/// <summary>
		///  tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
		/// <summary>
		///  tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
		/// <summary>
		///  tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable.
		/// </summary>
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
		/// <summary>
		///  tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
		/// <summary>
		///  tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
		/// <summary>
		///  tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText.
		/// </summary>
		protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
		/// <summary>
		///  tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
		
		#region Initialize _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver
		
		
		/// <summary>
		///  Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
		{
			// The null guard makes repeat calls do nothing, so the span is built once per
			// controller instance and later calls keep the first element and its settings.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text below, so all three
				// carry the same literal label.
				StringValueWrapper helpText = new StringValueWrapper("Filtering over: ");
				// self refers to this same controller, so assigning through it sets this
				// instance's field.
				ProcedureProfileInstanceManagementControllerGenerated self = this;
				// Only this span passes a dotted key to its constructor; the other elements built
				// here pass null.
				MVCViewSpan filteringOverElementTemp = new MVCViewSpan("BusinessLine.ProcedureProfile.ProcedureProfileInstanceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver");
				filteringOverElementTemp.Controller = this;
				filteringOverElementTemp.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver";
				filteringOverElementTemp.CssClass = "FilteringOver";
				// The lambda runs when IsVisible is read, so visibility follows the model's
				// current SearchExecuted value rather than its value at build time. Equals
				// compares as objects, so only a boxed true shows the span; false or a null value
				// hides it.
				filteringOverElementTemp.IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.SearchExecuted.Value.Value, true));
				// This reads the title-row cell field as it stands now; if that cell has not been
				// built yet, ParentElement is left null.
				filteringOverElementTemp.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
				filteringOverElementTemp.HelpText = helpText;
				filteringOverElementTemp.Title = helpText;
				filteringOverElementTemp.Text = helpText;
				// The field is set before the format check below, which reads the element back
				// through the field.
				self._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = filteringOverElementTemp;

				// The sentence-values attribute is written only when the text is a
				// StringFormatValueWrapper; any other wrapper type leaves the element without it.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
				{
					// Each format value becomes one entry with an empty Key, kept in the same
					// order as the wrapper's Values.
					List<object> jsonDataSentenceValuesTemp = new List<object>();
					StringFormatValueWrapper formatWrapperTemp = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
					foreach (var value in formatWrapperTemp.Values)
					{
						// A value without HasValue is written as an empty string, so the list
						// keeps one entry per value. For example, values "3" and an unset one give
						// [{Key:"",Value:"3"},{Key:"",Value:""}].
						jsonDataSentenceValuesTemp.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}

					// The list is serialized by the shared JSON helper into a form meant for an
					// HTML attribute and stored under data-sentencevalues on the element.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonDataSentenceValuesTemp);
				}

			}
			
		}
		#endregion Initialize _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver
		
		#region Initialize _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle
		/// <summary>
		///  Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
		{
			// Built once; later calls leave the existing span and its text untouched.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
			{
				ProcedureProfileInstanceManagementControllerGenerated self = this;
				// This span has no IsVisible delegate, unlike the filtering and closing spans
				// beside it.
				MVCViewSpan gridTitleElementTemp = new MVCViewSpan(null);
				gridTitleElementTemp.Controller = this;
				gridTitleElementTemp.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle";
				// Shares its parent with the filtering-over and closing spans, so all three hang
				// from the same title-row cell field.
				gridTitleElementTemp.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
				// Help text and tooltip both come from the perspective placeholder helpers under
				// the key "GridTitle".
				gridTitleElementTemp.HelpText = InitializePerspectivePlaceholderHelpText("GridTitle");
				gridTitleElementTemp.Title = InitializePerspectivePlaceholderToolTip("GridTitle");
				self._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = gridTitleElementTemp;
				// The text is fetched after the field is stored, so the helper receives the
				// finished span as its second argument.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);

			}
			
		}
		#endregion Initialize _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle
		
		#region Initialize _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd
		
		
		/// <summary>
		///  Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
		{
			// Guarded like the other initializers, so the closing span is created only once.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
			{
				ProcedureProfileInstanceManagementControllerGenerated self = this;
				MVCViewSpan gridTitleEndElementTemp = new MVCViewSpan(null);
				gridTitleEndElementTemp.Controller = this;
				gridTitleEndElementTemp.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd";
				// Uses the same SearchExecuted test as the filtering-over span, so the two spans
				// show and hide together.
				gridTitleEndElementTemp.IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.SearchExecuted.Value.Value, true));
				gridTitleEndElementTemp.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
				self._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = gridTitleEndElementTemp;
				// Text is a fixed ")" wrapper, assigned after the span is stored in its field.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
				
				// Same sentence-values export as the filtering-over span, applied only if the text
				// is a format wrapper.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
				{
					List<object> jsonDataSentenceValuesTemp = new List<object>();
					StringFormatValueWrapper formatWrapperTemp = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
					// One entry per format value, with missing values written as empty strings.
					foreach (var value in formatWrapperTemp.Values)
					{
						jsonDataSentenceValuesTemp.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}

					// Stored under data-sentencevalues on this span.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonDataSentenceValuesTemp);
				}

			}
			
		}
		#endregion Initialize _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd
		
		#region Initialize _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
		/// <summary>
		///  Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
		{
			// Entry point for the search-text branch; it builds the row and, through nested calls,
			// its cell, table, inner row and cells.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
			{
				ProcedureProfileInstanceManagementControllerGenerated self = this;
				// A table row keeps its children in Cells rather than in ChildElements.
				MVCViewTableRow searchFriendlyTextElementTemp = new MVCViewTableRow(null);
				searchFriendlyTextElementTemp.Controller = this;
				searchFriendlyTextElementTemp.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText";
				// Parent is the form table field; it is left null if that table was not built
				// before this call.
				searchFriendlyTextElementTemp.ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm;
				// The row is stored before its cell is built, because the cell reads this field
				// for its own ParentElement.
				self._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = searchFriendlyTextElementTemp;
				// A fresh cell collection is set before the child initializer runs, so the Add
				// below has a collection to add to.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
				
				// Builds the single cell, which fills its own field.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
				
				// Adds whatever the cell field holds after the call; the cell's own guard keeps an
				// earlier-built cell rather than creating a second one.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
			}
			
		}
		#endregion Initialize _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
		
		#region Initialize _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
		/// <summary>
		///  Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
		{
			// Built once; its child table is built inside this guard.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
			{
				ProcedureProfileInstanceManagementControllerGenerated self = this;
				MVCViewTableCell searchFriendlyTextCell1ElementTemp = new MVCViewTableCell(null);
				searchFriendlyTextCell1ElementTemp.Controller = this;
				searchFriendlyTextCell1ElementTemp.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1";
				// Marked with the SingleTD class, which matches it being the only cell in its row.
				searchFriendlyTextCell1ElementTemp.CssClass = "SingleTD";
				searchFriendlyTextCell1ElementTemp.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
				// Stored before the child table is built, so the table's ParentElement reads this
				// cell.
				self._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = searchFriendlyTextCell1ElementTemp;
				((MVCViewCompositeElement<MVCViewElement>)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1).ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				
				// Builds the nested table first; the line after it adds the table's field to this
				// cell's child list, so the order matters.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
				
				((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1).ChildElements).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
			}
			
		}
		#endregion Initialize _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1
		
		#region Initialize _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
		
		
		/// <summary>
		///  Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
		{
			// Built once, together with its inner row.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
			{
				ProcedureProfileInstanceManagementControllerGenerated self = this;
				MVCViewTable friendlySearchTableElementTemp = new MVCViewTable(null);
				friendlySearchTableElementTemp.Controller = this;
				friendlySearchTableElementTemp.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable";
				// The whole nested table uses the SearchExecuted check, so its text and buttons
				// cells are hidden until that value is true.
				friendlySearchTableElementTemp.IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.SearchExecuted.Value.Value, true));
				// Parent is the cell stored just before this method was called.
				friendlySearchTableElementTemp.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
				// Stored before the inner row is built, which reads it as its parent.
				self._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = friendlySearchTableElementTemp;
				((MVCViewCompositeElement<MVCViewElement>)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable).ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				
				// Builds the inner row, which is then added as this table's only child element.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
				
				((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable).ChildElements).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
			}
			
		}
		#endregion Initialize _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable
		
		#region Initialize _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
		/// <summary>
		///  Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
		{
			// Built once, with both of its cells.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
			{
				ProcedureProfileInstanceManagementControllerGenerated self = this;
				MVCViewTableRow friendlySearchTableRow1ElementTemp = new MVCViewTableRow(null);
				friendlySearchTableRow1ElementTemp.Controller = this;
				friendlySearchTableRow1ElementTemp.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1";
				friendlySearchTableRow1ElementTemp.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
				self._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = friendlySearchTableRow1ElementTemp;
				// A new, empty cell collection; cells are added below in display order.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells = new MVCViewTableCellCollection();
				
				// The search-text cell is built and added first.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
				
				// Adds the text cell from its field, filled in by the call above.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
				
				// The buttons cell is built and added second, so it follows the text cell in the
				// row.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
				
				// Adds whatever the buttons field holds once its initializer returns.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
			}
			
		}
		#endregion Initialize _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
		
		#region Initialize _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText
		/// <summary>
		///  Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
		{
			// Built once, together with its ellipsis span.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
			{
				ProcedureProfileInstanceManagementControllerGenerated self = this;
				MVCViewTableCell friendlySearchTableRow1SearchFriendlyTextElementTemp = new MVCViewTableCell(null);
				friendlySearchTableRow1SearchFriendlyTextElementTemp.Controller = this;
				friendlySearchTableRow1SearchFriendlyTextElementTemp.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText";
				// Tagged with the SearchFriendlyText CSS class.
				friendlySearchTableRow1SearchFriendlyTextElementTemp.CssClass = "SearchFriendlyText";
				friendlySearchTableRow1SearchFriendlyTextElementTemp.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
				// Stored before the span is built, because the span reads this field as its
				// parent.
				self._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = friendlySearchTableRow1SearchFriendlyTextElementTemp;
				((MVCViewCompositeElement<MVCViewElement>)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText).ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
				
				// Builds the result-text span, which is then added as this cell's only child.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
				
				((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText).ChildElements).Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
			}
			
		}
		#endregion Initialize _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText
		
		#region Initialize _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText
		
		
		/// <summary>
		///  Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
		{
			// Built once; its text is set to empty inside this guard.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
			{
				ProcedureProfileInstanceManagementControllerGenerated self = this;
				// An ellipsis span; its Text and Attributes are reached below through casts to
				// MVCViewSpan.
				MVCViewSpanEllipsis searchResultTextElementTemp = new MVCViewSpanEllipsis(null);
				searchResultTextElementTemp.Controller = this;
				searchResultTextElementTemp.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText";
				searchResultTextElementTemp.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
				// Set to literal values: 150 for NumberOfCharactersToDisplay and "(...)" for
				// EllipsisSymbol.
				searchResultTextElementTemp.NumberOfCharactersToDisplay = 150;
				searchResultTextElementTemp.EllipsisSymbol = "(...)";
				// Stored in the field so the code below, and the parent cell after it, read it
				// back through the field.
				self._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = searchResultTextElementTemp;
				((MVCViewSpan)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText).Text = new StringValueWrapper("");
				
				// The text starts as an empty plain wrapper, and the sentence-values export runs
				// only if it is a format wrapper.
				if (((MVCViewSpan)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText).Text is StringFormatValueWrapper)
				{
					// Same per-value list as the title spans: an empty Key and the value, or an
					// empty string when unset.
					List<object> jsonDataSentenceValuesTemp = new List<object>();
					StringFormatValueWrapper formatWrapperTemp = ((MVCViewSpan)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText).Text as StringFormatValueWrapper;
					// Walks the format values in order; an empty Values list gives an empty list,
					// and that list is still serialized.
					foreach (var value in formatWrapperTemp.Values)
					{
						jsonDataSentenceValuesTemp.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}

					((MVCViewSpan)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonDataSentenceValuesTemp);
				}

			}
			
		}
		#endregion Initialize _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText
	}
	#endregion MVC Controller
}
