/*
 * Builds a fixed tree of view elements for a report details screen and serves the GET actions that
 * show it, request a preliminary report document by id, and close it. InitializeElements starts
 * the build at InitializeMainFormElement, and each Initialize method calls the one for its
 * children before adding them, so the tree is assembled depth first. Each node is stored in a
 * field and created only while that field is null, so repeated builds reuse it until CleanElements
 * resets them all. Grid rows are not stored in fields; a row creator delegate builds them per item
 * of Model.ReportDocumentsAux. Every action except the ordering one checks credits and the
 * before-action hook before calling its overridable Internal method.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Abstract base for the report details support screen, bound to AwardEditModel; subclasses
	/// override the virtual Initialize and Internal methods to change single nodes or action
	/// results without rebuilding the rest of the tree.
	/// </summary>
	public abstract class ReportDetailsSupportControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
	{
		#region constants
		/// <summary>
		/// Also used as the area of the Download and Cancel click triggers, so those clicks route
		/// back to this same controller.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		/// <summary>
		/// Used as the controller name in the click triggers and in every CreditViewAction call, so
		/// renaming it changes both routing and credit records.
		/// </summary>
		private const string CONTROLLER_NAME = "ReportDetailsSupport";
		/// <summary>
		/// Every View(ViewName, Model) call in the actions renders this one page, whichever action
		/// produced the result.
		/// </summary>
		private const string VIEW_NAME = "~/Areas/Tendering/Views/AwardEdit/ReportDetailsSupportView.aspx";
		#endregion //constants
	
		#region action elements
		//form elements
		protected MVCViewForm _frmMainForm;
	
		//table elements
		protected MVCViewTable _tblRenderElement;
		/// <summary>
		/// Each field below holds one node of the element tree, and its name spells the path from
		/// the root table down to that node; a null value is what tells the matching Initialize
		/// method to build it.
		/// </summary>
		protected MVCViewTableRow _tblRenderElementTrTopRow;
		protected MVCViewTableCell _tblRenderElementTrTopRowTdCell1;
		protected MVCViewTable _tblRenderElementTrTopRowTdCell1TblMainTable;
		protected MVCViewTableRow _tblRenderElementTrTopRowTdCell1TblMainTableTrTopRow;
		protected MVCViewTableCell _tblRenderElementTrTopRowTdCell1TblMainTableTrTopRowTdCell1;
		/// <summary>
		/// The only grid on the screen; its rows are not cached in fields and are built per item by
		/// the row creator set in InitializeReportDocumentSVElement.
		/// </summary>
		protected MVCViewGrid _grdReportDocumentSV;
		protected MVCViewTableRow _tblRenderElementTrMiddleRow;
		protected MVCViewTableCell _tblRenderElementTrMiddleRowTdCell1;
		protected MVCViewBreakline _tblRenderElementTrMiddleRowTdCell1BrkBreak2;
		protected MVCViewTable _tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSV;
		protected MVCViewTableRow _trReportAnnouncementMessageRowSV;
		protected MVCViewTableCell _trReportAnnouncementMessageRowSVTdCell1;
		protected MVCViewLabel _lblContentBody;
		protected MVCViewTableCell _trReportAnnouncementMessageRowSVTdCell2;
		/// <summary>
		/// Read-only text area for the announcement message, paired with _lblContentBody as its
		/// label.
		/// </summary>
		protected MVCViewTextArea _txaAnnoucementTextAreaSV;
		protected MVCViewTableRow _tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSVTrActionsRow;
		protected MVCViewTableCell _tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSVTrActionsRowTdCell1;
		protected MVCViewDiv _tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSVTrActionsRowTdCell1DivButtons;
		/// <summary>
		/// Cancel and Close share the same spot; their visibility delegates make exactly one of
		/// them show for a given award state.
		/// </summary>
		protected MVCViewLink _lnkCancel1Gen;
		protected MVCViewLink _lnkClose1Gen;
		#endregion //action elements
	
		#region properties
		/// <summary>
		/// Same string as the last argument passed to CreditManagementHelper.CreditViewAction in
		/// every action.
		/// </summary>
		public override string ReleaseName
		{
			get
			{
				return "BusinessLine";
			}
		}

		public override string AreaName
		{
			get { return AREA_NAME; }
		}
		
		public override string ControllerName
		{
			get { return CONTROLLER_NAME; }
		}
		
		public override string ViewName
		{
			get { return VIEW_NAME; }
		}

		/// <summary>
		/// Prefix of every credit key recorded on success, for example
		/// "BusinessLine.Tendering.ReportDetails.ReportDetailsSupport.View" after a successful
		/// View.
		/// </summary>
		public override string ScreenCode
		{
			get
			{
				return "BusinessLine.Tendering.ReportDetails";
			}
		}
		
		/// <summary>
		/// Holds the uniqueIdentifier passed to View; it is written before the bound-arguments hook
		/// runs, so an override of ProcessViewBoundArguments can read it.
		/// </summary>
		string _viewUniqueIdentifier;
		public string ViewUniqueIdentifier
		{
			get { return _viewUniqueIdentifier; }
			set { _viewUniqueIdentifier = value; }
		}
		/// <summary>
		/// Holds the id passed to DownloadPreliminarReport; MVC binds a missing or empty id query
		/// value as null, so the value can be null.
		/// </summary>
		long? _downloadPreliminarReportId;
		public long? DownloadPreliminarReportId
		{
			get { return _downloadPreliminarReportId; }
			set { _downloadPreliminarReportId = value; }
		}
		#endregion //properties
	
		#region others
		/// <summary>
		/// Cached list of breadcrumb screen codes, filled on first use and kept for the life of the
		/// controller instance.
		/// </summary>
		private List<string> availableScreenCodes;

		/// <summary>
		/// Builds the list on the first call only; later calls return the same List instance, so
		/// changes a caller makes to it remain visible to later callers on this controller.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
			
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
				availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.AwardEdit");
			}
			return availableScreenCodes;
		}

		#endregion //others
	
		#region initialize elements methods
		/// <summary>
		/// Root of the element tree and the only Initialize method that publishes anything: the
		/// finished form goes into ViewData under "frmMainForm". The null check means a second
		/// InitializeElements call on the same request reuses the existing tree, so CleanElements
		/// must run first to get a rebuild.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				// The form has no parent element; it is the top of the tree that ParentElement
				// links lead back to.
				this._frmMainForm = new MVCViewForm(null)
				{
					Controller = this,
					Id = "frmMainForm",
				};
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
				// The child must be built before the Add, or a null entry would go into the form's
				// children.
				InitializeRenderElementElement();
				_frmMainForm.ChildElements.Add(_tblRenderElement);
							
				// Stored only when the form is first built, so the view reads the same instance on
				// every later render of this controller.
				this.ViewData["frmMainForm"] = _frmMainForm;
			}
		}

		/// <summary>
		/// ParentElement reads _frmMainForm at construction time, so this method expects the form
		/// to exist already, as it does when reached from InitializeMainFormElement; called first
		/// on its own it would record a null parent.
		/// </summary>
		public virtual void InitializeRenderElementElement()
		{
			if (_tblRenderElement == null)
			{
				this._tblRenderElement = new MVCViewTable(null)
				{
					Controller = this,
					Id = "tblRenderElement",
					CssClass = "FormContainer",
					ParentElement = _frmMainForm,
				};
				_tblRenderElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
				// Children are added in render order: the document grid row first, then the
				// announcement row.
				InitializeRenderElementTopRowElement();
				_tblRenderElement.ChildElements.Add(_tblRenderElementTrTopRow);
			
				InitializeRenderElementMiddleRowElement();
				_tblRenderElement.ChildElements.Add(_tblRenderElementTrMiddleRow);
							
			}
		}

		/// <summary>
		/// Top row of the outer table; it has a single cell that wraps the inner form table holding
		/// the grid.
		/// </summary>
		public virtual void InitializeRenderElementTopRowElement()
		{
			if (_tblRenderElementTrTopRow == null)
			{
				this._tblRenderElementTrTopRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblRenderElement_trTopRow",
					ParentElement = _tblRenderElement,
				};
				// Rows keep their cells in Cells instead of ChildElements, which is why table rows
				// get an MVCViewTableCellCollection.
				_tblRenderElementTrTopRow.Cells = new MVCViewTableCellCollection();
			
				InitializeRenderElementTopRowCell1Element();
				_tblRenderElementTrTopRow.Cells.Add(_tblRenderElementTrTopRowTdCell1);
							
			}
		}

		/// <summary>
		/// Single cell of the top row, holding the inner table styled as "Form".
		/// </summary>
		public virtual void InitializeRenderElementTopRowCell1Element()
		{
			if (_tblRenderElementTrTopRowTdCell1 == null)
			{
				this._tblRenderElementTrTopRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblRenderElement_trTopRow_tdCell1",
					ParentElement = _tblRenderElementTrTopRow,
				};
				_tblRenderElementTrTopRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
				InitializeRenderElementTopRowCell1MainTableElement();
				_tblRenderElementTrTopRowTdCell1.ChildElements.Add(_tblRenderElementTrTopRowTdCell1TblMainTable);
							
			}
		}

		/// <summary>
		/// Inner table that carries the "Form" class around the grid, nested inside the
		/// "FormContainer" outer table.
		/// </summary>
		public virtual void InitializeRenderElementTopRowCell1MainTableElement()
		{
			if (_tblRenderElementTrTopRowTdCell1TblMainTable == null)
			{
				this._tblRenderElementTrTopRowTdCell1TblMainTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = "tblRenderElement_trTopRow_tdCell1_tblMainTable",
					CssClass = "Form",
					ParentElement = _tblRenderElementTrTopRowTdCell1,
				};
				_tblRenderElementTrTopRowTdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
				InitializeRenderElementTopRowCell1MainTableTopRowElement();
				_tblRenderElementTrTopRowTdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrTopRowTdCell1TblMainTableTrTopRow);
							
			}
		}

		/// <summary>
		/// Only row of the inner table; its one cell holds the grid.
		/// </summary>
		public virtual void InitializeRenderElementTopRowCell1MainTableTopRowElement()
		{
			if (_tblRenderElementTrTopRowTdCell1TblMainTableTrTopRow == null)
			{
				this._tblRenderElementTrTopRowTdCell1TblMainTableTrTopRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblRenderElement_trTopRow_tdCell1_tblMainTable_trTopRow",
					ParentElement = _tblRenderElementTrTopRowTdCell1TblMainTable,
				};
				_tblRenderElementTrTopRowTdCell1TblMainTableTrTopRow.Cells = new MVCViewTableCellCollection();
			
				InitializeRenderElementTopRowCell1MainTableTopRowCell1Element();
				_tblRenderElementTrTopRowTdCell1TblMainTableTrTopRow.Cells.Add(_tblRenderElementTrTopRowTdCell1TblMainTableTrTopRowTdCell1);
							
			}
		}

		/// <summary>
		/// Cell that contains the document grid; it must exist before
		/// InitializeReportDocumentSVElement runs, because the grid takes this field as its
		/// ParentElement.
		/// </summary>
		public virtual void InitializeRenderElementTopRowCell1MainTableTopRowCell1Element()
		{
			if (_tblRenderElementTrTopRowTdCell1TblMainTableTrTopRowTdCell1 == null)
			{
				this._tblRenderElementTrTopRowTdCell1TblMainTableTrTopRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblRenderElement_trTopRow_tdCell1_tblMainTable_trTopRow_tdCell1",
					ParentElement = _tblRenderElementTrTopRowTdCell1TblMainTableTrTopRow,
				};
				_tblRenderElementTrTopRowTdCell1TblMainTableTrTopRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
				InitializeReportDocumentSVElement();
				_tblRenderElementTrTopRowTdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(_grdReportDocumentSV);
							
			}
		}

		/// <summary>
		/// Builds the document grid over Model.ReportDocumentsAux with three header columns and a
		/// row creator that fills the matching three cells per item. ValueNode is a lambda and
		/// reads the model when evaluated, while the RowCreator below receives the node as it is at
		/// this moment.
		/// </summary>
		public virtual void InitializeReportDocumentSVElement()
		{
			if (_grdReportDocumentSV == null)
			{
				// One empty wrapper is shared by HelpText and Title, so the grid shows neither.
				var HelpTextExpression = new StringValueWrapper("");
				this._grdReportDocumentSV = new MVCViewGrid("BusinessLine.Tendering.ReportDetails.grdReportDocumentSV")
				{
					Controller = this,
					Id = "grdReportDocumentSV",
					ValueNode = () => Model.ReportDocumentsAux,
					ParentElement = _tblRenderElementTrTopRowTdCell1TblMainTableTrTopRowTdCell1,
					HelpText = HelpTextExpression,
					Title = HelpTextExpression,
					TableCssClass = "FenlalioGrid",
					IsSelectable = false,
				};
				
				// Header columns are added in the same order as the row cells, and each cell
				// points back to its header by HeaderId; sorting is off for every column.
				var fDTypeColSVColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReportDetails.tdFDTypeColP2GenSV@")
				{
					Id = "grdReportDocumentSV_thFDTypeColSV",
					Text = new StringValueWrapper("Type"),
					DisplayOrderBy = false,
				};
				_grdReportDocumentSV.HeaderColumns.Add(fDTypeColSVColumn);
				
				var fDDocumentColSVColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReportDetails.tdFDDocumentColP2GenSV@")
				{
					Id = "grdReportDocumentSV_thFDDocumentColSV",
					Text = new StringValueWrapper("Your Document"),
					DisplayOrderBy = false,
				};
				_grdReportDocumentSV.HeaderColumns.Add(fDDocumentColSVColumn);
				
				// Third column has no sentence code and empty text, so its header is blank above
				// the Detail links.
				var documentsDetailLinkColSVColumn = new MVCViewGridHeaderColumn(null)
				{
					Id = "grdReportDocumentSV_thDocumentsDetailLinkColSV",
					Text = new StringValueWrapper(string.Empty),
					DisplayOrderBy = false,
				};
				_grdReportDocumentSV.HeaderColumns.Add(documentsDetailLinkColSVColumn);
				
				// Called once per document item with its zero-based row index; it builds one grid
				// row and fills three cells in header order: type label, document name link, and
				// detail link.
				var rowsCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>(delegate(int rowIdxReportDocumentSV, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item) 
				{
					// The three per-column variables below all refer to this one row object, so
					// every cell is added to the same row.
					var currentViewGridRow = new MVCViewGridRow(this._grdReportDocumentSV, rowIdxReportDocumentSV, null) { Controller = this };
					//column fDTypeCol
					var fDTypeColSVGridRow = currentViewGridRow;
					// Rows take the grid's visibility at build time, so hiding the grid hides
					// every row built afterwards.
					fDTypeColSVGridRow.IsVisible = _grdReportDocumentSV.IsVisible;
					// Cell Ids are the same on every row; only the elements placed inside carry
					// the row index.
					var fDTypeColSVGridCell = new MVCViewGridColumn(fDTypeColSVGridRow, null)
					{
						Id = "grdReportDocumentSVtd_thFDTypeColSV",
						HeaderId = "grdReportDocumentSV_thFDTypeColSV",
					};
					fDTypeColSVGridRow.Columns.Add(fDTypeColSVGridCell);
					// Each cell element is built by a virtual method that receives the cell, the
					// item and the row index, so a subclass can change one column without touching
					// the rest of the row.
					var preliminaryReportGenSVElement = InitializePreliminaryReportGenSVElement(fDTypeColSVGridCell, item, rowIdxReportDocumentSV);
					fDTypeColSVGridCell.Elements.Add(preliminaryReportGenSVElement);
					//column fDDocumentCol
					var fDDocumentColSVGridRow = currentViewGridRow;
					var fDDocumentColSVGridCell = new MVCViewGridColumn(fDDocumentColSVGridRow, null)
					{
						Id = "grdReportDocumentSVtd_thFDDocumentColSV",
						HeaderId = "grdReportDocumentSV_thFDDocumentColSV",
					};
					fDDocumentColSVGridRow.Columns.Add(fDDocumentColSVGridCell);
					var fDDocumentSVElement = InitializeFDDocumentSVElement(fDDocumentColSVGridCell, item, rowIdxReportDocumentSV);
					fDDocumentColSVGridCell.Elements.Add(fDDocumentSVElement);
					//column documentsDetailLinkCol
					var documentsDetailLinkColSVGridRow = currentViewGridRow;
					var documentsDetailLinkColSVGridCell = new MVCViewGridColumn(documentsDetailLinkColSVGridRow, null)
					{
						Id = "grdReportDocumentSVtd_thDocumentsDetailLinkColSV",
						HeaderId = "grdReportDocumentSV_thDocumentsDetailLinkColSV",
					};
					documentsDetailLinkColSVGridRow.Columns.Add(documentsDetailLinkColSVGridCell);
					var fDDocumentDetailLinkSVP3GenElement = InitializeFDDocumentDetailLinkSVP3GenElement(documentsDetailLinkColSVGridCell, item, rowIdxReportDocumentSV);
					documentsDetailLinkColSVGridCell.Elements.Add(fDDocumentDetailLinkSVP3GenElement);
					return currentViewGridRow;
				});
				// Ties the delegate to the document collection node; the grid uses this creator to
				// produce one row per child node.
				_grdReportDocumentSV.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel>(Model.ReportDocumentsAux, rowsCreator);
				
				// A node identifier named after the grid is attached only when the collection node
				// exists and is enabled; a null or disabled node is left without one.
				if (!ReferenceEquals(Model.ReportDocumentsAux, null) && Model.ReportDocumentsAux.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.ReportDocumentsAux);
					nodeIdentifier.Name = "grdReportDocumentSV";
					Model.ReportDocumentsAux.NodeId = nodeIdentifier;
				}
				
			}
		}

		/// <summary>
		/// Builds the type label for one row, with an Id such as "lblPreliminaryReportGenSV_2" for
		/// row index 2.
		/// </summary>
		public virtual MVCViewLabel InitializePreliminaryReportGenSVElement(MVCViewElement fDTypeColSVColumn, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxReportDocumentSV)
		{
			var preliminaryReportGenSVElement = new MVCViewLabel(null)
			{
				Controller = this,
				Id = string.Format("lblPreliminaryReportGenSV_{0}", rowIdxReportDocumentSV),
				ParentElement = fDTypeColSVColumn,
			};
			// Text comes from the model's ReportTypeAux, not from the row item, so every row shows
			// the same value, and the text is null when ReportTypeAux has no value.
			preliminaryReportGenSVElement.Text = (Model.ReportTypeAux.HasValue ? Model.ReportTypeAux : null);
			// When the text is a format wrapper, each format value becomes a {key: "", value}
			// pair, using an empty string for a value that is not set. The list is serialized into
			// the data-sentencevalues attribute, so the page gets the values that fill the
			// sentence.
			if (preliminaryReportGenSVElement.Text is StringFormatValueWrapper)
			{
				var auxSentenceValuesPreliminaryReportGenSV = new List<object>();
				var auxStringFormatValueWrapperPreliminaryReportGenSV = preliminaryReportGenSVElement.Text as StringFormatValueWrapper;
				foreach (var val in auxStringFormatValueWrapperPreliminaryReportGenSV.Values)
				{
					auxSentenceValuesPreliminaryReportGenSV.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
				}
				preliminaryReportGenSVElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(auxSentenceValuesPreliminaryReportGenSV);
			}
			return preliminaryReportGenSVElement;
		}
		
		/// <summary>
		/// Builds the document name link for one row; both the bound node and the shown text are
		/// the item's Name node, and the Id is row-indexed as "lnkFDDocumentSV_{index}".
		/// </summary>
		public virtual MVCViewLink InitializeFDDocumentSVElement(MVCViewElement fDDocumentColSVColumn, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxReportDocumentSV)
		{
			var fDDocumentSVElement = new MVCViewLink(null)
			{
				Controller = this,
				Id = string.Format("lnkFDDocumentSV_{0}", rowIdxReportDocumentSV),
				ValueNode = () => item.Value.Name,
				ParentElement = fDDocumentColSVColumn,
			};
			fDDocumentSVElement.Text = item.Value.Name;
			// The delegate always returns false, so the link never opens a new window.
			fDDocumentSVElement.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
			if (fDDocumentSVElement.Text is StringFormatValueWrapper)
			{
				var auxSentenceValuesFDDocumentSV = new List<object>();
				var auxStringFormatValueWrapperFDDocumentSV = fDDocumentSVElement.Text as StringFormatValueWrapper;
				foreach (var val in auxStringFormatValueWrapperFDDocumentSV.Values)
				{
					auxSentenceValuesFDDocumentSV.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
				}
				fDDocumentSVElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(auxSentenceValuesFDDocumentSV);
			}
			//Events
			var fDDocumentSVTrigger = fDDocumentSVElement.OnClick;
			{
				{
					// A click sends an Ajax GET to this controller's DownloadPreliminarReport
					// action with the row item's Id as "id", blocking the form while the call
					// runs; the Id is read now, while the row is built.
					var triggerActionfDDocumentSVOnClickCallAction = new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = CONTROLLER_NAME,
						ActionName = "DownloadPreliminarReport"
									,
						
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get,
						
						Arguments = new MVCViewArgumentCollection()
						{
								new MVCViewArgument()
								{
									Name = "id",
									Value = item.Value.Id,
								},
						},
					};
					fDDocumentSVTrigger.Add(triggerActionfDDocumentSVOnClickCallAction);
				}
				// The name node gets an identifier only when the item has a value and its Name
				// node exists and is enabled; the row-indexed name keeps each row's identifier
				// distinct.
				if (item.HasValue)
				{
					if (!ReferenceEquals(item.Value.Name, null) && item.Value.Name.IsEnabled)
					{
						var fDDocumentSVNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Name);
						fDDocumentSVNodeIdentifier.Name = string.Format("lnkFDDocumentSV_{0}", rowIdxReportDocumentSV);
						item.Value.Name.NodeId = fDDocumentSVNodeIdentifier;
					}
				}
	
				// Passes the action key "ReportDetailsSupport.DownloadPreliminarReport", the same
				// key the action itself checks credits for, together with the link it applies to.
				GetServiceActionConfiguration(new List<string>() { "ReportDetailsSupport.DownloadPreliminarReport" }, fDDocumentSVElement);
	
				return fDDocumentSVElement;
			}
		}
		
		/// <summary>
		/// Builds the "Detail" link for one row; the fixed "Detail" wrapper serves as HelpText,
		/// Title and Text, and the Id is row-indexed.
		/// </summary>
		public virtual MVCViewLink InitializeFDDocumentDetailLinkSVP3GenElement(MVCViewElement documentsDetailLinkColSVColumn, Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode item, int rowIdxReportDocumentSV)
		{
			var HelpTextExpression = new StringValueWrapper("Detail");
			var fDDocumentDetailLinkSVP3GenElement = new MVCViewLink("BusinessLine.Tendering.ReportDetails.lnkFDDocumentDetailLinkSVP3Gen@")
			{
				Controller = this,
				Id = string.Format("lnkFDDocumentDetailLinkSVP3Gen_{0}", rowIdxReportDocumentSV),
				ParentElement = documentsDetailLinkColSVColumn,
				HelpText = HelpTextExpression,
				Title = HelpTextExpression,
			};
			fDDocumentDetailLinkSVP3GenElement.Text = HelpTextExpression;
			fDDocumentDetailLinkSVP3GenElement.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
			if (fDDocumentDetailLinkSVP3GenElement.Text is StringFormatValueWrapper)
			{
				var auxSentenceValuesFDDocumentDetailLinkSVP3Gen = new List<object>();
				var auxStringFormatValueWrapperFDDocumentDetailLinkSVP3Gen = fDDocumentDetailLinkSVP3GenElement.Text as StringFormatValueWrapper;
				foreach (var val in auxStringFormatValueWrapperFDDocumentDetailLinkSVP3Gen.Values)
				{
					auxSentenceValuesFDDocumentDetailLinkSVP3Gen.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
				}
				fDDocumentDetailLinkSVP3GenElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(auxSentenceValuesFDDocumentDetailLinkSVP3Gen);
			}
			//Events
			var fDDocumentDetailLinkSVP3GenTrigger = fDDocumentDetailLinkSVP3GenElement.OnClick;
			{
				// A click opens the Documents area's DocumentDisplay Detail page in a 750 by 550
				// modal named "DocumentDisplay". It can be closed by a click on the modal backdrop
				// but not by Esc, and the iframe may scroll while the dialog does not.
				var triggerActionfDDocumentDetailLinkSVP3GenOnClickOpenModal = new MVCViewElementOpenPageInModalDialogBoxTrigger()
				{
					ModalDialogId = "DocumentDisplay", 
			
					DialogHeight = 550,
					DialogWidth = 750,
					ScrollBar = false,
			
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,
			
					AreaName = "Documents",
					ControllerName = "DocumentDisplay",
					ActionName = "Detail",
			
					Arguments = new MVCViewArgumentCollection()
					{
							new MVCViewArgument()
							{
								// The document Id and the buyer process code from Model.CurrentPPI
								// are read when the row is built, so Model.CurrentPPI must hold a
								// value by then.
								Name = "id",
								Value = item.Value.Id,
							},
							new MVCViewArgument()
							{
								Name = "processCodeBuyer",
								Value = Model.CurrentPPI.Value.UniqueIdentifier,
							},
					},
				};
				fDDocumentDetailLinkSVP3GenTrigger.Add(triggerActionfDDocumentDetailLinkSVP3GenOnClickOpenModal);
				
				// The action key belongs to the DocumentDisplay controller, matching the target of
				// the modal trigger rather than an action of this controller.
				GetServiceActionConfiguration(new List<string>() { "DocumentDisplay.Detail" }, fDDocumentDetailLinkSVP3GenElement);
	
				return fDDocumentDetailLinkSVP3GenElement;
			}
		}

		/// <summary>
		/// Second row of the outer table, holding the announcement section under the document grid.
		/// </summary>
		public virtual void InitializeRenderElementMiddleRowElement()
		{
			if (_tblRenderElementTrMiddleRow == null)
			{
				this._tblRenderElementTrMiddleRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblRenderElement_trMiddleRow",
					ParentElement = _tblRenderElement,
				};
				_tblRenderElementTrMiddleRow.Cells = new MVCViewTableCellCollection();
			
				// The cell is built first because its own children take the row as their
				// ParentElement.
				InitializeRenderElementMiddleRowCell1Element();
				_tblRenderElementTrMiddleRow.Cells.Add(_tblRenderElementTrMiddleRowTdCell1);
							
			}
		}

		/// <summary>
		/// The middle cell holds a line break and then the announcement table, added in that order
		/// so the break separates the grid from the announcement.
		/// </summary>
		public virtual void InitializeRenderElementMiddleRowCell1Element()
		{
			if (_tblRenderElementTrMiddleRowTdCell1 == null)
			{
				this._tblRenderElementTrMiddleRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblRenderElement_trMiddleRow_tdCell1",
					ParentElement = _tblRenderElementTrMiddleRow,
				};
				_tblRenderElementTrMiddleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
				InitializeRenderElementMiddleRowCell1Break2Element();
				_tblRenderElementTrMiddleRowTdCell1.ChildElements.Add(_tblRenderElementTrMiddleRowTdCell1BrkBreak2);
			
				InitializeRenderElementMiddleRowCell1ReportAnnouncementSVElement();
				_tblRenderElementTrMiddleRowTdCell1.ChildElements.Add(_tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSV);
							
			}
		}

		/// <summary>
		/// Leaf node with no children collection; it only adds a line break inside the middle cell.
		/// </summary>
		public virtual void InitializeRenderElementMiddleRowCell1Break2Element()
		{
			if (_tblRenderElementTrMiddleRowTdCell1BrkBreak2 == null)
			{
				this._tblRenderElementTrMiddleRowTdCell1BrkBreak2 = new MVCViewBreakline(null)
				{
					Controller = this,
					Id = "tblRenderElement_trMiddleRow_tdCell1_brkBreak2",
					ParentElement = _tblRenderElementTrMiddleRowTdCell1,
				};
			}
		}

		/// <summary>
		/// Announcement table with two rows: the message row, then the actions row with the
		/// buttons.
		/// </summary>
		public virtual void InitializeRenderElementMiddleRowCell1ReportAnnouncementSVElement()
		{
			if (_tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSV == null)
			{
				this._tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSV = new MVCViewTable(null)
				{
					Controller = this,
					Id = "tblRenderElement_trMiddleRow_tdCell1_tblReportAnnouncementSV",
					CssClass = "Form",
					ParentElement = _tblRenderElementTrMiddleRowTdCell1,
				};
				_tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSV.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
				InitializeReportAnnouncementMessageRowSVElement();
				_tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSV.ChildElements.Add(_trReportAnnouncementMessageRowSV);
			
				InitializeRenderElementMiddleRowCell1ReportAnnouncementSVActionsRowElement();
				_tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSV.ChildElements.Add(_tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSVTrActionsRow);
							
			}
		}

		/// <summary>
		/// Message row with a label cell followed by a field cell holding the text area.
		/// </summary>
		public virtual void InitializeReportAnnouncementMessageRowSVElement()
		{
			if (_trReportAnnouncementMessageRowSV == null)
			{
				this._trReportAnnouncementMessageRowSV = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trReportAnnouncementMessageRowSV",
					ParentElement = _tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSV,
				};
				_trReportAnnouncementMessageRowSV.Cells = new MVCViewTableCellCollection();
			
				// Cell 1 must be built before cell 2, because the text area created under cell 2
				// reads _lblContentBody to set its AssociatedLabel.
				InitializeReportAnnouncementMessageRowSVCell1Element();
				_trReportAnnouncementMessageRowSV.Cells.Add(_trReportAnnouncementMessageRowSVTdCell1);
			
				InitializeReportAnnouncementMessageRowSVCell2Element();
				_trReportAnnouncementMessageRowSV.Cells.Add(_trReportAnnouncementMessageRowSVTdCell2);
							
			}
		}

		/// <summary>
		/// Label cell with a fixed 10% width, styled by its "Label VerticalAlignTop" classes.
		/// </summary>
		public virtual void InitializeReportAnnouncementMessageRowSVCell1Element()
		{
			if (_trReportAnnouncementMessageRowSVTdCell1 == null)
			{
				this._trReportAnnouncementMessageRowSVTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trReportAnnouncementMessageRowSV_tdCell1",
					CssClass = "Label VerticalAlignTop",
					Width = new System.Web.UI.WebControls.Unit("10%"),
					ParentElement = _trReportAnnouncementMessageRowSV,
				};
				_trReportAnnouncementMessageRowSVTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
				InitializeContentBodyElement();
				_trReportAnnouncementMessageRowSVTdCell1.ChildElements.Add(_lblContentBody);
							
			}
		}

		/// <summary>
		/// Label showing "Announcement Message:"; AssociatedElementId names the text area's Id, so
		/// the label and the field are linked by that Id.
		/// </summary>
		public virtual void InitializeContentBodyElement()
		{
			if (_lblContentBody == null)
			{
				var HelpTextExpression = new StringValueWrapper("Announcement Message:");
				this._lblContentBody = new MVCViewLabel("BusinessLine.Tendering.ReportDetails.lblContentBody")
				{
					Controller = this,
					Id = "lblContentBody",
					ParentElement = _trReportAnnouncementMessageRowSVTdCell1,
					HelpText = HelpTextExpression,
					Title = HelpTextExpression,
					Text = HelpTextExpression,
					AssociatedElementId = "txaAnnoucementTextAreaSV",
				};
				// With a plain string wrapper this block does not run; it adds the sentence values
				// attribute only when the text is a format wrapper.
				if (_lblContentBody.Text is StringFormatValueWrapper)
				{
					var auxSentenceValuesContentBody = new List<object>();
					var auxStringFormatValueWrapperContentBody = _lblContentBody.Text as StringFormatValueWrapper;
					foreach (var val in auxStringFormatValueWrapperContentBody.Values)
					{
						auxSentenceValuesContentBody.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
					}
					_lblContentBody.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(auxSentenceValuesContentBody);
				}
			}
		}

		/// <summary>
		/// Field cell holding the announcement text area.
		/// </summary>
		public virtual void InitializeReportAnnouncementMessageRowSVCell2Element()
		{
			if (_trReportAnnouncementMessageRowSVTdCell2 == null)
			{
				this._trReportAnnouncementMessageRowSVTdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trReportAnnouncementMessageRowSV_tdCell2",
					CssClass = "Field",
					ParentElement = _trReportAnnouncementMessageRowSV,
				};
				_trReportAnnouncementMessageRowSVTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
				InitializeAnnoucementTextAreaSVElement();
				_trReportAnnouncementMessageRowSVTdCell2.ChildElements.Add(_txaAnnoucementTextAreaSV);
							
			}
		}

		/// <summary>
		/// Shows Model.AnnouncementMessageAux in a disabled text area, so the message is displayed
		/// but cannot be edited here; both Value and the ValueNode lambda point at the same node.
		/// </summary>
		public virtual void InitializeAnnoucementTextAreaSVElement()
		{
			if (_txaAnnoucementTextAreaSV == null)
			{
				var HelpTextExpression = new StringValueWrapper("");
				this._txaAnnoucementTextAreaSV = new MVCViewTextArea("BusinessLine.Tendering.ReportDetails.txaAnnoucementTextAreaSV")
				{
					Controller = this,
					Id = "txaAnnoucementTextAreaSV",
					Name = "txaAnnoucementTextAreaSV",
					ValueNode = () => Model.AnnouncementMessageAux,
					CssClass = "TinyMCEFenlalioTextArea FloatRight",
					Width = new System.Web.UI.WebControls.Unit("100%"),
					IsEnabled = false,
					ParentElement = _trReportAnnouncementMessageRowSVTdCell2,
					HelpText = HelpTextExpression,
					Title = HelpTextExpression,
					Value = Model.AnnouncementMessageAux,
				};
				// Completes the link in the other direction: the label points to the text area by
				// Id, and the text area holds the label object.
				_txaAnnoucementTextAreaSV.AssociatedLabel = _lblContentBody;
				
				// The identifier repeats the label text and its sentence code, so anything
				// reported against this node carries the same label the screen shows; a null or
				// disabled node gets none.
				if (!ReferenceEquals(Model.AnnouncementMessageAux, null) && Model.AnnouncementMessageAux.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.AnnouncementMessageAux);
					nodeIdentifier.Name = "txaAnnoucementTextAreaSV";
					nodeIdentifier.Label = new StringValueWrapper("Announcement Message:");
					nodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ReportDetails.lblContentBody");
					Model.AnnouncementMessageAux.NodeId = nodeIdentifier;
				}
				
			}
		}

		/// <summary>
		/// Actions row of the announcement table, holding one cell with the button line.
		/// </summary>
		public virtual void InitializeRenderElementMiddleRowCell1ReportAnnouncementSVActionsRowElement()
		{
			if (_tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSVTrActionsRow == null)
			{
				this._tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSVTrActionsRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblRenderElement_trMiddleRow_tdCell1_tblReportAnnouncementSV_trActionsRow",
					ParentElement = _tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSV,
				};
				_tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSVTrActionsRow.Cells = new MVCViewTableCellCollection();
			
				InitializeRenderElementMiddleRowCell1ReportAnnouncementSVActionsRowCell1Element();
				_tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSVTrActionsRow.Cells.Add(_tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSVTrActionsRowTdCell1);
							
			}
		}

		/// <summary>
		/// The single actions cell spans three columns.
		/// </summary>
		public virtual void InitializeRenderElementMiddleRowCell1ReportAnnouncementSVActionsRowCell1Element()
		{
			if (_tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSVTrActionsRowTdCell1 == null)
			{
				this._tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSVTrActionsRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblRenderElement_trMiddleRow_tdCell1_tblReportAnnouncementSV_trActionsRow_tdCell1",
					CssClass = "Label",
					ParentElement = _tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSVTrActionsRow,
					ColumnSpan = new IntValueWrapper(3),
				};
				_tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSVTrActionsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
				InitializeRenderElementMiddleRowCell1ReportAnnouncementSVActionsRowCell1ButtonsElement();
				_tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSVTrActionsRowTdCell1.ChildElements.Add(_tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSVTrActionsRowTdCell1DivButtons);
				_tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSVTrActionsRowTdCell1.ColumnSpan = new IntValueWrapper(3);
							
			}
		}

		/// <summary>
		/// Button line with Cancel added before Close; only one of the two is visible at a time.
		/// </summary>
		public virtual void InitializeRenderElementMiddleRowCell1ReportAnnouncementSVActionsRowCell1ButtonsElement()
		{
			if (_tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSVTrActionsRowTdCell1DivButtons == null)
			{
				this._tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSVTrActionsRowTdCell1DivButtons = new MVCViewDiv(null)
				{
					Controller = this,
					Id = "tblRenderElement_trMiddleRow_tdCell1_tblReportAnnouncementSV_trActionsRow_tdCell1_divButtons",
					CssClass = "FenlalioButtonLine",
					ParentElement = _tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSVTrActionsRowTdCell1,
				};
				_tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSVTrActionsRowTdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
				InitializeCancel1GenElement();
				_tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSVTrActionsRowTdCell1DivButtons.ChildElements.Add(_lnkCancel1Gen);
			
				InitializeClose1GenElement();
				_tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSVTrActionsRowTdCell1DivButtons.ChildElements.Add(_lnkClose1Gen);
							
			}
		}

		/// <summary>
		/// Cancel is visible only while the current award's BaseState equals Edition. The delegate
		/// runs when visibility is read, so Model.CurrentAward.Value must be non-null at that time;
		/// InitializeModelAttributes gives it a new AwardModel.
		/// </summary>
		public virtual void InitializeCancel1GenElement()
		{
			if (_lnkCancel1Gen == null)
			{
				var HelpTextExpression = new StringValueWrapper("Cancel");
				this._lnkCancel1Gen = new MVCViewLink("BusinessLine.Tendering.ReportDetails.lnkCancel1Gen")
				{
					Controller = this,
					Id = "lnkCancel1Gen",
					CssClass = "btn btn-link HeaderUnderline pull-right",
					IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentAward.Value.BaseState.Value, global::AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract.Edition)),
					ParentElement = _tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSVTrActionsRowTdCell1DivButtons,
					HelpText = HelpTextExpression,
					Title = HelpTextExpression,
					Text = HelpTextExpression,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};
				if (_lnkCancel1Gen.Text is StringFormatValueWrapper)
				{
					var auxSentenceValuesCancel1Gen = new List<object>();
					var auxStringFormatValueWrapperCancel1Gen = _lnkCancel1Gen.Text as StringFormatValueWrapper;
					foreach (var val in auxStringFormatValueWrapperCancel1Gen.Values)
					{
						auxSentenceValuesCancel1Gen.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
					}
					_lnkCancel1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(auxSentenceValuesCancel1Gen);
				}
				//Events
				var cancel1GenTrigger = _lnkCancel1Gen.OnClick;
				{
					// A click sends an Ajax GET, with no arguments, to this controller's Cancel
					// action, which closes the modal.
					var triggerActioncancel1GenOnClickCallAction = new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = CONTROLLER_NAME,
						ActionName = "Cancel"
						,
						
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get,
					};
					cancel1GenTrigger.Add(triggerActioncancel1GenOnClickCallAction);
				}
				// Uses the same "ReportDetailsSupport.Cancel" key that the Cancel action checks
				// credits for.
				GetServiceActionConfiguration(new List<string>() { "ReportDetailsSupport.Cancel" }, _lnkCancel1Gen);
			}
		}
		
		/// <summary>
		/// Close is the exact negation of Cancel's visibility test, so for any award state exactly
		/// one of the two links shows, and both lead to the same Cancel action.
		/// </summary>
		public virtual void InitializeClose1GenElement()
		{
			if (_lnkClose1Gen == null)
			{
				var HelpTextExpression = new StringValueWrapper("Close");
				this._lnkClose1Gen = new MVCViewLink("BusinessLine.Tendering.ReportDetails.lnkClose1Gen")
				{
					Controller = this,
					Id = "lnkClose1Gen",
					CssClass = "btn btn-link HeaderUnderline pull-right",
					IsVisible = new DelegateValueWrapper<bool?>(() => !Equals(Model.CurrentAward.Value.BaseState.Value, global::AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract.Edition)),
					ParentElement = _tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSVTrActionsRowTdCell1DivButtons,
					HelpText = HelpTextExpression,
					Title = HelpTextExpression,
					Text = HelpTextExpression,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};
				if (_lnkClose1Gen.Text is StringFormatValueWrapper)
				{
					var auxSentenceValuesClose1Gen = new List<object>();
					var auxStringFormatValueWrapperClose1Gen = _lnkClose1Gen.Text as StringFormatValueWrapper;
					foreach (var val in auxStringFormatValueWrapperClose1Gen.Values)
					{
						auxSentenceValuesClose1Gen.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty });
					}
					_lnkClose1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(auxSentenceValuesClose1Gen);
				}
				//Events
				var close1GenTrigger = _lnkClose1Gen.OnClick;
				{
					// Same action and arguments as Cancel: the two links differ only in their text
					// and in which award state shows them.
					var triggerActionclose1GenOnClickCallAction = new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = CONTROLLER_NAME,
						ActionName = "Cancel"
						,
						
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get,
					};
					close1GenTrigger.Add(triggerActionclose1GenOnClickCallAction);
				}
				GetServiceActionConfiguration(new List<string>() { "ReportDetailsSupport.Cancel" }, _lnkClose1Gen);
			}
		}
		#endregion //initialize elements methods

		#region modal form

		/// <summary>
		/// Base initialization runs first, then the tree is built, then OnAfterInitializeElements
		/// runs, so that hook sees the complete tree.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			InitializeMainFormElement();
			this.OnAfterInitializeElements();		
		}
		
		/// <summary>
		/// Resets every cached node so the next InitializeElements rebuilds the whole tree. Any new
		/// node field must be added here, or its old instance, still pointing to a discarded
		/// parent, would be reused. Grid rows need no reset because they are not kept in fields.
		/// </summary>
		protected virtual void CleanElements()
		{
			this._frmMainForm = null;
			this._tblRenderElement = null;
			this._tblRenderElementTrTopRow = null;
			this._tblRenderElementTrTopRowTdCell1 = null;
			this._tblRenderElementTrTopRowTdCell1TblMainTable = null;
			this._tblRenderElementTrTopRowTdCell1TblMainTableTrTopRow = null;
			this._tblRenderElementTrTopRowTdCell1TblMainTableTrTopRowTdCell1 = null;
			this._tblRenderElementTrMiddleRow = null;
			this._tblRenderElementTrMiddleRowTdCell1 = null;
			this._tblRenderElementTrMiddleRowTdCell1BrkBreak2 = null;
			this._tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSV = null;
			this._trReportAnnouncementMessageRowSV = null;
			this._trReportAnnouncementMessageRowSVTdCell1 = null;
			this._lblContentBody = null;
			this._trReportAnnouncementMessageRowSVTdCell2 = null;
			this._txaAnnoucementTextAreaSV = null;
			this._tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSVTrActionsRow = null;
			this._tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSVTrActionsRowTdCell1 = null;
			this._tblRenderElementTrMiddleRowTdCell1TblReportAnnouncementSVTrActionsRowTdCell1DivButtons = null;
			this._lnkCancel1Gen = null;
			this._lnkClose1Gen = null;
		}
		
		/// <summary>
		/// Sets a default only on nodes that have no value, so values already present are kept. For
		/// example, an unset NumberOfItemsPerPage becomes 50, while one already set to 20 stays 20.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			if (!Model.MandatoryToReplyAllObjections.HasValue)
			{
				Model.MandatoryToReplyAllObjections.Value = false;
			}
			if (!Model.BusinessItemConfigName.HasValue)
			{
				Model.BusinessItemConfigName.Value = "GeneralPriceListItemProperties";
			}
			if (!Model.IsSendPreliminaryReportActionAvailable.HasValue)
			{
				Model.IsSendPreliminaryReportActionAvailable.Value = false;
			}
			if (!Model.NumberOfItemsPerPage.HasValue)
			{
				Model.NumberOfItemsPerPage.Value = 50;
			}
			if (!Model.IsSelectedAllLots.HasValue)
			{
				Model.IsSelectedAllLots.Value = false;
			}
			if (!Model.SavePriceListBusinessItemLineValues.HasValue)
			{
				Model.SavePriceListBusinessItemLineValues.Value = false;
			}
			if (!Model.SaveBusinessItemLineValues.HasValue)
			{
				Model.SaveBusinessItemLineValues.Value = false;
			}
			if (!Model.CheckReports.HasValue)
			{
				Model.CheckReports.Value = true;
			}
			if (!Model.AllowMultipleAwardInstances.HasValue)
			{
				Model.AllowMultipleAwardInstances.Value = true;
			}
			if (!Model.CheckRepliesClassificationSection.HasValue)
			{
				Model.CheckRepliesClassificationSection.Value = false;
			}
			if (!Model.DisclaimerAgreement.HasValue)
			{
				Model.DisclaimerAgreement.Value = false;
			}
			if (!Model.ShowDisqualifyButton.HasValue)
			{
				Model.ShowDisqualifyButton.Value = false;
			}
			if (!Model.IsParticipantsViewSelected.HasValue)
			{
				Model.IsParticipantsViewSelected.Value = true;
			}
			if (!Model.IsEvaluationAreaVisible.HasValue)
			{
				Model.IsEvaluationAreaVisible.Value = false;
			}
			if (!Model.IsCreateNewPreliminaryReportActionEnabled.HasValue)
			{
				Model.IsCreateNewPreliminaryReportActionEnabled.Value = false;
			}
			if (!Model.TaskOwnersValidation.HasValue)
			{
				Model.TaskOwnersValidation.Value = false;
			}
			if (!Model.HasAwardSupplierReports.HasValue)
			{
				Model.HasAwardSupplierReports.Value = false;
			}
			if (!Model.AllowOneContractPerLotOnly.HasValue)
			{
				Model.AllowOneContractPerLotOnly.Value = false;
			}
			if (!Model.CheckAwardReportsSequence.HasValue)
			{
				Model.CheckAwardReportsSequence.Value = true;
			}
			if (!Model.AcceptComposedResult.HasValue)
			{
				Model.AcceptComposedResult.Value = true;
			}
			if (!Model.AllowDefaultTypeOverride.HasValue)
			{
				Model.AllowDefaultTypeOverride.Value = false;
			}
		}

		/// <summary>
		/// Unlike SetModelDefaultValues, this assigns fresh objects without checking, replacing
		/// whatever these nodes held; collection nodes get InitializeChildNodes so their child
		/// lists exist before use.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			Model.CurrentAward.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.AwardModel();
			Model.CurrentOpeningDetails.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningDetailModelValueNode>();
			Model.CurrentOpeningDetails.Value.InitializeChildNodes();
			Model.CurrentBasketItems.Value = new NodeBase<Int64ValueNode>();
			Model.CurrentBasketItems.Value.InitializeChildNodes();
			Model.CurrentAwardedSuppliers.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierReportModelValueNode>();
			Model.CurrentAwardedSuppliers.Value.InitializeChildNodes();
			Model.CanceledAwardedSuppliers.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierReportModelValueNode>();
			Model.CanceledAwardedSuppliers.Value.InitializeChildNodes();
			Model.CurrentObjectionDecision.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ObjectionDecisionModel();
			Model.AvailableRequestLots.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>();
			Model.AvailableRequestLots.Value.InitializeChildNodes();
			Model.BuyerCatalogDetails.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNode>();
			Model.FilteredReplies.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>();
			Model.FilteredReplies.Value.InitializeChildNodes();
			Model.CurrentLots.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>();
			Model.CurrentLots.Value.InitializeChildNodes();
			Model.AwardAttachmentsSelector.Value = new NodeBase<Int64ValueNode>();
			Model.AwardAttachmentsSelector.Value.InitializeChildNodes();
			Model.Attachments.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
			Model.Attachments.Value.InitializeChildNodes();
			Model.NonComplianceInEdition.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNonComplianceModel();
			Model.CurrentPreliminaryReport.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModel();
			Model.PreliminaryReportFinalDocuments.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
			Model.PreliminaryReportFinalDocuments.Value.InitializeChildNodes();
			Model.SelectedPRDocumentsIds.Value = new NodeBase<Int64ValueNode>();
			Model.SelectedPRDocumentsIds.Value.InitializeChildNodes();
			Model.CurrentAwardedSuppliersContracts.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.AwardSupplierContractReportModelValueNode>();
			Model.CurrentAwardedSuppliersContracts.Value.InitializeChildNodes();
			Model.FinalReportDocuments.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
			Model.FinalReportDocuments.Value.InitializeChildNodes();
			Model.CurrentFinalReport.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.FinalReportModel();
			Model.CurrentPreliminaryReport.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModel();
		}

		#endregion	

		/// <summary>
		/// Empty hook: no posted form data is copied into the model here, and a subclass overrides
		/// it to add that step.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}
		
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
		
		private void MainFormExtensibleAttributesUpdate()
		{
		}

		//VIEW

		[AcceptVerbs(HttpVerbs.Get)]    
		public ActionResult View(string uniqueIdentifier)     
		{			
			// Stored first so that ProcessViewBoundArguments, which runs next, can read it.
			_viewUniqueIdentifier = uniqueIdentifier;
			
			// With model storage enabled, the bound-arguments hook runs before
			// UpdateCurrentContextUrl; with it disabled, both are skipped.
			if (ModelStorageEnabled)
			{
				ProcessViewBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			// With no model, the modal is closed at once, before any credit check or meta action
			// runs.
			if (Model == null)
			{
				return this.CloseModal();
			}
			
			// Stays the result for Ajax requests that fail the credit or before-action check, so
			// those get an empty response while full requests get the page again.
			ActionResult result = new EmptyResult();
			
			// Order of checks: credits first, then the before-action hook, then ViewInternal, then
			// the after-action hook. The after-action hook runs only when the before-action hook
			// returned true.
			if (base.HasCreditsToPerformAction("ReportDetailsSupport.View"))
			{
				if (this.ExecuteBeforeActionMetaAction("View"))
				{
					result = ViewInternal();
					
					this.ExecuteAfterActionMetaAction("View");
					
					// Credits are recorded only when IsActionSuccesful reports success, under the
					// key ScreenCode + ".ReportDetailsSupport.View".
					if (base.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReportDetailsSupport.View", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					// For a full request a message is added and the view is built again, so the
					// page shows the message.
					base.AddExecuteBeforeActionFailedMessage("View");
				
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Same recovery path as a failed before-action check, but with the message for
				// insufficient credits.
				base.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			
			return result;
		}

		/// <summary>
		/// Builds the element tree and then the view actions, in that order, before rendering the
		/// page with the current model.
		/// </summary>
		protected virtual ActionResult ViewInternal()
		{
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}

		protected virtual void ProcessViewBoundArguments()
		{
		}
		//DOWNLOADPRELIMINARREPORT

		[AcceptVerbs(HttpVerbs.Get)]    
		public ActionResult DownloadPreliminarReport(long? id)     
		{			
			// Same pattern as View: the id is stored before the bound-arguments hook, credits are
			// checked under "ReportDetailsSupport.DownloadPreliminarReport", and a credit is
			// recorded on success.
			_downloadPreliminarReportId = id;
			
			if (ModelStorageEnabled)
			{
				ProcessDownloadPreliminarReportBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			if (Model == null)
			{
				return this.CloseModal();
			}
			
			ActionResult result = new EmptyResult();
			
			if (base.HasCreditsToPerformAction("ReportDetailsSupport.DownloadPreliminarReport"))
			{
				if (this.ExecuteBeforeActionMetaAction("DownloadPreliminarReport"))
				{
					result = DownloadPreliminarReportInternal();
					
					this.ExecuteAfterActionMetaAction("DownloadPreliminarReport");
					
					if (base.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReportDetailsSupport.DownloadPreliminarReport", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					base.AddExecuteBeforeActionFailedMessage("DownloadPreliminarReport");
				
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				base.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			
			return result;
		}

		/// <summary>
		/// Builds the tree and view actions and returns the full page, the same as ViewInternal;
		/// nothing here reads the stored id, so a subclass overrides this to produce a different
		/// result.
		/// </summary>
		protected virtual ActionResult DownloadPreliminarReportInternal()
		{
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}

		protected virtual void ProcessDownloadPreliminarReportBoundArguments()
		{
		}
		//CANCEL

		[AcceptVerbs(HttpVerbs.Get)]    
		public ActionResult Cancel()     
		{			
			// Takes no arguments, so unlike View and DownloadPreliminarReport it neither runs a
			// bound-arguments hook nor calls UpdateCurrentContextUrl.
			if (Model == null)
			{
				return this.CloseModal();
			}
			
			ActionResult result = new EmptyResult();
			
			if (base.HasCreditsToPerformAction("ReportDetailsSupport.Cancel"))
			{
				if (this.ExecuteBeforeActionMetaAction("Cancel"))
				{
					// Credit checks and meta actions run as in the other actions before the modal
					// is closed.
					result = CancelInternal();
					
					this.ExecuteAfterActionMetaAction("Cancel");
					
					if (base.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReportDetailsSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					base.AddExecuteBeforeActionFailedMessage("Cancel");
				
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				base.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			
			return result;
		}

		/// <summary>
		/// Both the Cancel and Close links end here and close the modal.
		/// </summary>
		protected virtual ActionResult CancelInternal()
		{
			return this.CloseModal();
		}
		//REPORTDOCUMENTSVORDERBY

		[AcceptVerbs(HttpVerbs.Get)]    
		public ActionResult ReportDocumentSVOrderBy(string columnId, string sort)     
		{			
			// Goes straight to the Internal method, with no model check, credit check or meta
			// action.
			return ReportDocumentSVOrderByInternal(columnId, sort);
		}

		/// <summary>
		/// Returns an empty response, so sorting changes nothing; every grid header is also built
		/// with DisplayOrderBy false.
		/// </summary>
		protected virtual ActionResult ReportDocumentSVOrderByInternal(string columnId, string sort)
		{
			return new EmptyResult();
		}

		public override bool IsSupportController
		{
			get { return true; }
		}

		/// <summary>
		/// Maps the two path strings used by this screen's bound nodes to their model nodes. For
		/// example, "Model_ReportDocumentsAux" returns the grid's collection node. Any other path,
		/// or a value that is not an INode, including null, gives null.
		/// </summary>
		public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
		{
			object result = null;
			
			switch (modelAttributePath)
			{
			
				case "Model_AnnouncementMessageAux":
					result = Model.AnnouncementMessageAux;
					break;
				
				case "Model_ReportDocumentsAux":
					result = Model.ReportDocumentsAux;
					break;
				
			}
			
			if (result is INode)
			{
				return result as INode;
			}
			
			return null;
		}
	
	}
}
