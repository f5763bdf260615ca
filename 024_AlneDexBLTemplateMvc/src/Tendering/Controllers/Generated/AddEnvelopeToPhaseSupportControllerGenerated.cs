/*
 * Builds the element tree for a screen that lists envelopes in a multi-select grid, and serves its
 * Add, Cancel, Confirm and grid-ordering actions. InitializeElements starts a chain of
 * Initialize...Element methods. Each parent sets its own field, calls its child's initializer,
 * then appends that child, so the tree hangs from _frmMainForm, which is stored in ViewData. Grid
 * rows come from Model.EnvelopesList and are ticked from Model.SelectedEnvelopes, which Confirm
 * refills from the posted selection. Add, Cancel and Confirm share one gate: a null model returns
 * CloseModal(), then a credit check and a before-action hook decide whether the Internal method
 * runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Routing;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Entities;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Tendering.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Views;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Abstract controller base typed to ProcedureRequestOpeningPhasesConfigModel. Its protected
	/// element fields and virtual initializers and hooks can be replaced by a subclass. The element
	/// fields live on the controller instance, so within one instance a built node is reused until
	/// its field is set back to null.
	/// </summary>
	public abstract class AddEnvelopeToPhaseSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureRequestOpeningPhasesConfigModel>
	{
		/// <summary>
		/// AREA_NAME and CONTROLLER_NAME back the overridden AreaName and ControllerName
		/// properties. They are also written into both button click triggers, so the routes the
		/// buttons call change with these values.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		private const string CONTROLLER_NAME = "AddEnvelopeToPhaseSupport";
		/// <summary>
		/// Returned by ViewName, which is what every View(ViewName, Model) call in the action
		/// methods renders.
		/// </summary>
		private const string VIEW_NAME = "~/Areas/Tendering/Views/ProcedureRequestOpeningPhasesConfig/AddEnvelopeToPhaseSupportView.aspx";

		#region Attributes
		/// <summary>
		/// Each field holds one node of the element tree, named after its path from the form
		/// downwards. A null field means that node has not been built yet. Every initializer checks
		/// its own field first, so repeated calls do nothing until the field is set back to null.
		/// </summary>
		protected MVCViewForm _frmMainForm = default;
		protected MVCViewTable _frmMainFormTblContainerTable = default;
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1 = default;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1 = default;
		protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = default;
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow = default;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 = default;
		protected MVCViewFieldSet _fdsPhaseInEditionRegion1P2Gen = default;
		protected MVCViewTable _fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTable = default;
		protected MVCViewTableRow _fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTableTrRow1 = default;
		protected MVCViewTableCell _fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTableTrRow1TdCell1 = default;
		/// <summary>
		/// Rows copy this grid's IsVisible when they are built, and the Confirm trigger refers to
		/// the grid through GetId("grdEnvelopesListGrid").
		/// </summary>
		protected MVCViewGrid _grdEnvelopesListGrid = default;
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = default;
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2 = default;
		protected MVCViewDiv _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons = default;
		protected MVCViewButton _btnCancel1Gen = default;
		protected MVCViewButton _btnConfirm1Gen = default;



		#endregion
		#region Arguments
		/// <summary>
		/// Query values of the Add action. Add assigns both on every call before any other check,
		/// so a request without phaseId or phaseIndex leaves them null. They also stay set when Add
		/// then returns CloseModal() because the model is null.
		/// </summary>
		private long? _addPhaseId = null;
		private int? _addPhaseIndex = null;
		#endregion
		#region ViewVariables
		#endregion
		/// <summary>
		/// Lazily filled cache for BreadCrumbAvailabledScreenCodes; it is null until the first call
		/// on this controller instance.
		/// </summary>
		private System.Collections.Generic.List<string> availableScreenCodes;
		public override string ReleaseName => "BusinessLine";
		public override string AreaName => AREA_NAME;
		public override string ControllerName => CONTROLLER_NAME;
		public override string ViewName => VIEW_NAME;
		/// <summary>
		/// ScreenCode prefixes each credit key in the actions. For Add, the key passed to
		/// CreditViewAction is
		/// "BusinessLine.Tendering.AddEnvelopeToPhase.AddEnvelopeToPhaseSupport.Add".
		/// </summary>
		public override string ScreenCode => "BusinessLine.Tendering.AddEnvelopeToPhase";
		#region Arguments properties
		/// <summary>
		/// Public access to the stored Add arguments. The setters write the same fields Add
		/// assigns, so a value set here is overwritten by the next Add call.
		/// </summary>
		public long? AddPhaseId
		{
			get { return _addPhaseId; }
			set { _addPhaseId = value; }
		}
		public int? AddPhaseIndex
		{
			get { return _addPhaseIndex; }
			set { _addPhaseIndex = value; }
		}
		#endregion
		/// <summary>
		/// Builds the one-entry list on the first call and then returns that same instance. A
		/// caller that modifies the returned list therefore changes what every later call on this
		/// controller returns.
		/// </summary>
		public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
		{
			if(availableScreenCodes == null)
			{
				availableScreenCodes = new System.Collections.Generic.List<string>();
				availableScreenCodes.Add("BusinessLine.Tendering.ProcedureRequestOpeningPhasesConfig");
			}
			return availableScreenCodes;
		}
		/// <summary>
		/// Root of the tree build. ViewData["frmMainForm"] is written only inside the null guard,
		/// so a second call neither rebuilds the form nor refreshes that ViewData entry.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm();
				_frmMainForm.Controller = this;
				_frmMainForm.Id = "frmMainForm";
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The child initializer runs before the Add below so that the field it fills is
				// non-null when appended. The cast there requires ChildElements to be a
				// CustomList<MVCViewElement>; otherwise it throws InvalidCastException at run
				// time.
				InitializeMainFormContainerTableElement();
				((CustomList<MVCViewElement>)_frmMainForm.ChildElements).Add(_frmMainFormTblContainerTable);
				
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}
		/// <summary>
		/// ParentElement is read from _frmMainForm, which is already assigned when this runs from
		/// InitializeMainFormElement. If this method is called first on its own, the table gets a
		/// null parent, and the null guard keeps later calls from correcting it.
		/// </summary>
		public virtual void InitializeMainFormContainerTableElement()
		{
			if (_frmMainFormTblContainerTable == null)
			{
				_frmMainFormTblContainerTable = new MVCViewTable();
				_frmMainFormTblContainerTable.Controller = this;
				_frmMainFormTblContainerTable.Id = "frmMainForm_tblContainerTable";
				_frmMainFormTblContainerTable.CssClass = "FormContainer";
				_frmMainFormTblContainerTable.ParentElement = _frmMainForm;
				_frmMainFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormContainerTableRow1Element();
				((CustomList<MVCViewElement>)_frmMainFormTblContainerTable.ChildElements).Add(_frmMainFormTblContainerTableTrRow1);
			}
		}
		/// <summary>
		/// Rows differ from tables and cells: their children go into Cells, an
		/// MVCViewTableCellCollection, and are appended through a
		/// CustomList&lt;MVCViewTableCell&gt; cast.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Element()
		{
			if (_frmMainFormTblContainerTableTrRow1 == null)
			{
				_frmMainFormTblContainerTableTrRow1 = new MVCViewTableRow();
				_frmMainFormTblContainerTableTrRow1.Controller = this;
				_frmMainFormTblContainerTableTrRow1.Id = "frmMainForm_tblContainerTable_trRow1";
				_frmMainFormTblContainerTableTrRow1.ParentElement = _frmMainFormTblContainerTable;
				_frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerTableRow1Cell1Element();
				((CustomList<MVCViewTableCell>)_frmMainFormTblContainerTableTrRow1.Cells).Add(_frmMainFormTblContainerTableTrRow1TdCell1);
			}
		}
		/// <summary>
		/// Single cell of the container row; its only child is the inner main table.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1Element()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1 == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1 = new MVCViewTableCell();
				_frmMainFormTblContainerTableTrRow1TdCell1.Controller = this;
				_frmMainFormTblContainerTableTrRow1TdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1";
				_frmMainFormTblContainerTableTrRow1TdCell1.ParentElement = _frmMainFormTblContainerTableTrRow1;
				_frmMainFormTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormContainerTableRow1Cell1MainTableElement();
				((CustomList<MVCViewElement>)_frmMainFormTblContainerTableTrRow1TdCell1.ChildElements).Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);
			}
		}
		/// <summary>
		/// The main table gets two rows in a fixed order: the top row holding the fieldset, then
		/// Row2 holding the buttons. Swapping the two initializer-and-append pairs would swap their
		/// order in ChildElements.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = new MVCViewTable();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.Controller = this;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable";
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.CssClass = "Form";
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormContainerTableRow1Cell1MainTableTopRowElement();
				((CustomList<MVCViewElement>)_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements).Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow);
				InitializeMainFormContainerTableRow1Cell1MainTableRow2Element();
				((CustomList<MVCViewElement>)_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements).Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2);
			}
		}
		/// <summary>
		/// Top row of the main table; its one cell carries the fieldset.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableTopRowElement()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow = new MVCViewTableRow();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Controller = this;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trTopRow";
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerTableRow1Cell1MainTableTopRowCell1Element();
				((CustomList<MVCViewTableCell>)_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Cells).Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1);
			}
		}
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableTopRowCell1Element()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 = new MVCViewTableCell();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.Controller = this;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1";
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializePhaseInEditionRegion1P2GenElement();
				((CustomList<MVCViewElement>)_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements).Add(_fdsPhaseInEditionRegion1P2Gen);
			}
		}
		/// <summary>
		/// Fieldset around the grid. HelpText, Title and Legend each get their own wrapper of the
		/// same text. The constructor string equals SentenceCode without its
		/// ".ScreenElementHelpText" suffix.
		/// </summary>
		public virtual void InitializePhaseInEditionRegion1P2GenElement()
		{
			if (_fdsPhaseInEditionRegion1P2Gen == null)
			{
			_fdsPhaseInEditionRegion1P2Gen = new MVCViewFieldSet("BusinessLine.Tendering.AddEnvelopeToPhase.fdsPhaseInEditionRegion1P2Gen")
			{
				Controller = this,
				Id = "fdsPhaseInEditionRegion1P2Gen",
				ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1,
				HelpText = new StringValueWrapper("Select envelopes to be opened in this phase"),
				Title = new StringValueWrapper("Select envelopes to be opened in this phase"),
				Legend = new StringValueWrapper("Select envelopes to be opened in this phase"),
				SentenceCode = "BusinessLine.Tendering.AddEnvelopeToPhase.fdsPhaseInEditionRegion1P2Gen.ScreenElementHelpText"
			};
				_fdsPhaseInEditionRegion1P2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializePhaseInEditionRegion1P2GenPhaseInEditionTableElement();
				((CustomList<MVCViewElement>)_fdsPhaseInEditionRegion1P2Gen.ChildElements).Add(_fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTable);
			}
		}
		/// <summary>
		/// Inner table of the fieldset, with the same "Form" CSS class as the main table. Its one
		/// row and one cell exist only to hold the grid.
		/// </summary>
		public virtual void InitializePhaseInEditionRegion1P2GenPhaseInEditionTableElement()
		{
			if (_fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTable == null)
			{
				_fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTable = new MVCViewTable();
				_fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTable.Controller = this;
				_fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTable.Id = "fdsPhaseInEditionRegion1P2Gen_tblPhaseInEditionTable";
				_fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTable.CssClass = "Form";
				_fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTable.ParentElement = _fdsPhaseInEditionRegion1P2Gen;
				_fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializePhaseInEditionRegion1P2GenPhaseInEditionTableRow1Element();
				((CustomList<MVCViewElement>)_fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTable.ChildElements).Add(_fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTableTrRow1);
			}
		}
		public virtual void InitializePhaseInEditionRegion1P2GenPhaseInEditionTableRow1Element()
		{
			if (_fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTableTrRow1 == null)
			{
				_fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTableTrRow1 = new MVCViewTableRow();
				_fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTableTrRow1.Controller = this;
				_fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTableTrRow1.Id = "fdsPhaseInEditionRegion1P2Gen_tblPhaseInEditionTable_trRow1";
				_fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTableTrRow1.ParentElement = _fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTable;
				_fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializePhaseInEditionRegion1P2GenPhaseInEditionTableRow1Cell1Element();
				((CustomList<MVCViewTableCell>)_fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTableTrRow1.Cells).Add(_fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTableTrRow1TdCell1);
			}
		}
		public virtual void InitializePhaseInEditionRegion1P2GenPhaseInEditionTableRow1Cell1Element()
		{
			if (_fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTableTrRow1TdCell1 == null)
			{
				_fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTableTrRow1TdCell1 = new MVCViewTableCell();
				_fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTableTrRow1TdCell1.Controller = this;
				_fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTableTrRow1TdCell1.Id = "fdsPhaseInEditionRegion1P2Gen_tblPhaseInEditionTable_trRow1_tdCell1";
				_fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTableTrRow1TdCell1.ParentElement = _fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTableTrRow1;
				_fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeEnvelopesListGridElement();
				((CustomList<MVCViewElement>)_fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTableTrRow1TdCell1.ChildElements).Add(_grdEnvelopesListGrid);
			}
		}
		/// <summary>
		/// Builds the grid with a selection column and an envelope-name column. ValueNode is a
		/// lambda, so it reads Model.EnvelopesList each time it is invoked. RowCreator, by
		/// contrast, is handed this.Model.EnvelopesList once, here. If Model were replaced after
		/// this runs, the rows would still come from the old node.
		/// </summary>
		public virtual void InitializeEnvelopesListGridElement()
		{
			if (_grdEnvelopesListGrid == null)
			{
				// One empty wrapper is shared by HelpText and Title.
				StringValueWrapper emptyColumnsTableMessageValue = new StringValueWrapper("");
				_grdEnvelopesListGrid = new MVCViewGrid("BusinessLine.Tendering.AddEnvelopeToPhase.grdEnvelopesListGrid");
				_grdEnvelopesListGrid.Controller = this;
				_grdEnvelopesListGrid.Id = "grdEnvelopesListGrid";
				_grdEnvelopesListGrid.ValueNode = () => Model.EnvelopesList;
				_grdEnvelopesListGrid.ParentElement = _fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTableTrRow1TdCell1;
				_grdEnvelopesListGrid.HelpText = emptyColumnsTableMessageValue;
				_grdEnvelopesListGrid.Title = emptyColumnsTableMessageValue;
				_grdEnvelopesListGrid.TableCssClass = "FenlalioGrid";
				// IsSelectable together with IsMultiSelection allows more than one row to be
				// picked. This matches MultiSelection = true in the Confirm trigger's selection
				// argument.
				_grdEnvelopesListGrid.IsSelectable = true;
				_grdEnvelopesListGrid.IsMultiSelection = true;
				// The header Ids set here, "grdEnvelopesListGrid_thCheck" and
				// "grdEnvelopesListGrid_thEnvelopeCol", are the HeaderId values used by the row
				// columns in InitializeGridRowElement. The two sides must change together.
				var checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn");
				checkHeaderColumn.Id = "grdEnvelopesListGrid_thCheck";
				checkHeaderColumn.Text = new StringValueWrapper(string.Empty);
				checkHeaderColumn.DisplayOrderBy = false;
				checkHeaderColumn.Width = new Unit("5%");
				((CustomList<MVCViewGridHeaderColumn>)_grdEnvelopesListGrid.HeaderColumns).Add(checkHeaderColumn);
				var envelopeColColumn = new MVCViewGridHeaderColumn("BusinessLine.Tendering.AddEnvelopeToPhase.tdEnvelopeCol1P2Gen@");
				envelopeColColumn.Id = "grdEnvelopesListGrid_thEnvelopeCol";
				envelopeColColumn.Text = new StringValueWrapper("Envelope Name");
				envelopeColColumn.DisplayOrderBy = false;
				((CustomList<MVCViewGridHeaderColumn>)_grdEnvelopesListGrid.HeaderColumns).Add(envelopeColColumn);
				// The row creator calls InitializeGridRowElement with each row's index and its
				// value node from EnvelopesList.
				MVCViewGridRowCreator<GetAvailableEnvelopeConfigListForPhaseQueryResultSetModelValueNode> grdEnvelopesListGridRowSource = new MVCViewGridRowCreator<GetAvailableEnvelopeConfigListForPhaseQueryResultSetModelValueNode>(InitializeGridRowElement);
				_grdEnvelopesListGrid.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<GetAvailableEnvelopeConfigListForPhaseQueryResultSetModelValueNode,GetAvailableEnvelopeConfigListForPhaseQueryResultSetModel>(this.Model.EnvelopesList, grdEnvelopesListGridRowSource);
				// A node id is attached only when EnvelopesList exists and IsEnabled is true; a
				// null or disabled list keeps its NodeId as it was. The name equals the grid Id.
				if(!ReferenceEquals(Model.EnvelopesList, null) && Model.EnvelopesList.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.EnvelopesList);
					nodeId.Name = "grdEnvelopesListGrid";
					Model.EnvelopesList.NodeId = nodeId;
				}
			}
		}
		/// <summary>
		/// Builds the span that shows one row's envelope label. Its Id ends in the row index, so
		/// row 3 gets "tdEnvelopeCol1P2Gen_spnEnvelope_3", and the same string names the label's
		/// node id below. ValueNode captures item, so it keeps reading this row's label whenever it
		/// is evaluated.
		/// </summary>
		public virtual MVCViewSpan InitializeEnvelopeCol1P2GenEnvelopeElement(MVCViewElement envelopeColColumn, GetAvailableEnvelopeConfigListForPhaseQueryResultSetModelValueNode item, int rowIdxEnvelopesListGrid)
		{
			var tdEnvelopeColElementSpn1Span = new MVCViewSpan()
			{
				Controller = this,
				Id = string.Format("tdEnvelopeCol1P2Gen_spnEnvelope_{0}", rowIdxEnvelopesListGrid),
				ValueNode = () => item.Value.EnvelopeLabel,
				ParentElement = envelopeColColumn
			};
			// Text is the label wrapper itself when both the row and its label have a value. It is
			// null when the row node has no value.
			tdEnvelopeColElementSpn1Span.Text = ((item.HasValue && item.Value.EnvelopeLabel.HasValue) ? item.Value.EnvelopeLabel : null);
			// For a format wrapper, each format value becomes an object with an empty pn and with
			// v set to the value, or to an empty string when it has none. For example, values "A"
			// and one without a value give two entries with v "A" and v "". The list is serialized
			// into the data-sentencevalues attribute.
			if(tdEnvelopeColElementSpn1Span.Text is StringFormatValueWrapper)
			{
				var _sentenceFormatValues = new List<object>();
				var _sentenceFormatMVCValue = tdEnvelopeColElementSpn1Span.Text as StringFormatValueWrapper;
				foreach(var _sentenceFormatValue in _sentenceFormatMVCValue.Values)
				{
					_sentenceFormatValues.Add(new
					{
						pn = String.Empty,
						v = _sentenceFormatValue.HasValue ? _sentenceFormatValue.Value : String.Empty
					});
				}
				tdEnvelopeColElementSpn1Span.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceFormatValues);
			}
			// This check tests the label for null and for IsEnabled before tagging it, so only
			// enabled labels receive a node id.
			if(item.HasValue && !ReferenceEquals(item.Value.EnvelopeLabel, null) && item.Value.EnvelopeLabel.IsEnabled)
			{
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.EnvelopeLabel);
				nodeId.Name = string.Format("tdEnvelopeCol1P2Gen_spnEnvelope_{0}", rowIdxEnvelopesListGrid);
				item.Value.EnvelopeLabel.NodeId = nodeId;
			}
			return tdEnvelopeColElementSpn1Span;
		}
		/// <summary>
		/// Builds one grid row: a selection column holding a checkbox and a hidden EnvelopeId, then
		/// the envelope-name column. The row copies the grid's IsVisible at build time, so a later
		/// change to the grid does not reach rows already built.
		/// </summary>
		private MVCViewGridRow InitializeGridRowElement(int rowIdxEnvelopesListGrid, GetAvailableEnvelopeConfigListForPhaseQueryResultSetModelValueNode item)
		{
			var grdEnvelopesListGridRowElement = new MVCViewGridRow(_grdEnvelopesListGrid, rowIdxEnvelopesListGrid)
			{
				Controller = this,
				IsVisible = _grdEnvelopesListGrid.IsVisible
			};
			// HeaderId ties this column to checkHeaderColumn. The row index appears only in the
			// Ids of the checkbox and the hidden field placed inside it.
			var grdEnvelopesListGridElementTrCheckColumn = new MVCViewGridColumn(grdEnvelopesListGridRowElement)
			{
				Id = "grdEnvelopesListGrid_tdCheck",
				HeaderId = "grdEnvelopesListGrid_thCheck",
				CssClass = "GridSelectionCell"
			};
			grdEnvelopesListGridRowElement.Columns.Add(grdEnvelopesListGridElementTrCheckColumn);
			// Every row's checkbox shares the Name "grdEnvelopesListGrid_chkCheck", while its Id
			// carries the row index. IsChecked is true only when SelectedEnvelopes has a value and
			// some entry equals this row's EnvelopeId. With selections 5 and 9, the row with
			// EnvelopeId 9 is ticked and the row with 7 is not. The cast requires item.Value to be
			// a GetAvailableEnvelopeConfigListForPhaseQueryResultSetModelGenerated.
			var grdEnvelopesListGridElementTrCheckAction = new MVCViewCheckBox()
			{
				Id = string.Format("grdEnvelopesListGrid_chkCheck_{0}" , rowIdxEnvelopesListGrid),
				IsVisible = BooleanValueWrapper.TRUE,
				Name = "grdEnvelopesListGrid_chkCheck",
				IsChecked = (Model.SelectedEnvelopes.HasValue && Model.SelectedEnvelopes.Value.Any(obj => obj.Value.Equals(((GetAvailableEnvelopeConfigListForPhaseQueryResultSetModelGenerated)item.Value).EnvelopeId.Value)))
			};
			grdEnvelopesListGridElementTrCheckAction.Controller = this;
			((CustomList<MVCViewElement>)grdEnvelopesListGridElementTrCheckColumn.Elements).Add(grdEnvelopesListGridElementTrCheckAction);
			// The hidden field carries the row's EnvelopeId node, the same value the checkbox
			// state above is compared against.
			var grdEnvelopesListGridElementTrCheckHiddenHidden = new MVCViewHidden()
			{
				Id = string.Format("grdEnvelopesListGrid_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxEnvelopesListGrid),
				Name = "grdEnvelopesListGrid_hdfRowValue",
				Value = ((GetAvailableEnvelopeConfigListForPhaseQueryResultSetModelGenerated)item.Value).EnvelopeId
			};
			grdEnvelopesListGridElementTrCheckHiddenHidden.Controller = this;
			((CustomList<MVCViewElement>)grdEnvelopesListGridElementTrCheckColumn.Elements).Add(grdEnvelopesListGridElementTrCheckHiddenHidden);
			var grdEnvelopesListGridElementTdEnvelopeColColumn = new MVCViewGridColumn(grdEnvelopesListGridRowElement)
			{
				Id = "grdEnvelopesListGridtd_thEnvelopeCol",
				HeaderId = "grdEnvelopesListGrid_thEnvelopeCol"
			};
			grdEnvelopesListGridRowElement.Columns.Add(grdEnvelopesListGridElementTdEnvelopeColColumn);
			// The span is created with the envelope column as its ParentElement and is then added
			// to that column's Elements.
			var grdEnvelopesListGridElementTdEnvelopeColAction1Span = this.InitializeEnvelopeCol1P2GenEnvelopeElement(grdEnvelopesListGridElementTdEnvelopeColColumn, item, rowIdxEnvelopesListGrid);
			((CustomList<MVCViewElement>)grdEnvelopesListGridElementTdEnvelopeColColumn.Elements).Add(grdEnvelopesListGridElementTdEnvelopeColAction1Span);
			return grdEnvelopesListGridRowElement;
		}
		/// <summary>
		/// Second row of the main table, holding the button bar; it follows the top row among the
		/// main table's children.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Element()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = new MVCViewTableRow();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Controller = this;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2";
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell2Element();
				((CustomList<MVCViewTableCell>)_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells).Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2);
			}
		}
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell2Element()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2 == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2 = new MVCViewTableCell();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2.Controller = this;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell2";
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell2ButtonsElement();
				((CustomList<MVCViewElement>)_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2.ChildElements).Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons);
			}
		}
		/// <summary>
		/// Button bar div. Cancel is appended before Confirm, which fixes their order in
		/// ChildElements.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell2ButtonsElement()
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons = new MVCViewDiv();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons.Controller = this;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell2_divButtons";
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons.CssClass = "FenlalioButtonLine";
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCancel1GenElement();
				((CustomList<MVCViewElement>)_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons.ChildElements).Add(_btnCancel1Gen);
				InitializeConfirm1GenElement();
				((CustomList<MVCViewElement>)_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons.ChildElements).Add(_btnConfirm1Gen);
			}
		}
		/// <summary>
		/// Cancel button. Its click trigger calls this controller's Cancel action by Ajax GET with
		/// BlockForm set. Unlike the Confirm trigger, it carries no arguments.
		/// </summary>
		public virtual void InitializeCancel1GenElement()
		{
			if (_btnCancel1Gen == null)
			{
				var messageValue = new StringValueWrapper("Cancel");
				_btnCancel1Gen = new MVCViewButton("BusinessLine.Tendering.AddEnvelopeToPhase.btnCancel1Gen")
				{
					Controller = this,
					Id = "btnCancel1Gen",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons,
					HelpText = messageValue,
					Title = messageValue,
					Text = messageValue
				};
				// When the text is a format wrapper, its values are written to data-sentencevalues
				// in the same way as for the envelope span.
				if(_btnCancel1Gen.Text is StringFormatValueWrapper)
				{
					var _sentenceFormatValues = new List<object>();
					var _sentenceFormatMVCValue = _btnCancel1Gen.Text as StringFormatValueWrapper;
					foreach(var _sentenceFormatValue in _sentenceFormatMVCValue.Values)
					{
						_sentenceFormatValues.Add(new
						{
							pn = String.Empty,
							v = _sentenceFormatValue.HasValue ? _sentenceFormatValue.Value : String.Empty
						});
					}
					_btnCancel1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceFormatValues);
				}
				_btnCancel1Gen.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "Cancel",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get
				});
				// The key handed over here, "AddEnvelopeToPhaseSupport.Cancel", is the same key
				// Cancel passes to HasCreditsToPerformAction.
				GetServiceActionConfiguration(new string[]{"AddEnvelopeToPhaseSupport.Cancel"}, _btnCancel1Gen);
			}
		}
		/// <summary>
		/// Confirm button; it is built like Cancel, but its trigger posts the grid selection.
		/// </summary>
		public virtual void InitializeConfirm1GenElement()
		{
			if (_btnConfirm1Gen == null)
			{
				var messageValue = new StringValueWrapper("Confirm");
				_btnConfirm1Gen = new MVCViewButton("BusinessLine.Tendering.AddEnvelopeToPhase.btnConfirm1Gen")
				{
					Controller = this,
					Id = "btnConfirm1Gen",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons,
					HelpText = messageValue,
					Title = messageValue,
					Text = messageValue
				};
				if(_btnConfirm1Gen.Text is StringFormatValueWrapper)
				{
					var _sentenceFormatValues = new List<object>();
					var _sentenceFormatMVCValue = _btnConfirm1Gen.Text as StringFormatValueWrapper;
					foreach(var _sentenceFormatValue in _sentenceFormatMVCValue.Values)
					{
						_sentenceFormatValues.Add(new
						{
							pn = String.Empty,
							v = _sentenceFormatValue.HasValue ? _sentenceFormatValue.Value : String.Empty
						});
					}
					_btnConfirm1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceFormatValues);
				}
				// The trigger posts to Confirm with one argument named
				// grdEnvelopesListGridSelection, taken from the grid's multi-row selection. MVC
				// binds it to Confirm's parameter by name, so renaming only one side delivers null
				// to Confirm.
				_btnConfirm1Gen.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "Confirm",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){ Name = "grdEnvelopesListGridSelection", Value = new MVCViewSelectionArgumentValue(){ GridId = GetId("grdEnvelopesListGrid"), MultiSelection = true } }})
				});
				GetServiceActionConfiguration(new string[]{"AddEnvelopeToPhaseSupport.Confirm"}, _btnConfirm1Gen);
			}
		}
		/// <summary>
		/// Runs the base initialization, then builds the tree from its root, then calls
		/// OnAfterInitializeElements, so that hook sees the built tree. Every action path that
		/// renders the view calls this first.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			InitializeMainFormElement();

			OnAfterInitializeElements();
		}
		/// <summary>
		/// Sets the listed element fields to null, buttons first and the form last, so the next
		/// InitializeElements builds those nodes again. Only fields are cleared:
		/// ViewData["frmMainForm"] keeps the previous form until InitializeMainFormElement stores a
		/// new one.
		/// </summary>
		protected virtual void CleanElements()
		{
			if(_btnConfirm1Gen != null)
				_btnConfirm1Gen = null;
			if(_btnCancel1Gen != null)
				_btnCancel1Gen = null;
			if(_fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTableTrRow1TdCell1 != null)
				_fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTableTrRow1TdCell1 = null;
			if(_fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTableTrRow1 != null)
				_fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTableTrRow1 = null;
			if(_fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTable != null)
				_fdsPhaseInEditionRegion1P2GenTblPhaseInEditionTable = null;
			if(_fdsPhaseInEditionRegion1P2Gen != null)
				_fdsPhaseInEditionRegion1P2Gen = null;
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons != null)
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons = null;
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2 != null)
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell2 = null;
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 != null)
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = null;
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 != null)
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 = null;
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow != null)
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow = null;
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable != null)
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;
			if(_frmMainFormTblContainerTableTrRow1TdCell1 != null)
				_frmMainFormTblContainerTableTrRow1TdCell1 = null;
			if(_frmMainFormTblContainerTableTrRow1 != null)
				_frmMainFormTblContainerTableTrRow1 = null;
			if(_frmMainFormTblContainerTable != null)
				_frmMainFormTblContainerTable = null;
			if(_frmMainForm != null)
				_frmMainForm = null;
		}
		protected override void SetModelDefaultValues()
		{
		}
		/// <summary>
		/// Gives Phases, PhaseInEdition and EnvelopesList fresh empty values, and Phases also gets
		/// InitializeChildNodes. The grid's row creator holds the EnvelopesList node itself, and
		/// these lines replace only its Value. A grid built earlier on the same model therefore
		/// sees the new, empty list.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			Model.Phases.Value = new NodeBase<OpeningPhaseConfigModelValueNode>();
			Model.Phases.Value.InitializeChildNodes();
			Model.PhaseInEdition.Value = new OpeningPhaseConfigModel();
			Model.EnvelopesList.Value = new NodeBase<GetAvailableEnvelopeConfigListForPhaseQueryResultSetModelValueNode>();
		}

		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}
		void MainFormUpdateReferenceDataVersionNorm() 
		{
		}
		private void MainFormExtensibleAttributesUpdate() 
		{
		}

		/// <summary>
		/// Opens the screen. The arguments are stored first, and the bound-argument hook and
		/// context URL update run only when ModelStorageEnabled is true. A null model returns
		/// CloseModal(). Otherwise the credit check and ExecuteBeforeActionMetaAction gate
		/// AddInternal. The after-action hook runs whenever AddInternal ran, and CreditViewAction
		/// runs only when IsActionSuccesful also returns true.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public ActionResult Add(long? phaseId, int? phaseIndex)
		{
			_addPhaseId = phaseId;
			_addPhaseIndex = phaseIndex;
			if (ModelStorageEnabled)
			{
				ProcessAddBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			if (this.Model == null)
			{
				return CloseModal();
			}
			// Fallback result: a refused Ajax request returns this EmptyResult, with only the
			// message added.
			ActionResult actionResult = new EmptyResult();
			if (HasCreditsToPerformAction("AddEnvelopeToPhaseSupport.Add"))
			{
				if (ExecuteBeforeActionMetaAction("Add"))
				{
					actionResult = AddInternal();
					this.ExecuteAfterActionMetaAction("Add");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddEnvelopeToPhaseSupport.Add", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					// A refused non-Ajax request builds the elements and renders the view with the
					// current model after adding the message. The credit-refusal branch below does
					// the same after adding its own message.
					AddExecuteBeforeActionFailedMessage("Add");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;
		}
		/// <summary>
		/// Builds the element tree, then calls InitializeViewActions, then renders VIEW_NAME with
		/// the model.
		/// </summary>
		protected virtual ActionResult AddInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Empty virtual hook, run by Add only when ModelStorageEnabled is true and after the
		/// arguments are stored.
		/// </summary>
		protected virtual void ProcessAddBoundArguments()
		{
		}
		/// <summary>
		/// Unlike Add and Confirm, Cancel has no ModelStorageEnabled block, so it does not update
		/// the context URL. Apart from that, the gate is the same, and CancelInternal returns
		/// CloseModal().
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public ActionResult Cancel()
		{
			if (Model == null)
			{
				return CloseModal();
			}
			ActionResult actionResult = new EmptyResult();
			if (HasCreditsToPerformAction("AddEnvelopeToPhaseSupport.Cancel"))
			{
				if (ExecuteBeforeActionMetaAction("Cancel"))
				{
					actionResult = CancelInternal();
					this.ExecuteAfterActionMetaAction("Cancel");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddEnvelopeToPhaseSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Cancel");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;
		}
		protected virtual ActionResult CancelInternal()
		{
			return CloseModal();
		}

		/// <summary>
		/// Posted by the Confirm button with the grid selection. The gate matches Add; on success,
		/// ConfirmInternal rebuilds and renders the view rather than returning CloseModal().
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
		public ActionResult Confirm(string grdEnvelopesListGridSelection)
		{
			if (ModelStorageEnabled)
			{
				// When a model exists, selection arguments are applied before the credit and
				// pre-action checks. A request that is later refused still records what the user
				// selected, so a non-Ajax re-render shows the same ticks.
				if (this.Model != null)
					ProcessConfirmSelectionArguments(grdEnvelopesListGridSelection);
				this.UpdateCurrentContextUrl();
			}
			if (this.Model == null)
			{
				return CloseModal();
			}
			ActionResult actionResult = new EmptyResult();
			if (HasCreditsToPerformAction("AddEnvelopeToPhaseSupport.Confirm"))
			{
				if (ExecuteBeforeActionMetaAction("Confirm"))
				{
					actionResult = ConfirmInternal();
					this.ExecuteAfterActionMetaAction("Confirm");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddEnvelopeToPhaseSupport.Confirm", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Confirm");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;
		}
		/// <summary>
		/// Rebuilds the tree and renders the view. Rows are ticked from SelectedEnvelopes, which
		/// this request updated only when model storage was enabled.
		/// </summary>
		protected virtual ActionResult ConfirmInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Parses the raw selection string with ParseGridSelection and stores the result in
		/// SelectedEnvelopes. InitializeGridRowElement compares those entries with each row's
		/// EnvelopeId.
		/// </summary>
		protected virtual void ProcessConfirmSelectionArguments(string grdEnvelopesListGridSelection)
		{
			Model.SelectedEnvelopes.SetValueFromSelectionList(ParseGridSelection(grdEnvelopesListGridSelection));
		}
		/// <summary>
		/// Grid ordering endpoint; it forwards all three values to the internal method, which
		/// returns an EmptyResult here. Both header columns have DisplayOrderBy set to false.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public ActionResult EnvelopesListGridOrderBy(string columnId, string sort, string grdEnvelopesListGridSelection)
		{
			return EnvelopesListGridOrderByInternal(columnId, sort, grdEnvelopesListGridSelection);

		}
		protected virtual ActionResult EnvelopesListGridOrderByInternal(string columnId, string sort, string grdEnvelopesListGridSelection)
		{
			return new EmptyResult();
		}
		public override bool IsSupportController
		{
			get
			{
				return true;
			}
		}
		/// <summary>
		/// Maps an attribute path to a model node. Only the exact, case-sensitive path
		/// "Model_EnvelopesList" matches; any other path, including null, leaves result null. The
		/// is-check then also returns null when Model.EnvelopesList itself is null.
		/// </summary>
		public override Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
		{
			object result = null;
			switch(modelAttributePath)
			{
				case "Model_EnvelopesList" :
				result = Model.EnvelopesList;
				break;
			}
			if(result is Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)
				return result as Fenlalio.CommonLibrary.MvcLib.TreeModel.INode;
			return null;
		}
	}
}
