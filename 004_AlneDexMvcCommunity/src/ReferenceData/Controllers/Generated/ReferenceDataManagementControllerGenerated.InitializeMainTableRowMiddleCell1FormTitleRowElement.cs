/*
 * Builds, on demand, two rows of the middle cell's form table as a tree of view elements held in
 * controller fields: the search title row and the row with the friendly search text. Each
 * initializer runs its body only while its field is null. It creates the element with this
 * controller, a fixed Id and its parent's field as ParentElement. It then calls its children's
 * initializers and adds their fields to its own collection. A parent is stored in its field before
 * its children are built, so each child shown here takes the new parent as ParentElement. Four of
 * the five title spans share one visibility rule read from Model.SearchExecuted.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using System.Xml.XPath;
using AlneDex.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.DataAccess.Objects;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Objects;
using Fenlalio.CommonLibrary.MetaModels.Objects.GenericValues;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelGrids.MVCModelColumns;
using Fenlalio.CommonLibrary.MvcLib.Navigators;
using Fenlalio.CommonLibrary.MvcLib.NavigatorsExtensions.Search;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Lists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Reports;
using Fenlalio.CommonLibrary.WorkFlow.Objects.Assignments;
using Fenlalio.CommonLibrary.WorkFlow.Objects.Loggers;
using AlneDex.Archive.Client.Helpers;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.ReferenceData.Mvc.ViewElements.Buttons;

using AlneDex.Mvc.Community.ReferenceData.Models;

namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
   public abstract partial class ReferenceDataManagementControllerGenerated : CommunityManagementControllerBase<ReferenceDataManagementModel>
	{

      /// <summary>
      /// Creates the title row only once; later calls leave the existing row and its cell
      /// untouched. ParentElement is read from _tblMainTableTrRowMiddleTdCell1TblForm as it is at
      /// this moment, so if that form table field is still null the row gets a null parent.
      /// </summary>
      public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
			{
			  // The row is stored in its field before the cell is built because the cell
			  // initializer reads this field for its ParentElement; building the cell first would
			  // give it the old field value, null on a first build.
			  _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow(null) { Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow", ParentElement=_tblMainTableTrRowMiddleTdCell1TblForm};

			  //Initialize Cells collection
			  _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

			  //Initialize child element tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1 of Cell collection
			  InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();

			  // The cell is added from its field after its initializer returns. If the cell
			  // already existed, its initializer skipped its body and that same instance is added
			  // here, keeping the ParentElement from its first build. An override of the cell
			  // initializer must leave the field assigned, since whatever it holds is added.
			  _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
			}
			
		}

		/// <summary>
		/// Builds the single GridTitle-styled cell of the title row and fills ChildElements with
		/// five spans in a fixed order: advanced search title, quick search title, filtering label,
		/// grid title and the closing span. The order of the Add calls below is the order of the
		/// spans in the collection.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
			{
			  _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell(null) { Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1", CssClass="GridTitle", ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow};

			  //Initialize ChildElements collection
			  _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements=new MVCViewElementCollection<MVCViewElement>();

			  //Initialize child element tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle of ChildElements collection
			  InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();

			  // Each child is initialized and then added right away; moving an Add above its
			  // initializer would add the field while it is still null on a first build.
			  _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);

				//Initialize child element tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle of ChildElements collection
				InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();

				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);

				//Initialize child element tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver of ChildElements collection
				InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();

				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);

				//Initialize child element tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle of ChildElements collection
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();

				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);

				//Initialize child element tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd of ChildElements collection
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();

				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);

			}
			
}

/// <summary>
/// The text wrapper is created on every call but used only when the span is first built. One
/// instance serves as HelpText, Title and Text, so all three carry the same string.
/// </summary>
public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
		{
			StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleText1 =new StringValueWrapper("SEARCH RESULTS (");

			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
			{
			  // IsVisible holds a delegate rather than a value, so Model.SearchExecuted is read
			  // each time visibility is evaluated. The span therefore follows the model at that
			  // time, not at build time. The constructor's first argument is a dotted key ending
			  // in this span's Id.
			  _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("Community.ReferenceData.ReferenceDataManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle") { Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle", IsVisible=new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=>Model.SearchExecuted.Value.Value==true), ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText= _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleText1, Title= _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleText1};

			  //Texts definition
			  _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text= _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitleText1;

		  
		// This check sits inside the first-build branch, so it runs once per span. When Text is a
		// format wrapper, each of its values becomes an entry with an empty key and the value, or
		// an empty string when the value has none. The list is serialized into the
		// data-sentencevalues attribute. For values "12" and one without a value the list holds
		// {key:"",value:"12"} and {key:"",value:""}.
		if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
        {
            var sentencevalues = new List<object>();
            var stringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
            foreach (var value in stringFormatValueWrapper.Values)
            {
                sentencevalues.Add(new { key = "", value = value.HasValue ? value.Value : "" });
            }
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
        }


			}
}
/// <summary>
/// Follows the same pattern as the advanced title, with its own text and field. It uses the
/// identical SearchExecuted condition, so both titles are visible or hidden together.
/// </summary>
public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
		{
			StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleText1 =new StringValueWrapper("SEARCH RESULTS FOR");

			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
			{
			  _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("Community.ReferenceData.ReferenceDataManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle") { Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle", IsVisible=new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=>Model.SearchExecuted.Value.Value==true), ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText= _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleText1, Title= _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleText1};

			  //Texts definition
			  _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text= _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitleText1;

		  
		// As in the advanced title, data-sentencevalues is written only when Text is a format
		// wrapper and only on the first build; otherwise this method sets no such attribute.
		if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
        {
            var sentencevalues = new List<object>();
            var stringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
            foreach (var value in stringFormatValueWrapper.Values)
            {
                sentencevalues.Add(new { key = "", value = value.HasValue ? value.Value : "" });
            }
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
        }


			}
}
/// <summary>
/// Built like the other search title spans, but adds the FilteringOver CSS class. Text, tooltip and
/// help text all come from one wrapper instance created at the top of each call.
/// </summary>
public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
		{
			StringValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverText1 =new StringValueWrapper("Filtering over: ");

			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
			{
			  _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("Community.ReferenceData.ReferenceDataManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver") { Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver", CssClass="FilteringOver", IsVisible=new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=>Model.SearchExecuted.Value.Value==true), ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText= _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverText1, Title= _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverText1};

			  //Texts definition
			  _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text= _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOverText1;

		  
		// The sentence-values step repeats the advanced title logic: one empty-keyed entry per
		// format value, with an empty string for a value that has none.
		if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
        {
            var sentencevalues = new List<object>();
            var stringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
            foreach (var value in stringFormatValueWrapper.Values)
            {
                sentencevalues.Add(new { key = "", value = value.HasValue ? value.Value : "" });
            }
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
        }


			}
}
/// <summary>
/// Unlike its siblings, this span has no IsVisible delegate and passes a null key. Its text, help
/// text and tooltip come from the perspective placeholder helpers for "GridTitle" rather than from
/// a fixed string. It has no sentence-values step.
/// </summary>
public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
			{
			  // The help text and tooltip come from two separate helper calls, both with the name
			  // "GridTitle", made while the span is being constructed.
			  _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan(null) { Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle", ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1, HelpText=InitializePerspectivePlaceholderHelpText("GridTitle"), Title=InitializePerspectivePlaceholderToolTip("GridTitle")};

			  //Texts definition
			  _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);

			  InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
			}
			
		}

public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
			{
			  // Closes the title with a fixed text and reuses the SearchExecuted visibility of the
			  // search spans. It sets no HelpText or Title, and like the grid title it passes a
			  // null key.
			  _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan(null) { Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd", IsVisible=new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=>Model.SearchExecuted.Value.Value==true), ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1};

			  //Texts definition
			  _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(")");

		  
		// Here too, sentence values are written only on the first build and only when Text is a
		// format wrapper.
		if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
        {
            var sentencevalues = new List<object>();
            var stringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
            foreach (var value in stringFormatValueWrapper.Values)
            {
                sentencevalues.Add(new { key = "", value = value.HasValue ? value.Value : "" });
            }
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
        }
}

}

/// <summary>
/// Builds the second form row once. It is parented to the same form table field as the title row
/// and has a single cell, which is created and then added to Cells.
/// </summary>
public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
			{
			  _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow(null) { Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText", ParentElement=_tblMainTableTrRowMiddleTdCell1TblForm};

			  //Initialize Cells collection
			  _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

			  //Initialize child element tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1 of Cell collection
			  InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();

			  // The same rule as in the title row applies: the cell initializer must leave its
			  // field assigned, because its value is added as it is. On later calls nothing is
			  // added again.
			  _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
			}
			
		}

		/// <summary>
		/// The SingleTD cell holds exactly one child, the friendly search table. That child is
		/// added from its field after its initializer runs, and the cell is stored in its field
		/// before that initializer is called.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
			{
			  _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell(null) { Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1", CssClass="SingleTD", ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText};

			  //Initialize ChildElements collection
			  _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements=new MVCViewElementCollection<MVCViewElement>();

			  //Initialize child element tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable of ChildElements collection
			  InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();

			  _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
			}
			
		}
	}
}
