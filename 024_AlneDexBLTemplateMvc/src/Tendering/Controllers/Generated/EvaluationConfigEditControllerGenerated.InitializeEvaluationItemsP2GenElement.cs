/*
 * Lazily builds the view-element tree for the "Evaluation Items" section of the evaluation
 * configuration edit page. The tree runs fieldset, form table, first row, first cell, then a grid
 * bound to Model.EvaluationItems. Each Initialize method returns at once if its backing field is
 * already set. Otherwise it creates its element, points Controller at this controller and
 * ParentElement at its parent's field, and stores the element in its own field before calling the
 * initializer of its child. It then adds the child to its collection and registers itself with
 * AddViewElementInstance under a fixed key. Grid rows are built later, one per item, through a
 * row-creator delegate.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Cache;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Globalization;
using Fenlalio.CommonLibrary.LogManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Settings;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Behaviors;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Repeaters;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using System.Data.SqlClient;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Marketplace.Contracts.DataContracts;
using AlneDex.Services.Marketplace.Contracts.Enums;
using System.Web.UI.WebControls;
using AlneDex.Services.Tendering.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class EvaluationConfigEditControllerGenerated : ProcedureDocumentControllerBaseBase<EvaluationConfigEditModel>
    {








		/// <summary>
		/// Builds the outer fieldset and, through the table initializer, everything below it.
		/// ParentElement is read from _trRowEvaluationItemsTdCell1 at call time, so that cell has
		/// to be initialized first or the fieldset is left with a null parent.
		/// </summary>
		public virtual void InitializeEvaluationItemsP2GenElement()
		{
			// The null check makes repeated calls no-ops, so the tree is built once per controller
			// instance and later calls keep the existing elements.
			if (this._fdsEvaluationItemsP2Gen == null)
			{
				StringValueWrapper textWrapperForEvaluationItems = new StringValueWrapper("Evaluation Items");
				var fdsEvaluationItemsP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.EvaluationConfigEdit.fdsEvaluationItemsP2Gen");
				fdsEvaluationItemsP2Gen.Controller = this;
				fdsEvaluationItemsP2Gen.Id = "fdsEvaluationItemsP2Gen";
				fdsEvaluationItemsP2Gen.ParentElement = this._trRowEvaluationItemsTdCell1;
				fdsEvaluationItemsP2Gen.SentenceCode = "BusinessLine.Tendering.EvaluationConfigEdit.fdsEvaluationItemsP2Gen";
				// The element is stored in its field before the child table is built, because the
				// table initializer reads _fdsEvaluationItemsP2Gen as its ParentElement; swapping
				// these steps would give the table a null parent.
				this._fdsEvaluationItemsP2Gen = fdsEvaluationItemsP2Gen;
				this._fdsEvaluationItemsP2Gen.Legend = (IValueWrapper<string>)new StringValueWrapper("Evaluation Items");
				// The child collection must exist before the Add below; the element does not
				// create it here itself.
				this._fdsEvaluationItemsP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeEvaluationItemsP2GenTableEvaluationItemsElement();
				((ICollection<MVCViewElement>)this._fdsEvaluationItemsP2Gen.ChildElements).Add((MVCViewElement)this._fdsEvaluationItemsP2GenTblTableEvaluationItems);
				// Registration comes last, so the key "EvaluationItemsP2Gen" is bound only to a
				// fully assembled fieldset.
				this.AddViewElementInstance("EvaluationItemsP2Gen", (IMVCViewElement)this._fdsEvaluationItemsP2Gen);
			}
		}

		/// <summary>
		/// Builds the form table inside the fieldset and fills it with three rows in a fixed order:
		/// the first row with the grid, a separator row, then the evaluation-rules row. The order
		/// of the Add calls is the order the rows end up in ChildElements.
		/// </summary>
		public virtual void InitializeEvaluationItemsP2GenTableEvaluationItemsElement()
		{
			if (this._fdsEvaluationItemsP2GenTblTableEvaluationItems == null)
			{
				var fdsEvaluationItemsP2GenTblTableEvaluationItems = new MVCViewTable((string)null);
				fdsEvaluationItemsP2GenTblTableEvaluationItems.Controller = this;
				// The Id is the parent's Id with the local name appended after an underscore, the
				// same pattern every nested element in this tree follows.
				fdsEvaluationItemsP2GenTblTableEvaluationItems.Id = "fdsEvaluationItemsP2Gen_tblTableEvaluationItems";
				fdsEvaluationItemsP2GenTblTableEvaluationItems.CssClass = "Form";
				fdsEvaluationItemsP2GenTblTableEvaluationItems.ParentElement = this._fdsEvaluationItemsP2Gen;
				// Assigned before the row initializers run, since each of them takes this field as
				// its ParentElement.
				this._fdsEvaluationItemsP2GenTblTableEvaluationItems = fdsEvaluationItemsP2GenTblTableEvaluationItems;
				this._fdsEvaluationItemsP2GenTblTableEvaluationItems.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each row initializer is called right before its Add, so the field it fills is
				// set when it is added to the collection.
				this.InitializeEvaluationItemsP2GenTableEvaluationItemsRow1Element();
				((ICollection<MVCViewElement>)this._fdsEvaluationItemsP2GenTblTableEvaluationItems.ChildElements).Add((MVCViewElement)this._fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1);
				this.InitializeEvaluationItemsP2GenTableEvaluationItemsSeparator1Element();
				((ICollection<MVCViewElement>)this._fdsEvaluationItemsP2GenTblTableEvaluationItems.ChildElements).Add((MVCViewElement)this._fdsEvaluationItemsP2GenTblTableEvaluationItemsTrSeparator1);
				this.InitializeEvaluationItemsP2GenTableEvaluationItemsRowEvalRulesElement();
				((ICollection<MVCViewElement>)this._fdsEvaluationItemsP2GenTblTableEvaluationItems.ChildElements).Add((MVCViewElement)this._fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRowEvalRules);
				this.AddViewElementInstance("EvaluationItemsP2GenTableEvaluationItems", (IMVCViewElement)this._fdsEvaluationItemsP2GenTblTableEvaluationItems);
			}
		}

		/// <summary>
		/// Builds the table's first row, whose single cell holds the grid; rows keep cells in a
		/// dedicated cell collection rather than ChildElements.
		/// </summary>
		public virtual void InitializeEvaluationItemsP2GenTableEvaluationItemsRow1Element()
		{
			if (this._fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1 == null)
			{
				var fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1 = new MVCViewTableRow((string)null);
				fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1.Controller = this;
				fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1.Id = "fdsEvaluationItemsP2Gen_tblTableEvaluationItems_trRow1";
				fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1.ParentElement = this._fdsEvaluationItemsP2GenTblTableEvaluationItems;
				// Stored before the cell is built, because the cell initializer reads this field
				// as its parent.
				this._fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1 = fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1;
				this._fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1.Cells = new MVCViewTableCellCollection();
				this.InitializeEvaluationItemsP2GenTableEvaluationItemsRow1Cell1Element();
				((ICollection<MVCViewTableCell>)this._fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1.Cells).Add(this._fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1TdCell1);
				this.AddViewElementInstance("EvaluationItemsP2GenTableEvaluationItemsRow1", (IMVCViewElement)this._fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1);
			}
		}

		/// <summary>
		/// Builds the cell that hosts the evaluation items grid; the grid initializer reads this
		/// cell's field as the grid's ParentElement.
		/// </summary>
		public virtual void InitializeEvaluationItemsP2GenTableEvaluationItemsRow1Cell1Element()
		{
			if (this._fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1TdCell1 == null)
			{
				var fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1TdCell1 = new MVCViewTableCell((string)null);
				fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1TdCell1.Controller = this;
				fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1TdCell1.Id = "fdsEvaluationItemsP2Gen_tblTableEvaluationItems_trRow1_tdCell1";
				fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1TdCell1.ParentElement = this._fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1;
				// Set before InitializeGridEvaluationItemsElement runs, so the grid gets this cell
				// as its parent rather than null.
				this._fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1TdCell1 = fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1TdCell1;
				this._fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeGridEvaluationItemsElement();
				((ICollection<MVCViewElement>)this._fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1TdCell1.ChildElements).Add((MVCViewElement)this._grdGridEvaluationItems);
				this.AddViewElementInstance("EvaluationItemsP2GenTableEvaluationItemsRow1Cell1", (IMVCViewElement)this._fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1TdCell1);
			}
		}

		/// <summary>
		/// Builds the evaluation items grid: four header columns, a per-item row creator, and the
		/// binding to Model.EvaluationItems. Rows are not built here; the row creator is handed to
		/// the grid and produces a row for each item of the collection.
		/// </summary>
		public virtual void InitializeGridEvaluationItemsElement()
		{
			if (this._grdGridEvaluationItems == null)
			{
				// One empty-text wrapper instance is shared by HelpText and Title below.
				StringValueWrapper grdGridEvaluationItemsText = new StringValueWrapper("");
				var grdGridEvaluationItems = new MVCViewGrid("BusinessLine.Tendering.EvaluationConfigEdit.grdGridEvaluationItems");
				grdGridEvaluationItems.Controller = this;
				grdGridEvaluationItems.Id = "grdGridEvaluationItems";
				// ValueNode is a lambda, so it reads Model.EvaluationItems each time it is
				// invoked. The collection passed to the rows creator further down is captured
				// once, when this method runs.
				grdGridEvaluationItems.ValueNode = () =>
				{
					return this.Model.EvaluationItems;
				};
				grdGridEvaluationItems.ParentElement = this._fdsEvaluationItemsP2GenTblTableEvaluationItemsTrRow1TdCell1;
				grdGridEvaluationItems.HelpText = grdGridEvaluationItemsText;
				grdGridEvaluationItems.Title = grdGridEvaluationItemsText;
				grdGridEvaluationItems.TableCssClass = "FenlalioGrid";
				// Rows cannot be selected through the grid itself; the first column carries a
				// radio button per row instead.
				grdGridEvaluationItems.IsSelectable = false;
				this._grdGridEvaluationItems = grdGridEvaluationItems;
				// Header Ids here must match the HeaderId values set on the data columns in the
				// row creator, which is how each data cell is paired with its header.
				var headerColumn0 = new MVCViewGridHeaderColumn((string)null);
				headerColumn0.Id = "grdGridEvaluationItems_thColumnCheck";
				headerColumn0.Text = new StringValueWrapper("");
				headerColumn0.DisplayOrderBy = false;
				// Widths are set on the check (5%), name (40%) and edit (10%) columns. The Lot
				// column has none, so the set widths total 55%.
				headerColumn0.Width = new Unit("5%");
				((ICollection<MVCViewGridHeaderColumn>)this._grdGridEvaluationItems.HeaderColumns).Add(headerColumn0);
				var headerColumn1 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.EvaluationConfigEdit.tdColumnNameP2Gen@");
				headerColumn1.Id = "grdGridEvaluationItems_thColumnName";
				headerColumn1.Text = new StringValueWrapper("Name");
				headerColumn1.DisplayOrderBy = false;
				headerColumn1.Width = new Unit("40%");
				((ICollection<MVCViewGridHeaderColumn>)this._grdGridEvaluationItems.HeaderColumns).Add(headerColumn1);
				var headerColumn2 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.EvaluationConfigEdit.tdColumnLotP2Gen@");
				headerColumn2.Id = "grdGridEvaluationItems_thColumnLot";
				headerColumn2.Text = new StringValueWrapper("Lot");
				headerColumn2.DisplayOrderBy = false;
				((ICollection<MVCViewGridHeaderColumn>)this._grdGridEvaluationItems.HeaderColumns).Add(headerColumn2);
				// The edit column has an empty header text and no sentence code.
				var headerColumn3 = new MVCViewGridHeaderColumn((string)null);
				headerColumn3.Id = "grdGridEvaluationItems_thEditItem";
				headerColumn3.Text = new StringValueWrapper(String.Empty);
				headerColumn3.DisplayOrderBy = false;
				headerColumn3.Width = new Unit("10%");
				((ICollection<MVCViewGridHeaderColumn>)this._grdGridEvaluationItems.HeaderColumns).Add(headerColumn3);
				// Called with a row index and an item, it builds one grid row with four columns in
				// the same order as the header columns. Each column's content comes from a
				// per-column initializer that receives the column, the item and the row index.
				MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode> rowCreatorGridEvaluationItems = new MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode>((rowIdxGridEvaluationItems, item) =>
				{
					MVCViewGridRow dataRowGridEvaluationItems = new MVCViewGridRow(this._grdGridEvaluationItems, rowIdxGridEvaluationItems, (string)null);
					dataRowGridEvaluationItems.Controller = this;
					// Visibility is copied from the grid when the row is created, so changing the
					// grid's IsVisible later does not reach rows that already exist.
					dataRowGridEvaluationItems.IsVisible = this._grdGridEvaluationItems.IsVisible;
					var dataColumnGridEvaluationItems0 = new MVCViewGridColumn(dataRowGridEvaluationItems, (string)null);
					dataColumnGridEvaluationItems0.Id = "grdGridEvaluationItemstd_thColumnCheck";
					dataColumnGridEvaluationItems0.HeaderId = "grdGridEvaluationItems_thColumnCheck";
					dataColumnGridEvaluationItems0.Width = new Unit("5%");
					((ICollection<MVCViewGridColumn>)dataRowGridEvaluationItems.Columns).Add(dataColumnGridEvaluationItems0);
					// The check column holds a radio button built for this item and row index.
					MVCViewRadioButton elementGridEvaluationItemsDataColumn0 = this.InitializeCheckToSelectElement(dataColumnGridEvaluationItems0, item, rowIdxGridEvaluationItems);
					((ICollection<MVCViewElement>)dataColumnGridEvaluationItems0.Elements).Add((MVCViewElement)elementGridEvaluationItemsDataColumn0);
					var dataColumnGridEvaluationItems1 = new MVCViewGridColumn(dataRowGridEvaluationItems, (string)null);
					dataColumnGridEvaluationItems1.Id = "grdGridEvaluationItemstd_thColumnName";
					dataColumnGridEvaluationItems1.HeaderId = "grdGridEvaluationItems_thColumnName";
					dataColumnGridEvaluationItems1.Width = new Unit("40%");
					((ICollection<MVCViewGridColumn>)dataRowGridEvaluationItems.Columns).Add(dataColumnGridEvaluationItems1);
					// The name column holds a span built from the item.
					MVCViewSpan elementGridEvaluationItemsDataColumn1 = this.InitializeColumnNameP2GenNameElement(dataColumnGridEvaluationItems1, item, rowIdxGridEvaluationItems);
					((ICollection<MVCViewElement>)dataColumnGridEvaluationItems1.Elements).Add((MVCViewElement)elementGridEvaluationItemsDataColumn1);
					var dataColumnGridEvaluationItems2 = new MVCViewGridColumn(dataRowGridEvaluationItems, (string)null);
					dataColumnGridEvaluationItems2.Id = "grdGridEvaluationItemstd_thColumnLot";
					dataColumnGridEvaluationItems2.HeaderId = "grdGridEvaluationItems_thColumnLot";
					((ICollection<MVCViewGridColumn>)dataRowGridEvaluationItems.Columns).Add(dataColumnGridEvaluationItems2);
					// The lot column holds a span and, matching its header, has no width set.
					MVCViewSpan elementGridEvaluationItemsDataColumn2 = this.InitializeColumnLotNameElement(dataColumnGridEvaluationItems2, item, rowIdxGridEvaluationItems);
					((ICollection<MVCViewElement>)dataColumnGridEvaluationItems2.Elements).Add((MVCViewElement)elementGridEvaluationItemsDataColumn2);
					var dataColumnGridEvaluationItems3 = new MVCViewGridColumn(dataRowGridEvaluationItems, (string)null);
					dataColumnGridEvaluationItems3.Id = "grdGridEvaluationItemstd_thEditItem";
					dataColumnGridEvaluationItems3.HeaderId = "grdGridEvaluationItems_thEditItem";
					dataColumnGridEvaluationItems3.Width = new Unit("10%");
					((ICollection<MVCViewGridColumn>)dataRowGridEvaluationItems.Columns).Add(dataColumnGridEvaluationItems3);
					// The edit column holds a link built for this item.
					MVCViewLink elementGridEvaluationItemsDataColumn3 = this.InitializeEditItem1P3GenElement(dataColumnGridEvaluationItems3, item, rowIdxGridEvaluationItems);
					((ICollection<MVCViewElement>)dataColumnGridEvaluationItems3.Elements).Add((MVCViewElement)elementGridEvaluationItemsDataColumn3);
					// The delegate returns the finished row; the rows creator assigned next
					// decides when it is invoked for each item.
					return dataRowGridEvaluationItems;
				});
				((MVCViewGrid)this._grdGridEvaluationItems).RowCreator = (IMVCViewGridRowsCreator)new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModel>(
					this.Model.EvaluationItems,
					rowCreatorGridEvaluationItems
				);
				// Only a non-null, enabled EvaluationItems node gets a node identifier. The
				// ReferenceEquals test comes first so IsEnabled is never read on null; when the
				// node is null or disabled, NodeId is left as it was.
				if (!object.ReferenceEquals((object)this.Model.EvaluationItems, (object)null) && this.Model.EvaluationItems.IsEnabled)
				{
					// The identifier wraps the model node and is named after the grid Id
					// "grdGridEvaluationItems", linking the node to this grid.
					var nidGridEvaluationItems0 = new MVCViewElementNodeIdentifier((INode)this.Model.EvaluationItems);
					nidGridEvaluationItems0.Name = "grdGridEvaluationItems";
					this.Model.EvaluationItems.NodeId = nidGridEvaluationItems0;
				}


				// The grid is registered under "GridEvaluationItems" only after its headers, row
				// creator and node identifier are in place.
				this.AddViewElementInstance("GridEvaluationItems", (IMVCViewElement)this._grdGridEvaluationItems);
			}
		}
	}
}
