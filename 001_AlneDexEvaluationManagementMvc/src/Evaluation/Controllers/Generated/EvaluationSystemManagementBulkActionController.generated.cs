using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.BusinessDocuments;
using Fenlalio.CommonLibrary.Common.BusinessDocuments.WorkflowDocuments;
using Fenlalio.CommonLibrary.Common.Conditions;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.CommonLibrary.Common.Data.Schema;
using Fenlalio.CommonLibrary.Common.Observers;
using Fenlalio.CommonLibrary.Common.Packager;
using Fenlalio.CommonLibrary.Common.Serializers;
using Fenlalio.CommonLibrary.Common.RelatedObjects;
using Fenlalio.CommonLibrary.Common.Types;
using Fenlalio.CommonLibrary.Common.ViewElements;
using Fenlalio.CommonLibrary.Common.WebScraper;
using Fenlalio.CommonLibrary.Common.Workflow;
using Fenlalio.CommonLibrary.Common.Logic.Actions;
using Fenlalio.CommonLibrary.Common.Logic.Evaluations;
using Fenlalio.CommonLibrary.Common.Logic.ValueCalculators;
using Fenlalio.CommonLibrary.Common.Util.Sql;
using Fenlalio.CommonLibrary.Common.Scripting.Syscaliases;
using Fenlalio.CommonLibrary.Common.Scripting.SyscallGenerator;
using Fenlalio.CommonLibrary.Common.Scripting.Parser;
using Fenlalio.CommonLibrary.Common.Data.Lookups;
using Fenlalio.CommonLibrary.Common.Logic.Email;
using Fenlalio.CommonLibrary.Common.Logic.Actions.BatchActions;
using Fenlalio.CommonLibrary.Common.Data.SuperSearch;
using Fenlalio.CommonLibrary.Common.Data.Lookups.FacetedFilters;
using Fenlalio.CommonLibrary.Common.Data.StatusTagging;
using Fenlalio.CommonLibrary.Common.Reasoning;
using Fenlalio.CommonLibrary.Common.Backup;
using Fenlalio.CommonLibrary.Common.Notifications;
using Fenlalio.CommonLibrary.Common.Notifications.TrackedNotifications;
using Fenlalio.CommonLibrary.Common.Notifications.NotificationSendStrategies;
using Fenlalio.CommonLibrary.Common.Logic.ValidationEngine;
using Fenlalio.CommonLibrary.Common.Logic.ValidationEngine.Constraints;
using Fenlalio.CommonLibrary.Common.Logic.Evaluations.Strategies;
using Fenlalio.CommonLibrary.Common.Logic.Evaluations.Strategies.FinalScore;
using Fenlalio.CommonLibrary.Common.Surveys;
using Fenlalio.CommonLibrary.Common.Logic.Events;
using Fenlalio.CommonLibrary.Common.Logic.Events.Generators;
using Fenlalio.CommonLibrary.Common.Logic.Graph;
using Fenlalio.CommonLibrary.Common.Logic.Events.EventProcessor;
using Fenlalio.CommonLibrary.Common.Audits;
using Fenlalio.CommonLibrary.Common.Data.Refreshing;
using Fenlalio.CommonLibrary.Common.Security.EncryptionClasses;
using Fenlalio.CommonLibrary.Common.Logic.ValidationEngine.Distributed.CheckpointDefinition;
using Fenlalio.CommonLibrary.Common.Logic.DynamicActionExecutor;
using Fenlalio.CommonLibrary.Common.Files;
using Fenlalio.CommonLibrary.Common.Forms;
using Fenlalio.CommonLibrary.Common.Bank;
using Fenlalio.CommonLibrary.Common.Logging.Category;
using Fenlalio.CommonLibrary.Common.Preferences;
using Fenlalio.CommonLibrary.Common.Notifications.Strategies;
using Fenlalio.CommonLibrary.Common.Communication;
using Fenlalio.CommonLibrary.Common.Serialization;
using Fenlalio.CommonLibrary.Common.Util;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Journaling.CommonTypes.Filters;
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    #region Using directives
    using Fenlalio.CommonLibrary.ReferenceData.Services.Contracts;
    using Fenlalio.CommonLibrary.Translator.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;

    using EvaluationElements = AlneDex.EvaluationManagement.Mvc.Evaluation.Elements;
    #endregion
    public abstract partial class EvaluationSystemManagementBulkActionControllerGenerated : EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionModel>
    {
		#region Main table row middle cell 1 form FormSeparator1
		
        /// <summary>
		/// It handles the creation phase of tr row#FormSeparator1.
		/// All creation phase logic are here.
		/// Put here all initialization code which needed to be initialized at the time when page is starting to construct.
        /// All initialization codes which are tightly related to current context should be put in <see cref="OnLoad" /> method.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
		{
			// The null check makes this method idempotent. A second call returns without
			// rebuilding, so an override or an earlier call that already set the field keeps its
			// row.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow ()
				{
					Controller = this,
					Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
				};
				// Cells starts as a new, empty collection each time the row is built. The
				// separator row always ends with exactly one cell.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
				// Same order rule as the title row: the cell initializer fills the field that the
				// following Add reads.
				InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
			}
		}

		/// <summary>
		/// It handles the creation phase of td cell#FormSeparator1.
		/// All creation phase logic are here.
		/// Put here all initialization code which needed to be initialized at the time when page is starting to construct.
        /// All initialization codes which are tightly related to current context should be put in <see cref="OnLoad" /> method.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
		{
			// Repeated calls keep the first cell. Its ParentElement points at whatever separator
			// row existed when the cell was first built.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell ()
				{
					Controller = this,
					Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
					CssClass="FormSeparator",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
				};
			}
		}
		#endregion
		#region Main table row middle cell 1 form TitleRow
		
        /// <summary>
		/// It handles the creation phase of table row#TitleRow.
		/// All creation phase logic are here.
		/// Put here all initialization code which needed to be initialized at the time when page is starting to construct.
        /// All initialization codes which are tightly related to current context should be put in <see cref="OnLoad" /> method.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
		{
			// Built once per controller instance; later calls leave the existing row and its cells
			// unchanged.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow ()
				{
					Controller = this,
					Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
				};
				// The title row likewise holds exactly one cell, styled as the grid title.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
				// The cell must be created before it is added to Cells; otherwise the field is
				// still null when Add runs.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
			}
		}

		/// <summary>
		/// It handles the creation phase of td cell#Cell1.
		/// All creation phase logic are here.
		/// Put here all initialization code which needed to be initialized at the time when page is starting to construct.
        /// All initialization codes which are tightly related to current context should be put in <see cref="OnLoad" /> method.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
		{
			// Guarded like the row, so child spans are added only on the first build and never
			// appear twice.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell ()
				{
					Controller = this,
					Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
					CssClass="GridTitle",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
				};
				// Children are added in display order: advanced-search caption, quick-search
				// caption, filtering-over caption, grid title, then closing bracket. With a search
				// run, the row reads as the caption, then the title, then ")". Reordering these
				// Add calls changes the rendered sentence.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each child is initialized before it is added, because Add takes the field the
				// initializer fills. Swapping the two steps would add null.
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
		/// It handles the creation phase of span#AdvancedSearchTitle.
		/// All creation phase logic are here.
		/// Put here all initialization code which needed to be initialized at the time when page is starting to construct.
        /// All initialization codes which are tightly related to current context should be put in <see cref="OnLoad" /> method.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
			{
				// One wrapper instance backs HelpText, Title and Text, so all three always show
				// the same caption. Give a property its own wrapper if it needs different wording.
				var helpTextWrapper = new StringValueWrapper("SEARCH RESULTS (");
				// The resource key passed to the constructor repeats the element Id under a page
				// prefix. Renaming the Id without renaming the key separates the two.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle") 
				{ 
					Controller = this,
					Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
					IsVisible = new DelegateValueWrapper<bool?>(delegate { return Equals(Model.SearchExecuted.Value.Value, true); }),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText = helpTextWrapper,
					Title = helpTextWrapper,
					Text = helpTextWrapper,
				};
				// Only a StringFormatValueWrapper carries format values for the client. Any other
				// wrapper type skips this block, and no data-sentencevalues attribute is written.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new List<Object>();
					var stringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var stringValue in stringFormatValueWrapper.Values)
					{
						// Each format value becomes a pair with an empty Key. A value without
						// HasValue becomes an empty string, so the serialized list keeps one entry
						// per placeholder and positions stay aligned. For example, values ("a", no
						// value) serialize as [{Key:"",Value:"a"},{Key:"",Value:""}].
						sentenceValues.Add(new {Key = string.Empty, Value = stringValue.HasValue ? stringValue.Value : string.Empty});
					}
					// The list is serialized for use inside an HTML attribute, so it can be placed
					// in markup as it is.
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		/// <summary>
		/// It handles the creation phase of span#QuickSearchTitle.
		/// All creation phase logic are here.
		/// Put here all initialization code which needed to be initialized at the time when page is starting to construct.
        /// All initialization codes which are tightly related to current context should be put in <see cref="OnLoad" /> method.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
			{
				// Same pattern as the advanced-search caption. Both captions share the same
				// visibility test, so once a search has run both are visible together.
				var helpTextWrapper = new StringValueWrapper("SEARCH RESULTS FOR");
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle") 
				{ 
					Controller = this,
					Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
					IsVisible = new DelegateValueWrapper<bool?>(delegate { return Equals(Model.SearchExecuted.Value.Value, true); }),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText = helpTextWrapper,
					Title = helpTextWrapper,
					Text = helpTextWrapper,
				};
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new List<Object>();
					var stringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var stringValue in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new {Key = string.Empty, Value = stringValue.HasValue ? stringValue.Value : string.Empty});
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		/// <summary>
		/// It handles the creation phase of span#FilteringOver.
		/// All creation phase logic are here.
		/// Put here all initialization code which needed to be initialized at the time when page is starting to construct.
        /// All initialization codes which are tightly related to current context should be put in <see cref="OnLoad" /> method.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
			{
				// The trailing space in the caption separates it from the text that follows in the
				// same cell.
				var helpTextWrapper = new StringValueWrapper("Filtering over: ");
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver") 
				{ 
					Controller = this,
					Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
					CssClass="FilteringOver",
					IsVisible = new DelegateValueWrapper<bool?>(delegate { return Equals(Model.SearchExecuted.Value.Value, true); }),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText = helpTextWrapper,
					Title = helpTextWrapper,
					Text = helpTextWrapper,
				};
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new List<Object>();
					var stringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var stringValue in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new {Key = string.Empty, Value = stringValue.HasValue ? stringValue.Value : string.Empty});
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		/// <summary>
		/// It handles the creation phase of span#GridTitle.
		/// All creation phase logic are here.
		/// Put here all initialization code which needed to be initialized at the time when page is starting to construct.
        /// All initialization codes which are tightly related to current context should be put in <see cref="OnLoad" /> method.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
			{
				// The grid title has no IsVisible delegate, unlike the search captions beside it.
				// It stays shown whether or not a search has run, so the title row is never empty.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan()
				{
					Controller = this,
					Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
					HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
					Title = InitializePerspectivePlaceholderToolTip("GridTitle"),
				};
				// Text is set after the initializer, not inside it, because the placeholder call
				// takes the span itself as an argument. Inside the object initializer the field is
				// still null until construction completes.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
			}
		}

		/// <summary>
		/// It handles the creation phase of span#GridTitleEnd.
		/// All creation phase logic are here.
		/// Put here all initialization code which needed to be initialized at the time when page is starting to construct.
        /// All initialization codes which are tightly related to current context should be put in <see cref="OnLoad" /> method.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan()
				{
					Controller = this,
					Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
					IsVisible = new DelegateValueWrapper<bool?>(delegate { return Equals(Model.SearchExecuted.Value.Value, true); }),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
				};
				// Text is assigned after construction here, unlike the search captions. No
				// HelpText or Title is set, so the bracket carries no tooltip.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");
				// The same format-value export as the other captions. It applies only if Text is a
				// StringFormatValueWrapper.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new List<Object>();
					var stringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var stringValue in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new {Key = string.Empty, Value = stringValue.HasValue ? stringValue.Value : string.Empty});
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		#endregion
    }
}
