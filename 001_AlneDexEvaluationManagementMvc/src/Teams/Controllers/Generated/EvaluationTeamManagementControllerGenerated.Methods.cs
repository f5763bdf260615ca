/*
 * Lazily builds part of the view-element tree for evaluation team management: the title cell of
 * the main form, with its search-result caption spans, and the search friendly text row. Each
 * Initialize method creates its element only when the backing field is null and wires Controller,
 * Id and ParentElement. It then calls its children's initializers and adds them in a fixed order,
 * so calling a parent initializer builds its whole subtree. Four of the five title spans take
 * visibility from the model's SearchExecuted value through a delegate. The grid title span takes
 * its text from the perspective placeholder helpers.
 */
using System;
using System.Collections.Generic;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Modules;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Exceptions.Base;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ExpressionEvaluators;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinding.Json;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.FileUploadComponents;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ProjectionComponents;
using Fenlalio.CommonLibrary.Projection;
using Fenlalio.CommonLibrary.Projection.Filtering;
using Fenlalio.CommonLibrary.Search;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts.Personalization;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts.Search;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts.Searching;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts.Searching.ExactSearching.Filtering;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts.Sorting;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts.UserManagement;
using Fenlalio.CommonLibrary.Services.Contracts.ServiceContracts;
using Fenlalio.CommonLibrary.ValueTypes;
using Fenlalio.CommonLibrary.Workflow;
using Fenlalio.CommonLibrary.Workflow.Builders;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.EvaluationManagement.Mvc.Configurations.Controllers;
using AlneDex.EvaluationManagement.Mvc.Evaluations.Models;
using AlneDex.EvaluationManagement.Mvc.Teams.Models;
using AlneDex.EvaluationManagement.Mvc.Teams.Models.Projection;
using AlneDex.EvaluationManagement.Mvc.Teams.Services.Contracts.DataContracts;
using AlneDex.EvaluationManagement.Mvc.Teams.Services.Contracts.DataContracts.Params;
using AlneDex.EvaluationManagement.Mvc.Teams.Services.Contracts.ServiceContracts;

namespace AlneDex.EvaluationManagement.Mvc.Teams.Controllers.Generated
{
    public abstract partial class EvaluationTeamManagementControllerGenerated :EvaluationManagementManagementControllerBase<EvaluationTeamManagementModel>
    {
        #region Methods
		/// <summary>
		/// Builds the title cell (CSS class GridTitle) under the title row and fills it with five
		/// spans in order: advanced search title, quick search title, filtering-over label, grid
		/// title and closing parenthesis. The cell field is assigned before the child initializers
		/// run because each child copies it into its ParentElement. The null guard means a repeat
		/// call leaves the existing cell and its children untouched, so nothing is added twice.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
        {
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
			{
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null)
            {
				Controller = this ,
				Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1" ,
				CssClass = @"GridTitle" ,
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
			};
			// The child collection is created only on first build, and it must exist before the
			// Add calls below.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each child initializer runs before its Add so the field passed to Add holds an
				// instance. The Add order fixes the order of the spans within the cell.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);

			}
		}

		/// <summary>
		/// Creates the span that opens the advanced-search caption with the literal "SEARCH RESULTS
		/// (". It is followed in the cell by the grid title span and the span holding ")".
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
        {
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three carry
				// the same string.
				StringValueWrapper customText = new StringValueWrapper(@"SEARCH RESULTS (");
					// The IsVisible lambda reads Model.SearchExecuted each time it is invoked, so
					// the span shows only while that value equals true, whatever it was when the
					// span was built.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan(@"EvaluationManagement.Teams.EvaluationTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
            {
                Controller = this ,
                Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => object.Equals(this.Model.SearchExecuted.Value.Value, true)),
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                HelpText = customText,
                Title = customText,
                Text = customText,
			};
			// Only a StringFormatValueWrapper text gets the data-sentencevalues attribute; any
			// other text wrapper leaves Attributes untouched.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
			{
				var dataSentenceValues = new List<object>();
				var sllSentenceText = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper);
				foreach(var value in sllSentenceText.Values)
				{
					// Each format value becomes an entry with an empty Name, and a value without
					// HasValue is written as an empty string. For example, values "3" and an empty
					// one give [{Name:"", Value:"3"}, {Name:"", Value:""}], keeping the original
					// order and count.
					dataSentenceValues.Add(new{ Name = String.Empty, Value = value.HasValue ? value.Value : String.Empty});
				}
				// The list is serialized with JsonHelper.SerializeToHtmlAttribute for use as an
				// attribute value, replacing any earlier data-sentencevalues entry.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
			}
			}
		}

		/// <summary>
		/// Follows the same pattern as the advanced-search span but with the caption "SEARCH
		/// RESULTS FOR". It uses the identical SearchExecuted condition, so both caption spans are
		/// shown or hidden together.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
        {
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
			{
				StringValueWrapper customText = new StringValueWrapper(@"SEARCH RESULTS FOR");
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan(@"EvaluationManagement.Teams.EvaluationTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
            {
                Controller = this ,
                Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => object.Equals(this.Model.SearchExecuted.Value.Value, true)),
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                HelpText = customText,
                Title = customText,
                Text = customText,
			};
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
			{
				var dataSentenceValues = new List<object>();
				var sllSentenceText = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper);
				foreach(var value in sllSentenceText.Values)
				{
					// Same mapping as for the advanced-search span: missing values become empty
					// strings and Name is always empty.
					dataSentenceValues.Add(new{ Name = String.Empty, Value = value.HasValue ? value.Value : String.Empty});
				}
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
			}
			}
		}

		/// <summary>
		/// Builds the "Filtering over: " label span under the same SearchExecuted condition. It is
		/// the only span in this cell with its own CssClass (FilteringOver).
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
        {
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
			{
				StringValueWrapper customText = new StringValueWrapper(@"Filtering over: ");
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan(@"EvaluationManagement.Teams.EvaluationTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
            {
                Controller = this ,
                Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                CssClass = @"FilteringOver",
                IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => object.Equals(this.Model.SearchExecuted.Value.Value, true)),
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                HelpText = customText,
                Title = customText,
                Text = customText,
			};
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
			{
				var dataSentenceValues = new List<object>();
				var sllSentenceText = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper);
				foreach(var value in sllSentenceText.Values)
				{
					dataSentenceValues.Add(new{ Name = String.Empty, Value = value.HasValue ? value.Value : String.Empty});
				}
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
			}
			}
		}

		/// <summary>
		/// Builds the grid title span, the one span in this cell with no IsVisible delegate, so it
		/// does not follow SearchExecuted. HelpText, Title and Text all come from the perspective
		/// placeholder helpers keyed by "GridTitle". Text is assigned after construction because
		/// the value helper takes the span itself as an argument.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
        {
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
			{
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan(null)
            {
				Controller = this ,
				Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle" ,
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
				HelpText = InitializePerspectivePlaceholderHelpText("GridTitle") ,
				Title = InitializePerspectivePlaceholderToolTip("GridTitle")
			};
		_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle",_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);

				InitializePerspectivePlaceholderValue("GridTitle",_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
			}
		}

		/// <summary>
		/// Builds the span holding the closing ")" of the advanced-search caption, shown under the
		/// same SearchExecuted condition as the opening span. Its constructor key is null, it has
		/// no HelpText or Title, and its Text is set after construction.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
			{
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan(null)
            {
                Controller = this ,
                Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
                IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => object.Equals(this.Model.SearchExecuted.Value.Value, true)),
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
			};
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
			// Same sentence-values step as on the caption spans, applied here to the ")" text.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
			{
				var dataSentenceValues = new List<object>();
				var sllSentenceText = (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper);
				foreach(var value in sllSentenceText.Values)
				{
					dataSentenceValues.Add(new{ Name = String.Empty, Value = value.HasValue ? value.Value : String.Empty});
				}
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
			}
			}
		}

		/// <summary>
		/// Builds the search friendly text row under the form table, with a single cell. The row
		/// field is set before the cell initializer runs so the cell can take it as its
		/// ParentElement. The Cells collection must exist before the Add.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
			{
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow(null)
            {
				Controller = this ,
				Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText" ,
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
			};
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
			}
		}

		/// <summary>
		/// Builds that row's only cell (CSS class SingleTD) and places the friendly search table
		/// inside it as its sole child. As elsewhere, the null guard makes repeat calls do nothing.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
			{
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell(null)
            {
				Controller = this ,
				Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1" ,
				CssClass = @"SingleTD" ,
				ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText
			};
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The table's initializer must run before the Add so the field holds an instance.
				// That initializer also builds the table's own contents.
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);

			}
		}
        #endregion Methods

    }
}
