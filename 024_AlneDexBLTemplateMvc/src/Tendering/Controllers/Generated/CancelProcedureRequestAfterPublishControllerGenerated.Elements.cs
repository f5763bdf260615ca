/*
 * Builds, on first use, one branch of a table-based view element tree for the
 * cancel-procedure-after-publish page: a cell holding an inner table of twelve rows, the first of
 * which wraps a bordered panel with a warning image beside a cell of warning content. Each
 * initializer checks its backing field for null, creates the element with Controller, Id and
 * ParentElement set, then calls its children's initializers and adds each child field to its
 * ChildElements or Cells collection. The parent field is assigned before any child initializer
 * runs, because each child reads that field as its ParentElement. The fields are shared state of
 * the partial controller, so a repeated call returns early and leaves an existing subtree
 * untouched.
 */
using System.Web;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Form;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Common.Controllers;

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class CancelProcedureRequestAfterPublishControllerGenerated : BusinessLineControllerBase<CancelProcedureRequestAfterPublishModel>
	{
		
		#region Elements
		/// <summary>
		/// Creates the second cell of the outer row and fills it with the inner table. Being
		/// virtual, a derived controller can override it, but an override must still assign the
		/// field, since callers add the field to their collections after calling this.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2Element()
		{
		    // The null check makes the method idempotent: a second call neither rebuilds the cell
		    // nor adds its table a second time.
		    if (_tblRenderElementTrRow1TdCell2 == null) {
		      // ParentElement takes whatever _tblRenderElementTrRow1 holds right now, so that row
		      // should be initialized first or the cell gets a null parent.
		      _tblRenderElementTrRow1TdCell2 = new MVCViewTableCell
		          {
		              Controller = this,
		              Id = "tblRenderElement_trRow1_tdCell2",
		              ParentElement = _tblRenderElementTrRow1,
		              ChildElements = new MVCViewElementCollection<MVCViewElement>()
		          };
		      // The child initializer runs before the Add so the field is non-null when added; if
		      // the table already existed, the initializer returns at once and the existing
		      // instance is added.
		      InitializeRenderElementRow1Cell2TableElement();
		      _tblRenderElementTrRow1TdCell2.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTable);
    }
	}
		
		#endregion
		
		#region Elements
		/// <summary>
		/// Assembles the inner table whose rows make up the page body.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2TableElement()
		{
		    if (_tblRenderElementTrRow1TdCell2TblTable == null) {
		      _tblRenderElementTrRow1TdCell2TblTable = new MVCViewTable
		          {
		              Controller = this,
		              Id = "tblRenderElement_trRow1_tdCell2_tblTable",
		              ParentElement = _tblRenderElementTrRow1TdCell2,
		              ChildElements = new MVCViewElementCollection<MVCViewElement>()
		          };
		      // The calls below fix the row order of the table: rows 1 and 2, a separator, the PAA
		      // row, a second separator, row 3, a gap, row 4, a second gap, then rows 5, 6 and 7,
		      // giving twelve children in all. Moving a pair of lines moves that row on the page.
		      InitializeRenderElementRow1Cell2TableRow1Element();
		      _tblRenderElementTrRow1TdCell2TblTable.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1);
		      InitializeRenderElementRow1Cell2TableRow2Element();
		      _tblRenderElementTrRow1TdCell2TblTable.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow2);
		      InitializeRenderElementRow1Cell2TableRowSeparator1Element();
		      _tblRenderElementTrRow1TdCell2TblTable.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRowSeparator1);
		      InitializeRowPAAElement();
		      _tblRenderElementTrRow1TdCell2TblTable.ChildElements.Add(_trRowPAA);
		      InitializeRenderElementRow1Cell2TableRowSeparator2Element();
		      _tblRenderElementTrRow1TdCell2TblTable.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRowSeparator2);
		      InitializeRenderElementRow1Cell2TableRow3Element();
		      _tblRenderElementTrRow1TdCell2TblTable.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow3);
		      InitializeRenderElementRow1Cell2TableRowElementGapElement();
		      _tblRenderElementTrRow1TdCell2TblTable.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRowElementGap);
		      InitializeRenderElementRow1Cell2TableRow4Element();
		      _tblRenderElementTrRow1TdCell2TblTable.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow4);
		      InitializeRenderElementRow1Cell2TableRowElementGap1Element();
		      _tblRenderElementTrRow1TdCell2TblTable.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRowElementGap1);
		      InitializeRenderElementRow1Cell2TableRow5Element();
		      _tblRenderElementTrRow1TdCell2TblTable.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow5);
		      InitializeRenderElementRow1Cell2TableRow6Element();
		      _tblRenderElementTrRow1TdCell2TblTable.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow6);
		      InitializeRenderElementRow1Cell2TableRow7Element();
		      _tblRenderElementTrRow1TdCell2TblTable.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow7);
    }
	}
		
		#endregion
		
		#region Elements
		/// <summary>
		/// Creates the first inner row, whose only cell carries the warning panel.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2TableRow1Element()
		{
		    if (_tblRenderElementTrRow1TdCell2TblTableTrRow1 == null) {
		      // Rows hold their children in a Cells collection of table cells rather than
		      // ChildElements, so the child is added through Cells below.
		      _tblRenderElementTrRow1TdCell2TblTableTrRow1 = new MVCViewTableRow
		          {
		              Controller = this,
		              Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1",
		              ParentElement = _tblRenderElementTrRow1TdCell2TblTable,
		              Cells = new MVCViewTableCellCollection()
		          };
		      InitializeRenderElementRow1Cell2TableRow1Cell1Element();
		      _tblRenderElementTrRow1TdCell2TblTableTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1);
    }
	}
		
		#endregion
		
		#region Elements
		/// <summary>
		/// Creates the single cell of the first inner row and places the content panel inside it.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1Element()
		{
		    if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1 == null) {
		      _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1 = new MVCViewTableCell
		          {
		              Controller = this,
		              Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1",
		              ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1,
		              ChildElements = new MVCViewElementCollection<MVCViewElement>()
		          };
		      InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelElement();
		      _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanel);
    }
	}
		
		#endregion
		
		#region Elements
		/// <summary>
		/// Creates the div that frames the warning block.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelElement()
		{
		    if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanel == null) {
		      // CssClass carries two classes separated by a space, BorderSolidGreyStyle and
		      // FullWidth, both applied to the same div.
		      _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanel = new MVCViewDiv
		          {
		              Controller = this,
		              Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_divContentPanel",
		              CssClass = "BorderSolidGreyStyle FullWidth",
		              ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1,
		              ChildElements = new MVCViewElementCollection<MVCViewElement>()
		          };
		      InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableElement();
		      _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanel.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTable);
    }
	}
		
		#endregion
		
		#region Elements
		/// <summary>
		/// Creates a one-row table inside the panel to lay the image and the warning text side by
		/// side.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableElement()
		{
		    if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTable == null) {
		      _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTable = new MVCViewTable
		          {
		              Controller = this,
		              Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_divContentPanel_tblTable",
		              ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanel,
		              ChildElements = new MVCViewElementCollection<MVCViewElement>()
		          };
		      InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Element();
		      _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTable.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1);
    }
	}
		
		#endregion
		
		#region Elements
		/// <summary>
		/// Builds the row of that layout table with exactly two cells, the image cell and the text
		/// cell, added in that order.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Element()
		{
		    if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1 == null) {
		      _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1 = new MVCViewTableRow
		          {
		              Controller = this,
		              Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_divContentPanel_tblTable_trRow1",
		              ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTable,
		              Cells = new MVCViewTableCellCollection()
		          };
		      InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell1Element();
		      _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell1);
		      InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2Element();
		      _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2);
    }
	}
		
		#endregion
		
		#region Elements
		/// <summary>
		/// Creates the cell holding the warning image; AlignTop is the only class set on it.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell1Element()
		{
		    if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell1 == null) {
		      _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell1 = new MVCViewTableCell
		          {
		              Controller = this,
		              Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_divContentPanel_tblTable_trRow1_tdRow1Cell1",
		              CssClass = "AlignTop",
		              ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1,
		              ChildElements = new MVCViewElementCollection<MVCViewElement>()
		          };
		      InitializeSmartyWarningP2GenElement();
		      _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell1.ChildElements.Add(_imgSmartyWarningP2Gen);
    }
	}
		
		#endregion
		
		#region Elements
		/// <summary>
		/// Creates the warning image, a leaf element with no children of its own.
		/// </summary>
		public virtual void InitializeSmartyWarningP2GenElement()
		{
		    if (_imgSmartyWarningP2Gen == null) {
        // One wrapper instance is shared by HelpText and Title, so both show the same "Warning"
        // text; Alt gets a separate wrapper holding equal text.
        var src1 = new StringValueWrapper("Warning");
		      // The string literal passed to the constructor is the only constructor argument;
		      // Width and Height are parsed by Unit from "120px", giving a fixed 120 by 120 pixel
		      // box, and Source is built by GenerateContentUrl from the relative path
		      // Images/smarty_warning.png.
		      _imgSmartyWarningP2Gen = new MVCViewImage("BusinessLine.Tendering.CancelProcedureRequestAfterPublish.imgSmartyWarningP2GenAlt")
		          {
		              Controller = this,
		              Id = "imgSmartyWarningP2Gen",
		              Width = new Unit("120px"),
		              Height = new Unit("120px"),
		              Alt = new StringValueWrapper("Warning"),
		              ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell1,
		              HelpText = src1,
		              Title = src1,
		              Source = new StringValueWrapper(GenerateContentUrl("Images/smarty_warning.png"))
		          };
    }
	}
		
		#endregion
		
		#region Elements
		/// <summary>
		/// Creates the text cell next to the image, holding two children: the cancel warning table,
		/// then the draft amendments warning panel.
		/// </summary>
		public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2Element()
		{
		    if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2 == null) {
		      _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2 = new MVCViewTableCell
		          {
		              Controller = this,
		              Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_divContentPanel_tblTable_trRow1_tdRow1Cell2",
		              ParentElement = _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1,
		              ChildElements = new MVCViewElementCollection<MVCViewElement>()
		          };
		      // The cancel warning table is added first, so it comes before the draft amendments
		      // panel in the cell's ChildElements.
		      InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningElement();
		      _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2.ChildElements.Add(_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarning);
		      // This child is created after the cancel warning table, and its field must be
		      // non-null once the initializer returns, or a null entry is added to the collection.
		      InitializeDraftAmendmentsWillBeCanceledWarningPanelElement();
		      _tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2.ChildElements.Add(_divDraftAmendmentsWillBeCanceledWarningPanel);
    }
	}
		
		#endregion
	}
}
