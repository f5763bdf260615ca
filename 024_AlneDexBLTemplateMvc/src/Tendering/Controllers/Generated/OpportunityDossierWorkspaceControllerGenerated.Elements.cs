using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDossierWorkspaceControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceModel>
	{
		#region Elements

		/// <summary>
		/// Creates the tblAlertTable Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable element.
		/// </summary>
		/// <remarks>
		/// The building element is used to represent intermediate steps in the organization of an aggregated logic. Adding this building element to the material element structure is accomplished by adding it as a child element of the building element having as ID 'divAlertWidgetDiv'.
		/// </remarks>
		public virtual void InitializeAlertTableElement()
		{
			// Each Initialize method builds its element only once, so repeated calls return early
			// and a subclass override or an earlier call that has already set the field leaves it
			// untouched. Here the table is attached under the alert widget div, which has to exist
			// already, because a null parent is stored as is and never looked up later.
			if (_tblAlertTable == null)
			{
				OpportunityDossierWorkspaceControllerGenerated self = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
				result.Controller = this;
				result.Id = "tblAlertTable";
				result.CssClass = "AlertWidgetTable";
				result.ParentElement = _divAlertWidgetDiv;
				// The field is assigned before the child row is built so that
				// InitializeAlertRowElement can read it as its parent. If these two steps are
				// swapped, the row is created with a null ParentElement.
				self._tblAlertTable = result;
				result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The row is created and then appended, so the table holds exactly one row. The
				// null guard inside InitializeAlertRowElement keeps a second call from adding a
				// different instance.
				InitializeAlertRowElement();
				_tblAlertTable.ChildElements.Add(_trAlertRow);
			}
		}

		/// <summary>
		/// Creates the trAlertRow Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow element.
		/// </summary>
		/// <remarks>
		/// The building element is used to represent intermediate steps in the organization of an aggregated logic. Adding this building element to the material element structure is accomplished by adding it as a child element of the building element having as ID 'tblAlertTable'.
		/// </remarks>
		public virtual void InitializeAlertRowElement()
		{
			// The row needs _tblAlertTable as its parent. If this method is called on its own
			// before the table exists, the row's parent stays null.
			if (_trAlertRow == null)
			{
				OpportunityDossierWorkspaceControllerGenerated self = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				result.Controller = this;
				result.Id = "trAlertRow";
				result.ParentElement = _tblAlertTable;
				self._trAlertRow = result;
				// The cell collection has to be assigned before any cells are added. The label
				// cell goes in first and the close cell second, and that is the order the two
				// cells appear in the row.
				_trAlertRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeLabelCellElement();
				_trAlertRow.Cells.Add(_tdLabelCell);
				InitializeCloseCellElement();
				_trAlertRow.Cells.Add(_tdCloseCell);
			}
		}

		/// <summary>
		/// Creates the tdLabelCell Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element.
		/// </summary>
		/// <remarks>
		/// The building element is used to represent intermediate steps in the organization of an aggregated logic. Adding this building element to the material element structure is accomplished by adding it as a child element of the building element having as ID 'trAlertRow'.
		/// </remarks>
		public virtual void InitializeLabelCellElement()
		{
			if (_tdLabelCell == null)
			{
				OpportunityDossierWorkspaceControllerGenerated self = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				result.Controller = this;
				result.Id = "tdLabelCell";
				result.CssClass = "AlertWidgetBodyCell";
				result.ParentElement = _trAlertRow;
				self._tdLabelCell = result;
				result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeLabelSpanElement();
				_tdLabelCell.ChildElements.Add(_spnLabelSpan);
			}
		}

		/// <summary>
		/// Creates the spnLabelSpan Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element.
		/// </summary>
		/// <remarks>
		/// The building element is used to represent intermediate steps in the organization of an aggregated logic. Adding this building element to the material element structure is accomplished by adding it as a child element of the building element having as ID 'tdLabelCell'.
		/// </remarks>
		public virtual void InitializeLabelSpanElement()
		{
			// The label span is the only alert element built with a resource key. The literal text
			// in the wrapper is the value given when the key has no entry, and HelpText, Title and
			// Text all share that one wrapper instance.
			if (_spnLabelSpan == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __locstring_1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Only Dossiers with replies deadline in future are shown.");
				OpportunityDossierWorkspaceControllerGenerated self = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkspace.spnLabelSpan");
				result.Controller = this;
				result.Id = "spnLabelSpan";
				result.ParentElement = _tdLabelCell;
				result.HelpText = __locstring_1;
				result.Title = __locstring_1;
				result.Text = __locstring_1;
				self._spnLabelSpan = result;
				// This branch runs only when the text is a format wrapper. With the plain
				// StringValueWrapper assigned just above, the is-test fails, so no
				// data-sentencevalues attribute is written. The branch matters only if a subclass
				// or a later step puts a formatted sentence into Text.
				if (_spnLabelSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> __list = new List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper __vw = _spnLabelSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					// Each format argument becomes one key/value pair with an empty key, in the
					// same order as the wrapper's values. An argument without a value is sent as
					// an empty string rather than null, so the serialized array keeps one entry
					// per placeholder.
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> __av in __vw.Values)
						__list.Add(new { Key=String.Empty, Value=__av.HasValue?__av.Value:String.Empty});
					// The list is serialized as JSON encoded for use inside an HTML attribute,
					// which lets the client fill in the sentence placeholders.
					_spnLabelSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__list);
				}
			}
		}

		/// <summary>
		/// Creates the tdCloseCell Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element.
		/// </summary>
		/// <remarks>
		/// The building element is used to represent intermediate steps in the organization of an aggregated logic. Adding this building element to the material element structure is accomplished by adding it as a child element of the building element having as ID 'trAlertRow'.
		/// </remarks>
		public virtual void InitializeCloseCellElement()
		{
			// Like the label cell, this cell depends on _trAlertRow already being set, because
			// that field becomes its parent.
			if (_tdCloseCell == null)
			{
				OpportunityDossierWorkspaceControllerGenerated self = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				result.Controller = this;
				result.Id = "tdCloseCell";
				result.CssClass = "AlertWidgetCloseCell";
				result.ParentElement = _trAlertRow;
				self._tdCloseCell = result;
				result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeCloseImageP2GenElement();
				_tdCloseCell.ChildElements.Add(_imgCloseImageP2Gen);
			}
		}

		/// <summary>
		/// Creates the imgCloseImageP2Gen Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage element.
		/// </summary>
		/// <remarks>
		/// The building element is used to represent intermediate steps in the organization of an aggregated logic. Adding this building element to the material element structure is accomplished by adding it as a child element of the building element having as ID 'tdCloseCell'.
		/// </remarks>
		public virtual void InitializeCloseImageP2GenElement()
		{
			// The alt text gets its own wrapper, separate from the wrapper shared by HelpText and
			// Title. Both wrappers hold the same literal, so changing one of them does not change
			// the others.
			if (_imgCloseImageP2Gen == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper __locstring_1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Dismiss");
				OpportunityDossierWorkspaceControllerGenerated self = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.OpportunityDossierWorkspace.imgCloseImageP2GenAlt");
				result.Controller = this;
				result.Id = "imgCloseImageP2Gen";
				result.CssClass = "Pointer";
				result.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Dismiss");
				result.ParentElement = _tdCloseCell;
				result.HelpText = __locstring_1;
				result.Title = __locstring_1;
				// The image URL is resolved through GenerateContentUrl, so the relative content
				// path is mapped to the application's root rather than the current request path.
				result.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\closehomepagealert.png"));
				self._imgCloseImageP2Gen = result;
				// Clicking the image calls the CloseAlert action on this controller through an
				// Ajax GET. BlockForm is set, so the form is blocked while that request is in
				// progress.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger imgCloseImageP2GenOnClickTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
				imgCloseImageP2GenOnClickTrigger.AreaName = AREA_NAME;
				imgCloseImageP2GenOnClickTrigger.ControllerName = "OpportunityDossierWorkspace";
				imgCloseImageP2GenOnClickTrigger.ActionName = "CloseAlert";
				imgCloseImageP2GenOnClickTrigger.UseAjax = true;
				imgCloseImageP2GenOnClickTrigger.BlockForm = true;
				imgCloseImageP2GenOnClickTrigger.Method = HttpVerbs.Get;
				_imgCloseImageP2Gen.OnClick.Add(imgCloseImageP2GenOnClickTrigger);
				// The service action configuration for "OpportunityDossierWorkspace.CloseAlert" is
				// applied to the image after its click trigger has been attached. This call
				// therefore comes after the trigger is added and can act on the finished element.
				GetServiceActionConfiguration(new string[] { "OpportunityDossierWorkspace.CloseAlert" }, _imgCloseImageP2Gen);
			}
		}

		/// <summary>
		/// Creates the divOpportunityDossierListDiv Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv element.
		/// </summary>
		public virtual void InitializeOpportunityDossierListDivElement()
		{
			// This is a root element with no ParentElement. Instead it is published through
			// ViewData under its own Id so that the view can render it.
			if (_divOpportunityDossierListDiv == null)
			{
				OpportunityDossierWorkspaceControllerGenerated self = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
				result.Controller = this;
				result.Id = "divOpportunityDossierListDiv";
				// "fillHeight" and "ws_scrollable" make the list area fill the space it is given
				// and scroll. The scrollbar div below is positioned absolutely against this
				// wrapper.
				result.CssClass = "ws_flatTreeWrapper fillHeight ws_scrollable";
				self._divOpportunityDossierListDiv = result;
				result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The flat tree is added before the scrollbar div, so the scrollbar is the last
				// child of the wrapper.
				InitializeOpportunityDossierListFTElement();
				_divOpportunityDossierListDiv.ChildElements.Add(_fltOpportunityDossierListFT);
				InitializeScrollbarOpportunityDossierListFTElement();
				_divOpportunityDossierListDiv.ChildElements.Add(_divScrollbarOpportunityDossierListFT);
				// ViewData is filled only on the first build. Later calls skip this block
				// entirely, so they do not republish the element.
				ViewData["divOpportunityDossierListDiv"] = _divOpportunityDossierListDiv;
			}
		}

		/// <summary>
		/// Creates the fltOpportunityDossierListFT Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTree element.
		/// </summary>
		/// <remarks>
		/// The building element is used to represent intermediate steps in the organization of an aggregated logic. Adding this building element to the material element structure is accomplished by adding it as a child element of the building element having as ID 'divOpportunityDossierListDiv'.
		/// </remarks>
		public virtual void InitializeOpportunityDossierListFTElement()
		{
			if (_fltOpportunityDossierListFT == null)
			{
				OpportunityDossierWorkspaceControllerGenerated self = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTree result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTree(null);
				result.Controller = this;
				result.Id = "fltOpportunityDossierListFT";
				result.ParentElement = _divOpportunityDossierListDiv;
				// The field is set before the hook runs, so
				// OnAfterOpportunityDossierListFTElementHasInitialized receives the same instance
				// that is stored in _fltOpportunityDossierListFT. Any configuration of the flat
				// tree beyond its Id and parent is left to that hook.
				self._fltOpportunityDossierListFT = result;
				OnAfterOpportunityDossierListFTElementHasInitialized(_fltOpportunityDossierListFT);
			}
		}

		/// <summary>
		/// Creates the divScrollbarOpportunityDossierListFT Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv element.
		/// </summary>
		/// <remarks>
		/// The building element is used to represent intermediate steps in the organization of an aggregated logic. Adding this building element to the material element structure is accomplished by adding it as a child element of the building element having as ID 'divOpportunityDossierListDiv'.
		/// </remarks>
		public virtual void InitializeScrollbarOpportunityDossierListFTElement()
		{
			if (_divScrollbarOpportunityDossierListFT == null)
			{
				OpportunityDossierWorkspaceControllerGenerated self = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
				result.Controller = this;
				result.Id = "divScrollbarOpportunityDossierListFT";
				result.ParentElement = _divOpportunityDossierListDiv;
				self._divScrollbarOpportunityDossierListFT = result;
				// The inline style places the scrollbar at the top-right of the list wrapper. The
				// rule prefixed with '*' is written in a form that most browsers ignore.
				_divScrollbarOpportunityDossierListFT.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("position:absolute;right:0px;top:0px;*margin-top:27px;");
				result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeScrollbarOpportunityDossierListFTContentElement();
				_divScrollbarOpportunityDossierListFT.ChildElements.Add(_divScrollbarOpportunityDossierListFTContent);
			}
		}

		/// <summary>
		/// Creates the divScrollbarOpportunityDossierListFTContent Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv element.
		/// </summary>
		/// <remarks>
		/// The building element is used to represent intermediate steps in the organization of an aggregated logic. Adding this building element to the material element structure is accomplished by adding it as a child element of the building element having as ID 'divScrollbarOpportunityDossierListFT'.
		/// </remarks>
		public virtual void InitializeScrollbarOpportunityDossierListFTContentElement()
		{
			if (_divScrollbarOpportunityDossierListFTContent == null)
			{
				OpportunityDossierWorkspaceControllerGenerated self = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
				result.Controller = this;
				result.Id = "divScrollbarOpportunityDossierListFTContent";
				result.ParentElement = _divScrollbarOpportunityDossierListFT;
				self._divScrollbarOpportunityDossierListFTContent = result;
				// The content div floats inside the absolutely positioned scrollbar div. It sets
				// no size of its own here.
				_divScrollbarOpportunityDossierListFTContent.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("position:relative;float:left");
			}
		}

		/// <summary>
		/// Creates the divOpportunityDossierActionsAndPagingDiv Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv element.
		/// </summary>
		public virtual void InitializeOpportunityDossierActionsAndPagingDivElement()
		{
			// This is the second root element, the footer. Like the list div, it has no parent and
			// is exposed through ViewData under its Id.
			if (_divOpportunityDossierActionsAndPagingDiv == null)
			{
				OpportunityDossierWorkspaceControllerGenerated self = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
				result.Controller = this;
				result.Id = "divOpportunityDossierActionsAndPagingDiv";
				result.CssClass = "ws_list_footer";
				self._divOpportunityDossierActionsAndPagingDiv = result;
				result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeOpportunityDossierActionsAndPagingTableElement();
				_divOpportunityDossierActionsAndPagingDiv.ChildElements.Add(_tblOpportunityDossierActionsAndPagingTable);
				ViewData["divOpportunityDossierActionsAndPagingDiv"] = _divOpportunityDossierActionsAndPagingDiv;
			}
		}

		/// <summary>
		/// Creates the tblOpportunityDossierActionsAndPagingTable Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable element.
		/// </summary>
		/// <remarks>
		/// The building element is used to represent intermediate steps in the organization of an aggregated logic. Adding this building element to the material element structure is accomplished by adding it as a child element of the building element having as ID 'divOpportunityDossierActionsAndPagingDiv'.
		/// </remarks>
		public virtual void InitializeOpportunityDossierActionsAndPagingTableElement()
		{
			if (_tblOpportunityDossierActionsAndPagingTable == null)
			{
				OpportunityDossierWorkspaceControllerGenerated self = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
				result.Controller = this;
				result.Id = "tblOpportunityDossierActionsAndPagingTable";
				// The table takes the full footer width. Its two cells are 50% and unspecified, so
				// the paging cell gets whatever width is left.
				result.Width = new System.Web.UI.WebControls.Unit("100%");
				result.ParentElement = _divOpportunityDossierActionsAndPagingDiv;
				self._tblOpportunityDossierActionsAndPagingTable = result;
				result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeOpportunityDossierActionsAndPagingRowElement();
				_tblOpportunityDossierActionsAndPagingTable.ChildElements.Add(_trOpportunityDossierActionsAndPagingRow);
			}
		}

		/// <summary>
		/// Creates the trOpportunityDossierActionsAndPagingRow Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow element.
		/// </summary>
		/// <remarks>
		/// The building element is used to represent intermediate steps in the organization of an aggregated logic. Adding this building element to the material element structure is accomplished by adding it as a child element of the building element having as ID 'tblOpportunityDossierActionsAndPagingTable'.
		/// </remarks>
		public virtual void InitializeOpportunityDossierActionsAndPagingRowElement()
		{
			if (_trOpportunityDossierActionsAndPagingRow == null)
			{
				OpportunityDossierWorkspaceControllerGenerated self = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				result.Controller = this;
				result.Id = "trOpportunityDossierActionsAndPagingRow";
				result.ParentElement = _tblOpportunityDossierActionsAndPagingTable;
				self._trOpportunityDossierActionsAndPagingRow = result;
				// The actions cell is added before the paging cell, so the actions menu is on the
				// left and paging is on the right.
				_trOpportunityDossierActionsAndPagingRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeOpportunityDossierActionsCellElement();
				_trOpportunityDossierActionsAndPagingRow.Cells.Add(_tdOpportunityDossierActionsCell);
				// InitializeOpportunityDossierPagingCellElement is expected to set
				// _tdOpportunityDossierPagingCell. If it leaves the field null, a null cell is
				// added to the row.
				InitializeOpportunityDossierPagingCellElement();
				_trOpportunityDossierActionsAndPagingRow.Cells.Add(_tdOpportunityDossierPagingCell);
			}
		}

		/// <summary>
		/// Creates the tdOpportunityDossierActionsCell Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element.
		/// </summary>
		/// <remarks>
		/// The building element is used to represent intermediate steps in the organization of an aggregated logic. Adding this building element to the material element structure is accomplished by adding it as a child element of the building element having as ID 'trOpportunityDossierActionsAndPagingRow'.
		/// </remarks>
		public virtual void InitializeOpportunityDossierActionsCellElement()
		{
			if (_tdOpportunityDossierActionsCell == null)
			{
				OpportunityDossierWorkspaceControllerGenerated self = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				result.Controller = this;
				result.Id = "tdOpportunityDossierActionsCell";
				result.CssClass = "CellStyle_0";
				result.Width = new System.Web.UI.WebControls.Unit("50%");
				result.ParentElement = _trOpportunityDossierActionsAndPagingRow;
				self._tdOpportunityDossierActionsCell = result;
				result.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeActionsContextMenuElement();
				_tdOpportunityDossierActionsCell.ChildElements.Add(_cmActionsContextMenu);
			}
		}

		/// <summary>
		/// Creates the cmActionsContextMenu Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewContextMenu element.
		/// </summary>
		/// <remarks>
		/// The building element is used to represent intermediate steps in the organization of an aggregated logic. Adding this building element to the material element structure is accomplished by adding it as a child element of the building element having as ID 'tdOpportunityDossierActionsCell'.
		/// </remarks>
		public virtual void InitializeActionsContextMenuElement()
		{
			// The context menu is created empty here, and no menu items are added in this method.
			if (_cmActionsContextMenu == null)
			{
				OpportunityDossierWorkspaceControllerGenerated self = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewContextMenu result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewContextMenu(null);
				result.Controller = this;
				result.Id = "cmActionsContextMenu";
				result.ParentElement = _tdOpportunityDossierActionsCell;
				self._cmActionsContextMenu = result;
			}
		}

		#endregion Elements
	}
}
