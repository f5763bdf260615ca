using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MetaModels.Core;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using System.ServiceModel;
using AlneDex.BLTemplate.Mvc.Resources;
using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.DataSheetManager;
using AlneDex.BLTemplate.MetaModel.ProcedureProfile;
using RemoteCompositeViewModels = AlneDex.CommonBusiness;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.CommonBusiness.Mvc.Resources;
using System.Web;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	/// <summary>
	/// This class represents a generated implementation for a <c>ProcedureProfileCatalogManagementControllerGenerated</c>. The content of this class is overwritten by the using the MVC generator.
	/// </summary>
	public abstract partial class ProcedureProfileCatalogManagementControllerGenerated:BusinessLineManagementControllerBase<ProcedureProfileCatalogManagementModel>
	{
		/// <summary>
		/// This method initializes the Main Table Row Middle Cell 1 Form Form Separator 1 element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
		{
			// The null check makes the method idempotent. A second call keeps the existing row and
			// does not add a duplicate cell.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1==null)
			{
				var control=this;
				
				
				// ParentElement takes the form table field as it is right now. If the table has
				// not been initialized yet, the parent is null, so the table should be built
				// first.
				control._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1=new MVCViewTableRow(null)
				{
					Controller=this,
					Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
					ParentElement=_tblMainTableTrRowMiddleTdCell1TblForm
				};
				
				
				// The cell collection is created before the child is built and added, so Add never
				// meets a null Cells.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells=new MVCViewTableCellCollection();
				
				InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
				// The field read here was filled by the Initialize call above. That call does
				// nothing if the field is already set, so the cell is built at most once.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
			}
		}
		/// <summary>
		/// This method initializes the Main Table Row Middle Cell 1 Form Form Separator 1 Cell 1 element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
		{
			// Once the field is set, later calls keep the existing cell untouched.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1==null)
			{
				var control=this;
				
				
				// ParentElement points back to the separator row. It must be built from
				// InitializeMainTableRowMiddleCell1FormFormSeparator1Element after that row
				// exists, or the parent will be null.
				control._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1=new MVCViewTableCell(null)
				{
					Controller=this,
					Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
					CssClass="FormSeparator",
					ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1
				};
			}
		}
		/// <summary>
		/// This method initializes the Main Table Row Middle Cell 1 Form Title Row element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow==null)
			{
				var control=this;
				
				
				// Like the separator row, this reads the form table field when the row is built,
				// so the table has to exist beforehand or the parent is stored as null.
				control._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow=new MVCViewTableRow(null)
				{
					Controller=this,
					Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
					ParentElement=_tblMainTableTrRowMiddleTdCell1TblForm
				};
				
				
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells=new MVCViewTableCellCollection();
				
				InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
			}
		}
		/// <summary>
		/// This method initializes the Main Table Row Middle Cell 1 Form Title Row Cell 1 element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
		{
			// The guard also covers the child spans. Once the cell exists, they are neither
			// rebuilt nor added a second time.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1==null)
			{
				var control=this;
				
				
				// ParentElement points back to the title row, so this method depends on being
				// called after that row is created, as the row initializer does.
				control._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1=new MVCViewTableCell(null)
				{
					Controller=this,
					Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
					CssClass="GridTitle",
					ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow
				};
				
				
				// The order of the Add calls is the render order of the caption: "SEARCH RESULTS
				// (" or "SEARCH RESULTS FOR", then "Filtering over: ", then the grid title, then
				// ")". Reordering the calls breaks the sentence.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements=new MVCViewElementCollection<MVCViewElement>();
				
				// Each Initialize call must come before its Add, because the Add reads the field
				// that the call fills. Adding before initializing would put null into the
				// collection.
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
		/// This method initializes the Main Table Row Middle Cell 1 Form Title Row Cell 1 Advanced Search Title element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
		{
			// The span is built only once. Later changes to Model affect only the visibility
			// delegate, not the text.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle==null)
			{
				// One wrapper instance backs HelpText, Title and Text. The string passed to
				// MVCViewSpan looks like a localization key, so this literal is presumably the
				// text used when no translation is found.
				IValueWrapper<string> tmpHelpText = new StringValueWrapper("SEARCH RESULTS (");
				
				
				var control=this;
				control._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle=new MVCViewSpan("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
				{
					Controller=this,
					Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
					IsVisible=new DelegateValueWrapper<bool?>(delegate { return Object.Equals(Model.SearchExecuted.Value.Value, true); }),
				
					ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
				
					HelpText=tmpHelpText,
					Title=tmpHelpText,
					Text=tmpHelpText

					
					
				};
				
				
				// Text here is the plain StringValueWrapper assigned just above, so this branch
				// runs only if a subclass or the span changes Text. When it does run, each format
				// value goes into data-sentencevalues with an empty label, and a value without
				// HasValue becomes an empty string.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
				{
					var tmpSentenceValues=new List<object>();
					var currentStringFormatValueWrapper=_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
					foreach(var item in currentStringFormatValueWrapper.Values)
					{
						tmpSentenceValues.Add(new { label = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpSentenceValues);
				}
			}
		}
		/// <summary>
		/// This method initializes the Main Table Row Middle Cell 1 Form Title Row Cell 1 Quick Search Title element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle==null)
			{
				// This wrapper is shared by HelpText, Title and Text in the same way as the
				// advanced-search caption.
				IValueWrapper<string> tmpHelpText = new StringValueWrapper("SEARCH RESULTS FOR");
				
				
				var control=this;
				control._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle=new MVCViewSpan("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
				{
					Controller=this,
					Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
					IsVisible=new DelegateValueWrapper<bool?>(delegate { return Object.Equals(Model.SearchExecuted.Value.Value, true); }),
				
					ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
				
					HelpText=tmpHelpText,
					Title=tmpHelpText,
					Text=tmpHelpText

					
					
				};
				
				
				// This branch is the same as the one in the advanced-search span. It runs only
				// when Text is a StringFormatValueWrapper, which the constructor does not produce
				// here.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
				{
					var tmpSentenceValues=new List<object>();
					var currentStringFormatValueWrapper=_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
					foreach(var item in currentStringFormatValueWrapper.Values)
					{
						tmpSentenceValues.Add(new { label = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpSentenceValues);
				}
			}
		}
		/// <summary>
		/// This method initializes the Main Table Row Middle Cell 1 Form Title Row Cell 1 Filtering Over element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver==null)
			{
				// The trailing space separates this hint from the grid title span that follows it
				// in the cell.
				IValueWrapper<string> tmpHelpText = new StringValueWrapper("Filtering over: ");
				
				
				var control=this;
				control._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver=new MVCViewSpan("BusinessLine.ProcedureProfile.ProcedureProfileCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
				{
					Controller=this,
					Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
					CssClass="FilteringOver",
					IsVisible=new DelegateValueWrapper<bool?>(delegate { return Object.Equals(Model.SearchExecuted.Value.Value, true); }),
				
					ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
				
					HelpText=tmpHelpText,
					Title=tmpHelpText,
					Text=tmpHelpText

					
					
				};
				
				
				// This branch is the same as the one in the advanced-search span. It runs only
				// when Text is a StringFormatValueWrapper, which the constructor does not produce
				// here.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
				{
					var tmpSentenceValues=new List<object>();
					var currentStringFormatValueWrapper=_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
					foreach(var item in currentStringFormatValueWrapper.Values)
					{
						tmpSentenceValues.Add(new { label = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpSentenceValues);
				}
			}
		}
		/// <summary>
		/// This method initializes the Main Table Row Middle Cell 1 Form Title Row Cell 1 Grid Title element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
		{
			// Once built, the span keeps its placeholder values. The placeholder is not resolved
			// again on later calls.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle==null)
			{
				
				
				var control=this;
				// The constructor takes no resource key and sets no IsVisible. Help text, tooltip
				// and value all come from the "GridTitle" perspective placeholder, so this span
				// shows whether or not a search has run.
				control._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle=new MVCViewSpan(null)
				{
					Controller=this,
					Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
				
					ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
				
					HelpText=InitializePerspectivePlaceholderHelpText("GridTitle"),
					Title=InitializePerspectivePlaceholderToolTip("GridTitle")
					
					
					
				};
				
				
				// The returned wrapper becomes the span's Text. The call below repeats the same
				// call and drops its result, so any work the call does on the span runs twice.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text=InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);

	
			}
		}
		/// <summary>
		/// This method initializes the Main Table Row Middle Cell 1 Form Title Row Cell 1 Grid Title End element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
		{
			// When the field is already set, this method leaves it as it is.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd==null)
			{
				
				
				var control=this;
				control._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd=new MVCViewSpan(null)
				{
					Controller=this,
					Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd",
					IsVisible=new DelegateValueWrapper<bool?>(delegate { return Object.Equals(Model.SearchExecuted.Value.Value, true); }),
				
					ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1
				};
				
				
				// This closes the "(" opened by the advanced-search caption. It shares that
				// caption's visibility condition, so the two appear together.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text=new StringValueWrapper(")");
				
				
				// Text was set to a plain StringValueWrapper on the line above, so this test is
				// false unless a subclass overrides the set-up. Once Text holds a format wrapper,
				// the same value-to-JSON copy as in the caption spans applies.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
				{
					var tmpSentenceValues=new List<object>();
					var currentStringFormatValueWrapper=_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
					foreach(var item in currentStringFormatValueWrapper.Values)
					{
						tmpSentenceValues.Add(new { label = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpSentenceValues);
				}
			}
		}		
		/// <summary>
		/// This property represents the main Table Tr Row Middle Td Cell 1 Tbl Form element.
		/// </summary>
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;

		/// <summary>
		/// This property represents the main Table Tr Row Middle Td Cell 1 Tbl Form Tr Form Separator 1 element.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
		/// <summary>
		/// This property represents the main Table Tr Row Middle Td Cell 1 Tbl Form Tr Form Separator 1 Td Cell 1 element.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
		/// <summary>
		/// This property represents the main Table Tr Row Middle Td Cell 1 Tbl Form Tr Title Row element.
		/// </summary>
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
		/// <summary>
		/// This property represents the main Table Tr Row Middle Td Cell 1 Tbl Form Tr Title Row Td Cell 1 element.
		/// </summary>
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
		/// <summary>
		/// This property represents the main Table Tr Row Middle Td Cell 1 Tbl Form Tr Title Row Td Cell 1 Span Advanced Search Title element.
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
		/// <summary>
		/// This property represents the main Table Tr Row Middle Td Cell 1 Tbl Form Tr Title Row Td Cell 1 Span Quick Search Title element.
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
		/// <summary>
		/// This property represents the main Table Tr Row Middle Td Cell 1 Tbl Form Tr Title Row Td Cell 1 Span Filtering Over element.
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
		/// <summary>
		/// This property represents the main Table Tr Row Middle Td Cell 1 Tbl Form Tr Title Row Td Cell 1 Span Grid Title element.
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
		/// <summary>
		/// This property represents the main Table Tr Row Middle Td Cell 1 Tbl Form Tr Title Row Td Cell 1 Span Grid Title End element.
		/// </summary>
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
		
		
		
	}
}
