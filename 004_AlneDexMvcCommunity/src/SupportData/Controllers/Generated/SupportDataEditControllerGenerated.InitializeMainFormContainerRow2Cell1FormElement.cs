/*
 * Lazily builds one branch of the edit form's view-element tree: an outer "FormContainer" table
 * placed in an enclosing cell, holding one row and cell. That cell holds an inner "Form" table
 * whose rows are a page title, a language-selector row, a separator row and two further rows. Each
 * Initialize method creates its element only while its backing field is null, sets Controller, Id,
 * CssClass and ParentElement, and gives it an empty child or cell collection. It then runs each
 * child's initializer and adds that child's field to the collection, so one call to the outer
 * method cascades down to the leaves. Each child reads its parent from the parent's field, so a
 * child initializer called before its parent exists gets a null ParentElement.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Dto;
using Fenlalio.CommonLibrary.Formatters;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Message;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models.Editor;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.EditHandlers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Magnifiers;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers.ComplexView;
using System.Collections.Generic;
using System.Web;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
	public abstract partial class SupportDataEditControllerGenerated:CommunityControllerBase<AlneDex.Mvc.Community.SupportData.Models.SupportDataEditModel> 
	
	{
	  
		/// <summary>
		/// Entry point for this branch. ParentElement is read from
		/// _frmMainFormTblContainerTrRow2TdCell1, which this method does not assign, so that field
		/// needs to hold the enclosing cell before the call; if it is null the table is created
		/// without a parent.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormElement()
		{
			// The null check makes repeated calls do nothing, so the tree is built once and later
			// calls keep the same instances and children.
			if(_frmMainFormTblContainerTrRow2TdCell1TblForm == null)
			{
			  _frmMainFormTblContainerTrRow2TdCell1TblForm = new MVCViewTable
			  {
			    Controller = this,
			    Id="frmMainForm_tblContainer_trRow2_tdCell1_tblForm",
			    CssClass = "FormContainer",
			    ParentElement = _frmMainFormTblContainerTrRow2TdCell1
			  };
			  // The collection is created before any child is added; without it the Add call below
			  // would have nothing to add to.
			  _frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			  
			  // The child initializer runs first so its field is set when Add reads it. If the row
			  // field was already set, the initializer returns early and that existing instance is
			  // added as it stands.
			  InitializeMainFormContainerRow2Cell1FormRow4Element(); _frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4);
			  
			}
		}
		
		/// <summary>
		/// A table row keeps its children in Cells, an MVCViewTableCellCollection, rather than in
		/// ChildElements as tables, cells and divs do.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow4Element()
		{
			if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 == null)
			{
			  _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 = new MVCViewTableRow
			  {
			    Controller = this,
			    Id="frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4",
			    
			    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblForm
			  };
			  _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4.Cells = new MVCViewTableCellCollection();
			  
			  InitializeMainFormContainerRow2Cell1FormRow4Cell1Element(); _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1);
			  
			}
		}
		
		public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Element()
		{
			if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 == null)
			{
			  // This cell sets no CssClass, unlike the tables and the title cell around it.
			  _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 = new MVCViewTableCell
			  {
			    Controller = this,
			    Id="frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1",
			    
			    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4
			  };
			  _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			  
			  InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Element(); _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1);
			  
			}
		}
		
		/// <summary>
		/// The inner table takes CssClass "Form" and is the parent of every row below it.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Element()
		{
			if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 == null)
			{
			  _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 = new MVCViewTable
			  {
			    Controller = this,
			    Id="frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1",
			    CssClass = "Form",
			    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1
			  };
			  // Filled with five rows in a fixed order.
			  _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			  
			  // The order of these five calls is the order of the rows in ChildElements: title,
			  // multi-language, separator, Row1, then Row2.
			  InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleElement(); _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle);
			  
			  InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1MutliLanguageRowElement(); _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrMutliLanguageRow);
			  
			  InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1SeparatorRowElement(); _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRow);
			  
			  InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Element(); _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1);
			  
			  InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row2Element(); _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2);
			  
			}
		}
		
		public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleElement()
		{
			if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle == null)
			{
			  _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle = new MVCViewTableRow
			  {
			    Controller = this,
			    Id="frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowTitle",
			    
			    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1
			  };
			  _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle.Cells = new MVCViewTableCellCollection();
			  
			  InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleCell1Element(); _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1);
			  
			}
		}
		
		/// <summary>
		/// Cell that holds the page-title span; CssClass "PageTitle" is set here rather than on the
		/// span.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleCell1Element()
		{
			if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1 == null)
			{
			  _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1 = new MVCViewTableCell
			  {
			    Controller = this,
			    Id="frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowTitle_tdCell1",
			    CssClass = "PageTitle",
			    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle
			  };
			  _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			  
			  InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleCell1PageTitleElement(); _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle);
			  
			}
		}

		public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleCell1PageTitleElement()
		{
			if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle == null)
			{
			  // HelpText and Title come from the placeholder helpers with the key "Title". They
			  // are set inside the initializer because they do not need the span instance.
			  _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle = new MVCViewSpan
			  {
			    Controller = this,
			    Id="frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowTitle_tdCell1_spnPageTitle",
			    
			    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1,
			    HelpText = InitializePerspectivePlaceholderHelpText("Title"),
			    Title = InitializePerspectivePlaceholderToolTip("Title")
			  };
			  // Text is assigned after the object initializer rather than inside it, because
			  // InitializePerspectivePlaceholderValue receives the span itself, which only exists
			  // once construction has finished.
			  _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle.Text = InitializePerspectivePlaceholderValue("Title",_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle);
			  {
			  InitializePerspectivePlaceholderValue("Title", _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle);
			  }
			}
		}
		
		/// <summary>
		/// Row that carries the language selector, built as row, then cell, then div.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1MutliLanguageRowElement()
		{
			if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrMutliLanguageRow == null)
			{
			  _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrMutliLanguageRow = new MVCViewTableRow
			  {
			    Controller = this,
			    Id="frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trMutliLanguageRow",
			    
			    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1
			  };
			  _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrMutliLanguageRow.Cells = new MVCViewTableCellCollection();
			  
			  InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1MutliLanguageRowMutliLanguageCellElement(); _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrMutliLanguageRow.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrMutliLanguageRowTdMutliLanguageCell);
			  
			}
		}
		
		public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1MutliLanguageRowMutliLanguageCellElement()
		{
			if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrMutliLanguageRowTdMutliLanguageCell == null)
			{
			  _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrMutliLanguageRowTdMutliLanguageCell = new MVCViewTableCell
			  {
			    Controller = this,
			    Id="frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trMutliLanguageRow_tdMutliLanguageCell",
			    
			    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrMutliLanguageRow
			  };
			  _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrMutliLanguageRowTdMutliLanguageCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			  
			  // The div's field has a short name and Id outside the long path-based naming, but it
			  // is still created and parented through this cell.
			  InitializeMultiLanguageElementsContainerElement(); _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrMutliLanguageRowTdMutliLanguageCell.ChildElements.Add(_divMultiLanguageElementsContainer);
			  
			}
		}
		
		/// <summary>
		/// The container's Id "divMultiLanguageElementsContainer" does not carry the long path
		/// prefix the other elements use. Its CssClass is "MultiLanguageSelector".
		/// </summary>
		public virtual void InitializeMultiLanguageElementsContainerElement()
		{
			if(_divMultiLanguageElementsContainer == null)
			{
			  _divMultiLanguageElementsContainer = new MVCViewDiv
			  {
			    Controller = this,
			    Id="divMultiLanguageElementsContainer",
			    CssClass = "MultiLanguageSelector",
			    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrMutliLanguageRowTdMutliLanguageCell
			  };
			  _divMultiLanguageElementsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			  
			  // The label span is added before the select, so ChildElements holds the label first.
			  InitializeMultiLanguageChangeSpanElement(); _divMultiLanguageElementsContainer.ChildElements.Add(_spnMultiLanguageChangeSpan);
			  
			  InitializeMultiLanguageSelectElement(); _divMultiLanguageElementsContainer.ChildElements.Add(_selMultiLanguageSelect);
			  
			}
		}
		
		public virtual void InitializeMultiLanguageChangeSpanElement()
		{
			if(_spnMultiLanguageChangeSpan == null)
			{
			// A single wrapper instance is shared by HelpText, Title and Text, so all three carry
			// the same fixed label text.
			var spnMultiLanguageChangeSpanText_1 = new StringValueWrapper("Select editing language: ");
			  // Unlike the title span, this span passes a dotted string to its constructor, and
			  // its texts are fixed rather than coming from the placeholder helpers.
			  _spnMultiLanguageChangeSpan = new MVCViewSpan("Community.SupportData.SupportDataEdit.spnMultiLanguageChangeSpan")
			  {
			    Controller = this,
			    Id="spnMultiLanguageChangeSpan",
			    
			    ParentElement = _divMultiLanguageElementsContainer,
			    HelpText = spnMultiLanguageChangeSpanText_1,
			    Title = spnMultiLanguageChangeSpanText_1,
			    Text = spnMultiLanguageChangeSpanText_1
			  };
			  {
			  // The type test is on the runtime type of Text. The block runs only when that
			  // wrapper is a StringFormatValueWrapper, whose Values supply format parameters.
			  if(_spnMultiLanguageChangeSpan.Text is StringFormatValueWrapper)
			  {
			  List<object> spnMultiLanguageChangeSpanSentenceValues = new List<object>();
			  StringFormatValueWrapper spnMultiLanguageChangeSpanStringFormatWrapper = _spnMultiLanguageChangeSpan.Text as StringFormatValueWrapper;
			  // Each format parameter becomes an anonymous object with an empty variableName. Its
			  // value is the parameter's Value, or an empty string when HasValue is false. For
			  // example, a set value "en" followed by an unset value gives two entries:
			  // variableName "" with value "en", then variableName "" with value "".
			  foreach(IValueWrapper<string> spnMultiLanguageChangeSpanParam in spnMultiLanguageChangeSpanStringFormatWrapper.Values)
			  {
			  spnMultiLanguageChangeSpanSentenceValues.Add(new {  variableName = string.Empty, value = spnMultiLanguageChangeSpanParam.HasValue ? spnMultiLanguageChangeSpanParam.Value : string.Empty });
			  }
			  // The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored under
			  // the "data-sentencevalues" key of the span's Attributes. The values end up as a
			  // JSON string attribute on the element rather than as separate properties.
			  _spnMultiLanguageChangeSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnMultiLanguageChangeSpanSentenceValues); }
			  }
			}
		}
	}
}
