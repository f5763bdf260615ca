using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated 
{
	/// <summary>
	/// Base class for main action controller SelectTSARuleLookupsSupport
	/// </summary>
	public abstract partial class SelectTSARuleLookupsSupportControllerGenerated : AlneDexMVCSupportControllerBase<TSARuleEditModel>
	{
		#region Initialize elements

		/// <summary>
		/// Initialize the label with the id lblSearchForGen
		/// </summary>
		public virtual void InitializeSearchForGenElement()
		{
			// Check if the label with the id lblSearchForGen is already initialized
			if (_lblSearchForGen == null)
			{
				// Declare the placeholders elements
				StringValueWrapper placeholderTextGen = new StringValueWrapper("Search for");
				// Create an instance of the label with the id lblSearchForGen
				_lblSearchForGen = new MVCViewLabel("Community.Tsaproxy.SelectTSARuleLookups.lblSearchForGen") {Controller = this, Id="lblSearchForGen", ParentElement=_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow1TdCell1, HelpText = placeholderTextGen , Title = placeholderTextGen , Text = placeholderTextGen };
				// If the span is with placeholders, add the data-SentenceValues attribute to the element
				if(_lblSearchForGen.Text is StringFormatValueWrapper)
				{
					// This branch runs only when Text is a StringFormatValueWrapper. The plain
					// StringValueWrapper assigned above never enters it, so "Search for" produces
					// no data-sentencevalues attribute.
					var sentenceValues = new List<object>();
					StringFormatValueWrapper text = _lblSearchForGen.Text as StringFormatValueWrapper;
					// One entry is made per placeholder, kept in the wrapper's order, so the
					// client can match them by position.
					foreach (IValueWrapper<string> placeholder in text.Values)
					{
						// Key is always empty. A placeholder without a value becomes an empty
						// string rather than null, so the serialized list never holds nulls.
						var sentenceValue = new
						{
							Key = string.Empty,
							Value = placeholder.HasValue ? placeholder.Value : string.Empty
						};
						sentenceValues.Add(sentenceValue);
					}
					// Serialized for use inside an HTML attribute, so the JSON must not break out
					// of the attribute's quotes.
					_lblSearchForGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		/// <summary>
		/// Initialize the table cell with the id frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trTopRow_tdCell1_fdsSearchRegion_tblSearchTable_trRow1_tdCell2
		/// </summary>
		public virtual void InitializeMainFormContainerTableCTR1CTC1MainTableTopRowCell1SearchRegionSearchTableRow1Cell2Element()
		{
			// Check if the table cell with the id frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trTopRow_tdCell1_fdsSearchRegion_tblSearchTable_trRow1_tdCell2 is already initialized
			if (_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow1TdCell2 == null)
			{
				// Create an instance of the table cell with the id frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trTopRow_tdCell1_fdsSearchRegion_tblSearchTable_trRow1_tdCell2
				_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow1TdCell2 = new MVCViewTableCell() {Controller = this, Id="frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trTopRow_tdCell1_fdsSearchRegion_tblSearchTable_trRow1_tdCell2", CssClass="Field", ParentElement=_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow1};
				// The collection must exist before Add below, or the add would fail on a null
				// collection.
				_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Initialize the child elements
				InitializeSearchTextElement();
				// InitializeSearchTextElement must run first. Otherwise _txtSearchText is still
				// null here and a null child would be added. The cell is also assigned before that
				// call, so the text box gets a non-null ParentElement.
				_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow1TdCell2.ChildElements.Add(_txtSearchText);
			}
		}

		/// <summary>
		/// Initialize the textbox with the id txtSearchText
		/// </summary>
		public virtual void InitializeSearchTextElement()
		{
			// Check if the textbox with the id txtSearchText is already initialized
			if (_txtSearchText == null)
			{
				// Declare the placeholders elements
				StringValueWrapper placeholderTextGen = new StringValueWrapper("");
				// Create an instance of the textbox with the id txtSearchText
				_txtSearchText = new MVCViewTextBox("Community.Tsaproxy.SelectTSARuleLookups.txtSearchText") {Controller = this, Id="txtSearchText",Name="txtSearchText", ParentElement=_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow1TdCell2, HelpText = placeholderTextGen , Title = placeholderTextGen  };
			}
		}

		/// <summary>
		/// Initialize the table cell with the id frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trTopRow_tdCell1_fdsSearchRegion_tblSearchTable_trRow1_tdCell3
		/// </summary>
		public virtual void InitializeMainFormContainerTableCTR1CTC1MainTableTopRowCell1SearchRegionSearchTableRow1Cell3Element()
		{
			// Check if the table cell with the id frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trTopRow_tdCell1_fdsSearchRegion_tblSearchTable_trRow1_tdCell3 is already initialized
			if (_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow1TdCell3 == null)
			{
				// Create an instance of the table cell with the id frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trTopRow_tdCell1_fdsSearchRegion_tblSearchTable_trRow1_tdCell3
				_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow1TdCell3 = new MVCViewTableCell() {Controller = this, Id="frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trTopRow_tdCell1_fdsSearchRegion_tblSearchTable_trRow1_tdCell3", CssClass="Validation", ParentElement=_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow1};
			}
		}

		/// <summary>
		/// Initialize the table row with the id frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trTopRow_tdCell1_fdsSearchRegion_tblSearchTable_trRow2
		/// </summary>
		public virtual void InitializeMainFormContainerTableCTR1CTC1MainTableTopRowCell1SearchRegionSearchTableRow2Element()
		{
			// Check if the table row with the id frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trTopRow_tdCell1_fdsSearchRegion_tblSearchTable_trRow2 is already initialized
			if (_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow2 == null)
			{
				// Create an instance of the table row with the id frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trTopRow_tdCell1_fdsSearchRegion_tblSearchTable_trRow2
				_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow2 = new MVCViewTableRow() {Controller = this, Id="frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trTopRow_tdCell1_fdsSearchRegion_tblSearchTable_trRow2", ParentElement=_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTable};
				// The cell collection is created before the child cell is added to it.
				_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow2.Cells = new MVCViewTableCellCollection();
				// Initialize the child elements
				InitializeMainFormContainerTableCTR1CTC1MainTableTopRowCell1SearchRegionSearchTableRow2Cell2Element();
				// The cell is added only after its initializer has run, so the reference is not
				// null. Since the row was assigned first, the cell's ParentElement points to it.
				_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow2.Cells.Add(_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow2TdCell2);
			}
		}

		/// <summary>
		/// Initialize the table cell with the id frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trTopRow_tdCell1_fdsSearchRegion_tblSearchTable_trRow2_tdCell2
		/// </summary>
		public virtual void InitializeMainFormContainerTableCTR1CTC1MainTableTopRowCell1SearchRegionSearchTableRow2Cell2Element()
		{
			// Check if the table cell with the id frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trTopRow_tdCell1_fdsSearchRegion_tblSearchTable_trRow2_tdCell2 is already initialized
			if (_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow2TdCell2 == null)
			{
				// Create an instance of the table cell with the id frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trTopRow_tdCell1_fdsSearchRegion_tblSearchTable_trRow2_tdCell2
				_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow2TdCell2 = new MVCViewTableCell() {Controller = this, Id="frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trTopRow_tdCell1_fdsSearchRegion_tblSearchTable_trRow2_tdCell2", ParentElement=_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow2, ColumnSpan=new IntValueWrapper(3)};
				// The child collection must exist before the button div is added.
				_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Initialize the child elements
				InitializeMainFormContainerTableCTR1CTC1MainTableTopRowCell1SearchRegionSearchTableRow2Cell2ButtonsElement();
				// The div initializer runs first, so this adds a built element, and the div's
				// ParentElement already refers to this cell. The cell spans 3 columns, so the
				// buttons stretch across the whole search row above it.
				_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow2TdCell2.ChildElements.Add(_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons);
				// Update the element
				_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow2TdCell2.ColumnSpan = new IntValueWrapper(3);
			}
		}

		/// <summary>
		/// Initialize the div with the id frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trTopRow_tdCell1_fdsSearchRegion_tblSearchTable_trRow2_tdCell2_divButtons
		/// </summary>
		public virtual void InitializeMainFormContainerTableCTR1CTC1MainTableTopRowCell1SearchRegionSearchTableRow2Cell2ButtonsElement()
		{
			// Check if the div with the id frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trTopRow_tdCell1_fdsSearchRegion_tblSearchTable_trRow2_tdCell2_divButtons is already initialized
			if (_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons == null)
			{
				// Create an instance of the div with the id frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trTopRow_tdCell1_fdsSearchRegion_tblSearchTable_trRow2_tdCell2_divButtons
				_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons = new MVCViewDiv() {Controller = this, Id="frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trTopRow_tdCell1_fdsSearchRegion_tblSearchTable_trRow2_tdCell2_divButtons", CssClass="FenlalioButtonLine", ParentElement=_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow2TdCell2};
				// The collection is created before either button is added.
				_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Initialize the child elements
				InitializeCancelAndCloseGenElement();
				// Cancel is added before Search, so it renders first in the button line. Changing
				// the order of these adds changes the on-screen order.
				_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnCancelAndCloseGen);
				// Search is initialized only after the div is assigned, so its ParentElement is
				// set.
				InitializeSearchElement();
				// Added second, so it appears after "Cancel and close".
				_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnSearch);
			}
		}

		/// <summary>
		/// Initialize the button with the id btnCancelAndCloseGen
		/// </summary>
		public virtual void InitializeCancelAndCloseGenElement()
		{
			// Check if the button with the id btnCancelAndCloseGen is already initialized
			if (_btnCancelAndCloseGen == null)
			{
				// Declare the placeholders elements
				StringValueWrapper placeholderTextGen = new StringValueWrapper("Cancel and close");
				// Create an instance of the button with the id btnCancelAndCloseGen
				_btnCancelAndCloseGen = new MVCViewButton("Community.Tsaproxy.SelectTSARuleLookups.btnCancelAndCloseGen") {Controller = this, Id="btnCancelAndCloseGen", ParentElement=_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons, HelpText = placeholderTextGen , Title = placeholderTextGen , Text = placeholderTextGen };
				// If the span is with placeholders, add the data-SentenceValues attribute to the element
				if(_btnCancelAndCloseGen.Text is StringFormatValueWrapper)
				{
					// Same placeholder handling as the label. With the plain "Cancel and close"
					// wrapper this branch is skipped.
					var sentenceValues = new List<object>();
					StringFormatValueWrapper text = _btnCancelAndCloseGen.Text as StringFormatValueWrapper;
					// Each placeholder keeps its position in the list. A missing value becomes an
					// empty string.
					foreach (IValueWrapper<string> placeholder in text.Values)
					{
						var sentenceValue = new
						{
							Key = string.Empty,
							Value = placeholder.HasValue ? placeholder.Value : string.Empty
						};
						sentenceValues.Add(sentenceValue);
					}
					// The attribute is written only when the text has placeholders.
					_btnCancelAndCloseGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Cancel sends no arguments and is issued as an AJAX GET, with the form blocked
				// while it runs so no second click starts another request. The action name and the
				// configuration key "SelectTSARuleLookupsSupport.Cancel" must stay in step if
				// either is renamed.
				_btnCancelAndCloseGen.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = "Tsaproxy", ControllerName = "SelectTSARuleLookupsSupport", ActionName = "Cancel", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get }); GetServiceActionConfiguration(new string[] { "SelectTSARuleLookupsSupport.Cancel" }, _btnCancelAndCloseGen);
			}
		}

		/// <summary>
		/// Initialize the button with the id btnSearch
		/// </summary>
		public virtual void InitializeSearchElement()
		{
			// Check if the button with the id btnSearch is already initialized
			if (_btnSearch == null)
			{
				// Declare the placeholders elements
				StringValueWrapper placeholderTextGen = new StringValueWrapper("Search");
				// Create an instance of the button with the id btnSearch
				_btnSearch = new MVCViewButton("Community.Tsaproxy.SelectTSARuleLookups.btnSearch") {Controller = this, Id="btnSearch", ParentElement=_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrTopRowTdCell1FdsSearchRegionTblSearchTableTrRow2TdCell2DivButtons, HelpText = placeholderTextGen , Title = placeholderTextGen , Text = placeholderTextGen };
				// If the span is with placeholders, add the data-SentenceValues attribute to the element
				if(_btnSearch.Text is StringFormatValueWrapper)
				{
					// Same placeholder handling as the label. With the plain "Search" wrapper this
					// branch is skipped.
					var sentenceValues = new List<object>();
					StringFormatValueWrapper text = _btnSearch.Text as StringFormatValueWrapper;
					// Each placeholder keeps its position. A missing value becomes an empty
					// string.
					foreach (IValueWrapper<string> placeholder in text.Values)
					{
						var sentenceValue = new
						{
							Key = string.Empty,
							Value = placeholder.HasValue ? placeholder.Value : string.Empty
						};
						sentenceValues.Add(sentenceValue);
					}
					// Serialized for an HTML attribute, as for the other elements.
					_btnSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Search posts inputText, read from _txtSearchText when the button is clicked. The
				// lambda resolves the field at that moment, so the text box need not exist before
				// this trigger is built. Because the call is a GET, the typed text travels in the
				// query string. AddEncodeUri encodes it so characters such as & or spaces cannot
				// split or corrupt the parameter. The action name must match the
				// "SelectTSARuleLookupsSupport.Search" key passed to
				// GetServiceActionConfiguration.
				_btnSearch.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = "Tsaproxy", ControllerName = "SelectTSARuleLookupsSupport", ActionName = "Search", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>(){ new MVCViewArgument() { Name="inputText", Value=new MVCViewFormElementArgumentValue() { Element=() => _txtSearchText, AddEncodeUri=true } } }) }); GetServiceActionConfiguration(new string[] { "SelectTSARuleLookupsSupport.Search" }, _btnSearch);
			}
		}

		/// <summary>
		/// Initialize the table row with the id frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trRow2
		/// </summary>
		public virtual void InitializeMainFormContainerTableCTR1CTC1MainTableRow2Element()
		{
			// Check if the table row with the id frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trRow2 is already initialized
			if (_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2 == null)
			{
				// Create an instance of the table row with the id frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trRow2
				_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2 = new MVCViewTableRow() {Controller = this, Id="frmMainForm_tblContainerTable_trCTR1_tdCTC1_tblMainTable_trRow2", ParentElement=_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTable};
				// The cell collection is created before the first cell is added.
				_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
				// Initialize the child elements
				InitializeMainFormContainerTableCTR1CTC1MainTableRow2Cell1Element();
				// The cell initializer runs first, so a built cell is added. Its ParentElement is
				// this row, which is already assigned.
				_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2.Cells.Add(_frmMainFormTblContainerTableTrCTR1TdCTC1TblMainTableTrRow2TdCell1);
			}
		}

		#endregion // Initialize elements
	}
}
