/*
 * Builds the buyer dossier workspace's element tree on first use: an alert table whose row holds a
 * label cell and a dismiss-image cell, a list div holding a flat tree and two nested scrollbar
 * divs, and a footer table whose row holds an actions cell with a context menu. Each Initialize
 * method returns at once if its field is already set; otherwise it creates the element, sets
 * controller, id, CSS and parent, stores it in its field, and only then calls its children's
 * initializers and adds them. Storing the field before building children matters because each
 * child reads that field as its ParentElement. The list div and the footer div have no parent set
 * and are published in ViewData under their ids.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Persistence;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MVCLib;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Collections.Generic;
	
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
	
	/// <summary>
	/// Defines the <see cref="BuyerDossierWorkspaceControllerGenerated" />
	/// </summary>
    public abstract partial class BuyerDossierWorkspaceControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkspaceModel>
    {
		/// <summary>
		/// The InitializeAlertTableElement
		/// </summary>
		public virtual void InitializeAlertTableElement()
		{
			// This null check means a repeated call neither creates a second table nor adds the
			// row again, so the tree is built at most once per controller instance.
			if (_tblAlertTable != null)
				return;
			// _this is the same instance as this, so assigning through _this or through the bare
			// field name writes the same field.
			BuyerDossierWorkspaceControllerGenerated _this = this;

			// Unlike the span and the image further down, the table is constructed with null
			// rather than a dotted identifier string.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblAlertTable_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);

			_tblAlertTable_1.Controller = this;
			_tblAlertTable_1.Id = "tblAlertTable";
			_tblAlertTable_1.CssClass = "AlertWidgetTable";
			// The parent is read from _divAlertWidgetDiv at this moment; if that field is still
			// null, the table's ParentElement stays null and is not updated later.
			_tblAlertTable_1.ParentElement = _divAlertWidgetDiv;

			// The field must be set here, before the row is built: InitializeAlertRowElement reads
			// _tblAlertTable as the row's parent, and the next line dereferences this field.
			_this._tblAlertTable = _tblAlertTable_1;

			// A fresh collection replaces any earlier one, so the table's only child is the row
			// added two lines below.
			_tblAlertTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// If _trAlertRow already exists, this call returns early and the existing row is
			// added, keeping whatever parent it was given when it was built.
			InitializeAlertRowElement();
			_tblAlertTable.ChildElements.Add(_trAlertRow);

		}

		/// <summary>
		/// The InitializeAlertRowElement
		/// </summary>
		public virtual void InitializeAlertRowElement()
		{
			if (_trAlertRow != null)
				return;
			BuyerDossierWorkspaceControllerGenerated _this = this;

			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trAlertRow_2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);

			_trAlertRow_2.Controller = this;
			_trAlertRow_2.Id = "trAlertRow";
			_trAlertRow_2.ParentElement = _tblAlertTable;

			_this._trAlertRow = _trAlertRow_2;

			// Cells are rendered in the order they are added: label cell first, close cell second.
			_trAlertRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			InitializeLabelCellElement();
			_trAlertRow.Cells.Add(_tdLabelCell);
			InitializeCloseCellElement();
			_trAlertRow.Cells.Add(_tdCloseCell);

		}

		/// <summary>
		/// The InitializeLabelCellElement
		/// </summary>
		public virtual void InitializeLabelCellElement()
		{
			if (_tdLabelCell != null)
				return;
			BuyerDossierWorkspaceControllerGenerated _this = this;

			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdLabelCell_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);

			_tdLabelCell_1.Controller = this;
			_tdLabelCell_1.Id = "tdLabelCell";
			_tdLabelCell_1.CssClass = "AlertWidgetBodyCell";
			_tdLabelCell_1.ParentElement = _trAlertRow;

			_this._tdLabelCell = _tdLabelCell_1;

			_tdLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeLabelSpanElement();
			_tdLabelCell.ChildElements.Add(_spnLabelSpan);

		}

		/// <summary>
		/// The InitializeLabelSpanElement
		/// </summary>
		public virtual void InitializeLabelSpanElement()
		{
			if (_spnLabelSpan != null)
				return;
				// A single wrapper instance is shared by HelpText, Title and Text below, so all
				// three carry the same text object.
				StringValueWrapper spnLabelSpanStringWrapper152011193 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Only Dossiers with replies deadline in future are shown.");
			BuyerDossierWorkspaceControllerGenerated _this = this;

			// The span receives a dotted identifier made of the business line, area, workspace and
			// element id, unlike the cells, which get null.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnLabelSpan_3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkspace.spnLabelSpan");

			_spnLabelSpan_3.Controller = this;
			_spnLabelSpan_3.Id = "spnLabelSpan";
			_spnLabelSpan_3.ParentElement = _tdLabelCell;

			_spnLabelSpan_3.HelpText = spnLabelSpanStringWrapper152011193;
			_spnLabelSpan_3.Title = spnLabelSpanStringWrapper152011193;
			_spnLabelSpan_3.Text = spnLabelSpanStringWrapper152011193;

			_this._spnLabelSpan = _spnLabelSpan_3;


			// This branch depends on the runtime type of Text and runs only when Text is a
			// StringFormatValueWrapper. For each of its values it records an object whose variable
			// is empty and whose value is the item's text, or an empty string when HasValue is
			// false. Example: two values, "A" and one without a value, give a two-entry list with
			// values "A" and "".
			if (_spnLabelSpan.Text is StringFormatValueWrapper)
			{
				List<object> __sentenceValues = new List<object>();
				StringFormatValueWrapper __sentenceWrapper = _spnLabelSpan.Text as StringFormatValueWrapper;

				foreach (IValueWrapper<string> __item in __sentenceWrapper.Values)
				{
					__sentenceValues.Add(new
					{
						variable = string.Empty,
						value = __item.HasValue ? __item.Value : string.Empty,
					});
				}
				
				// The serialized list is written to the data-sentencevalues attribute; because of
				// the early return at the top, this assignment happens only on the call that
				// builds the span.
				_spnLabelSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
			}

		}

		/// <summary>
		/// The InitializeCloseCellElement
		/// </summary>
		public virtual void InitializeCloseCellElement()
		{
			if (_tdCloseCell != null)
				return;
			BuyerDossierWorkspaceControllerGenerated _this = this;

			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCloseCell_2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);

			_tdCloseCell_2.Controller = this;
			_tdCloseCell_2.Id = "tdCloseCell";
			_tdCloseCell_2.CssClass = "AlertWidgetCloseCell";
			_tdCloseCell_2.ParentElement = _trAlertRow;

			_this._tdCloseCell = _tdCloseCell_2;

			_tdCloseCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeCloseImageP2GenElement();
			_tdCloseCell.ChildElements.Add(_imgCloseImageP2Gen);

		}

		/// <summary>
		/// The InitializeCloseImageP2GenElement
		/// </summary>
		public virtual void InitializeCloseImageP2GenElement()
		{
			if (_imgCloseImageP2Gen != null)
				return;
				// One wrapper is shared by HelpText and Title; Alt below gets its own wrapper with
				// the same text.
				StringValueWrapper imgCloseImageP2GenStringWrapperN1133747017 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Dismiss");
			BuyerDossierWorkspaceControllerGenerated _this = this;

			// Like the span, the image receives a dotted identifier; it ends with "Alt" after the
			// element id.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgCloseImageP2Gen_4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.BuyerDossierWorkspace.imgCloseImageP2GenAlt");

			_imgCloseImageP2Gen_4.Controller = this;
			_imgCloseImageP2Gen_4.Id = "imgCloseImageP2Gen";
			_imgCloseImageP2Gen_4.CssClass = "Pointer";
			_imgCloseImageP2Gen_4.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Dismiss");
			_imgCloseImageP2Gen_4.ParentElement = _tdCloseCell;

			_imgCloseImageP2Gen_4.HelpText = imgCloseImageP2GenStringWrapperN1133747017;
			_imgCloseImageP2Gen_4.Title = imgCloseImageP2GenStringWrapperN1133747017;
			// The image source is the string returned by GenerateContentUrl for the relative path,
			// wrapped as a plain string value.
			_imgCloseImageP2Gen_4.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\\closehomepagealert.png"));

			_this._imgCloseImageP2Gen = _imgCloseImageP2Gen_4;

			// Clicking the image posts by Ajax to the CloseAlert action of the
			// BuyerDossierWorkspace controller in AREA_NAME, with BlockForm set. OnClick.Add
			// appends to any existing triggers, and the guard at the top keeps this from being
			// added twice.
			_imgCloseImageP2Gen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = @"BuyerDossierWorkspace",
					ActionName = "CloseAlert",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Post,
				}
			);

			// This runs after the trigger is attached and passes the controller and action name
			// joined into one key, together with the image element.
			GetServiceActionConfiguration(new string[] { @"BuyerDossierWorkspace.CloseAlert", }, _imgCloseImageP2Gen);

		}

		/// <summary>
		/// The InitializeBuyerDossierListDivElement
		/// </summary>
		public virtual void InitializeBuyerDossierListDivElement()
		{
			// This div sets no ParentElement, which makes it a root of its own subtree; it is
			// published in ViewData at the end instead.
			if (_divBuyerDossierListDiv != null)
				return;
			BuyerDossierWorkspaceControllerGenerated _this = this;

			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divBuyerDossierListDiv_3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);

			_divBuyerDossierListDiv_3.Controller = this;
			_divBuyerDossierListDiv_3.Id = "divBuyerDossierListDiv";
			// Three CSS classes are applied in one space-separated string.
			_divBuyerDossierListDiv_3.CssClass = "ws_flatTreeWrapper fillHeight ws_scrollable";

			_this._divBuyerDossierListDiv = _divBuyerDossierListDiv_3;

			_divBuyerDossierListDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The flat tree is added before the scrollbar div, so it comes first among the
			// children.
			InitializeBuyerDossierListFTElement();
			_divBuyerDossierListDiv.ChildElements.Add(_fltBuyerDossierListFT);
			InitializeScrollbarBuyerDossierListFTElement();
			_divBuyerDossierListDiv.ChildElements.Add(_divScrollbarBuyerDossierListFT);

			// Because the early return skips this line, ViewData receives the div only on the call
			// that creates it.
			ViewData["divBuyerDossierListDiv"] = _divBuyerDossierListDiv;
		}

		/// <summary>
		/// The InitializeBuyerDossierListFTElement
		/// </summary>
		public virtual void InitializeBuyerDossierListFTElement()
		{
			if (_fltBuyerDossierListFT != null)
				return;
			BuyerDossierWorkspaceControllerGenerated _this = this;

			Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTree _fltBuyerDossierListFT_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTree(null);

			_fltBuyerDossierListFT_1.Controller = this;
			_fltBuyerDossierListFT_1.Id = "fltBuyerDossierListFT";
			_fltBuyerDossierListFT_1.ParentElement = _divBuyerDossierListDiv;

			_this._fltBuyerDossierListFT = _fltBuyerDossierListFT_1;

			// The hook runs after the field is set, so an override sees the registered flat tree.
			// This method adds no children to the tree itself.
			OnAfterBuyerDossierListFTElementHasInitialized(_fltBuyerDossierListFT);

		}

		/// <summary>
		/// The InitializeScrollbarBuyerDossierListFTElement
		/// </summary>
		public virtual void InitializeScrollbarBuyerDossierListFTElement()
		{
			if (_divScrollbarBuyerDossierListFT != null)
				return;
			BuyerDossierWorkspaceControllerGenerated _this = this;

			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divScrollbarBuyerDossierListFT_2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);

			_divScrollbarBuyerDossierListFT_2.Controller = this;
			_divScrollbarBuyerDossierListFT_2.Id = "divScrollbarBuyerDossierListFT";
			_divScrollbarBuyerDossierListFT_2.ParentElement = _divBuyerDossierListDiv;

			_this._divScrollbarBuyerDossierListFT = _divScrollbarBuyerDossierListFT_2;

			// AddAttributes is keyed by a wrapped attribute name. The inline style pins the
			// scrollbar div to the top-right corner of its container.
			_divScrollbarBuyerDossierListFT.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"position:absolute;right:0px;top:0px;*margin-top:27px;");

			// The scrollbar div's only child is its content div, added below.
			_divScrollbarBuyerDossierListFT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeScrollbarBuyerDossierListFTContentElement();
			_divScrollbarBuyerDossierListFT.ChildElements.Add(_divScrollbarBuyerDossierListFTContent);

		}

		/// <summary>
		/// The InitializeScrollbarBuyerDossierListFTContentElement
		/// </summary>
		public virtual void InitializeScrollbarBuyerDossierListFTContentElement()
		{
			if (_divScrollbarBuyerDossierListFTContent != null)
				return;
			BuyerDossierWorkspaceControllerGenerated _this = this;

			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divScrollbarBuyerDossierListFTContent_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);

			_divScrollbarBuyerDossierListFTContent_1.Controller = this;
			_divScrollbarBuyerDossierListFTContent_1.Id = "divScrollbarBuyerDossierListFTContent";
			_divScrollbarBuyerDossierListFTContent_1.ParentElement = _divScrollbarBuyerDossierListFT;

			_this._divScrollbarBuyerDossierListFTContent = _divScrollbarBuyerDossierListFTContent_1;

			// The content div is relatively positioned and floated left inside the scrollbar div;
			// it gets no children.
			_divScrollbarBuyerDossierListFTContent.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"position:relative;float:left");

		}

		/// <summary>
		/// The InitializeBuyerDossierActionsAndPagingDivElement
		/// </summary>
		public virtual void InitializeBuyerDossierActionsAndPagingDivElement()
		{
			// The footer div is another root with no ParentElement and is also published in
			// ViewData on first build.
			if (_divBuyerDossierActionsAndPagingDiv != null)
				return;
			BuyerDossierWorkspaceControllerGenerated _this = this;

			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divBuyerDossierActionsAndPagingDiv_3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);

			_divBuyerDossierActionsAndPagingDiv_3.Controller = this;
			_divBuyerDossierActionsAndPagingDiv_3.Id = "divBuyerDossierActionsAndPagingDiv";
			_divBuyerDossierActionsAndPagingDiv_3.CssClass = "ws_list_footer";

			_this._divBuyerDossierActionsAndPagingDiv = _divBuyerDossierActionsAndPagingDiv_3;

			_divBuyerDossierActionsAndPagingDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The table initializer reads _divBuyerDossierActionsAndPagingDiv as its parent, which
			// is why the field was set just before this call.
			InitializeBuyerDossierActionsAndPagingTableElement();
			_divBuyerDossierActionsAndPagingDiv.ChildElements.Add(_tblBuyerDossierActionsAndPagingTable);

			ViewData["divBuyerDossierActionsAndPagingDiv"] = _divBuyerDossierActionsAndPagingDiv;
		}

		/// <summary>
		/// The InitializeBuyerDossierActionsAndPagingTableElement
		/// </summary>
		public virtual void InitializeBuyerDossierActionsAndPagingTableElement()
		{
			if (_tblBuyerDossierActionsAndPagingTable != null)
				return;
			BuyerDossierWorkspaceControllerGenerated _this = this;

			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblBuyerDossierActionsAndPagingTable_3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);

			_tblBuyerDossierActionsAndPagingTable_3.Controller = this;
			_tblBuyerDossierActionsAndPagingTable_3.Id = "tblBuyerDossierActionsAndPagingTable";
			// The footer table spans the full width of its div.
			_tblBuyerDossierActionsAndPagingTable_3.Width = new System.Web.UI.WebControls.Unit("100%");
			_tblBuyerDossierActionsAndPagingTable_3.ParentElement = _divBuyerDossierActionsAndPagingDiv;

			_this._tblBuyerDossierActionsAndPagingTable = _tblBuyerDossierActionsAndPagingTable_3;

			_tblBuyerDossierActionsAndPagingTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeBuyerDossierActionsAndPagingRowElement();
			_tblBuyerDossierActionsAndPagingTable.ChildElements.Add(_trBuyerDossierActionsAndPagingRow);

		}

		/// <summary>
		/// The InitializeBuyerDossierActionsAndPagingRowElement
		/// </summary>
		public virtual void InitializeBuyerDossierActionsAndPagingRowElement()
		{
			if (_trBuyerDossierActionsAndPagingRow != null)
				return;
			BuyerDossierWorkspaceControllerGenerated _this = this;

			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trBuyerDossierActionsAndPagingRow_2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);

			_trBuyerDossierActionsAndPagingRow_2.Controller = this;
			_trBuyerDossierActionsAndPagingRow_2.Id = "trBuyerDossierActionsAndPagingRow";
			_trBuyerDossierActionsAndPagingRow_2.ParentElement = _tblBuyerDossierActionsAndPagingTable;

			_this._trBuyerDossierActionsAndPagingRow = _trBuyerDossierActionsAndPagingRow_2;

			// The actions cell is added before the paging cell, so it comes first in the row.
			_trBuyerDossierActionsAndPagingRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			InitializeBuyerDossierActionsCellElement();
			_trBuyerDossierActionsAndPagingRow.Cells.Add(_tdBuyerDossierActionsCell);
			InitializeBuyerDossierPagingCellElement();
			_trBuyerDossierActionsAndPagingRow.Cells.Add(_tdBuyerDossierPagingCell);

		}

		/// <summary>
		/// The InitializeBuyerDossierActionsCellElement
		/// </summary>
		public virtual void InitializeBuyerDossierActionsCellElement()
		{
			if (_tdBuyerDossierActionsCell != null)
				return;
			BuyerDossierWorkspaceControllerGenerated _this = this;

			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdBuyerDossierActionsCell_3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);

			_tdBuyerDossierActionsCell_3.Controller = this;
			_tdBuyerDossierActionsCell_3.Id = "tdBuyerDossierActionsCell";
			_tdBuyerDossierActionsCell_3.CssClass = "CellStyle_0";
			// The actions cell takes half the row's width.
			_tdBuyerDossierActionsCell_3.Width = new System.Web.UI.WebControls.Unit("50%");
			_tdBuyerDossierActionsCell_3.ParentElement = _trBuyerDossierActionsAndPagingRow;

			_this._tdBuyerDossierActionsCell = _tdBuyerDossierActionsCell_3;

			_tdBuyerDossierActionsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The context menu is built with this cell as its parent and is the cell's only child.
			InitializeActionsContextMenuElement();
			_tdBuyerDossierActionsCell.ChildElements.Add(_cmActionsContextMenu);

		}

		/// <summary>
		/// The InitializeActionsContextMenuElement
		/// </summary>
		public virtual void InitializeActionsContextMenuElement()
		{
			if (_cmActionsContextMenu != null)
				return;
			BuyerDossierWorkspaceControllerGenerated _this = this;

			Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewContextMenu _cmActionsContextMenu_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewContextMenu(null);

			_cmActionsContextMenu_1.Controller = this;
			_cmActionsContextMenu_1.Id = "cmActionsContextMenu";
			_cmActionsContextMenu_1.ParentElement = _tdBuyerDossierActionsCell;

			// The menu is stored without children or triggers.
			_this._cmActionsContextMenu = _cmActionsContextMenu_1;

		}

	}
}
