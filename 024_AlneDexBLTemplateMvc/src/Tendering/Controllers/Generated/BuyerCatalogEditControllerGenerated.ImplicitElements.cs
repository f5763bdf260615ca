/*
 * Builds, on demand, the view-element tree for the qualified-suppliers grid on the buyer catalog
 * edit page and the nested table shown in each of its rows.
 * InitializeQualifiedSuppliersGridElement creates the grid once, binds it to the current catalog's
 * supplier collection, defines its two header columns and hands CreateQualifiedSuppliersGridRow to
 * a rows creator as the per-item row factory. For each supplier row, a chain of Initialize methods
 * builds a two-row table: the first cell hosts a content zone that runs a business-card action for
 * the supplier's company code, and the second hosts the grid returned by
 * InitializeSupplierLotsGridElement. Every element gets this controller, its parent element and an
 * Id that embeds the grid row index, which keeps Ids unique across rows.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Forms;
using Fenlalio.CommonLibrary.Collections;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Resources;
using AlneDex.BLTemplate.Mvc.Tendering.Views;
using Fenlalio.CommonLibrary.MvcLib.Js;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerCatalogEditControllerGenerated : BusinessLineControllerBase<BuyerCatalogEditModel>
    {
        #region Implicit Elements

        /// <summary>
        /// Lazy and idempotent: the body runs only while _grdQualifiedSuppliersGrid is null, so
        /// later calls keep the first grid and any state set on it. To rebuild it, the field must
        /// be reset to null first. _tblQualifiedSuppliersMainTableTrRow2TdCell1 is read once here
        /// as the parent, so that cell should already be initialized when this runs, or the grid
        /// keeps a null parent.
        /// </summary>
        public virtual void InitializeQualifiedSuppliersGridElement()
        {
            if ((this._grdQualifiedSuppliersGrid == null))
            {
                // One empty wrapper instance is shared as both HelpText and Title below, so the
                // grid shows neither.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _tbStringValueWrapper1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                BuyerCatalogEditControllerGenerated _tbController1 = this;
                // The constructor receives the long qualified name, while Id is set to the short
                // name. The ValueNode lambda set next reads base.Model.CurrentCatalog whenever it
                // is invoked, not at this point.
                this._grdQualifiedSuppliersGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.BuyerCatalogEdit.grdQualifiedSuppliersGrid");
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._grdQualifiedSuppliersGrid).Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._grdQualifiedSuppliersGrid).Id = "grdQualifiedSuppliersGrid";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._grdQualifiedSuppliersGrid).ValueNode = new Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerCatalogModelGenerated)(base.Model.CurrentCatalog.Value)).CatalogSupplierData);
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._grdQualifiedSuppliersGrid).CssClass = "VortalGrid";
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._grdQualifiedSuppliersGrid).ParentElement = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._tblQualifiedSuppliersMainTableTrRow2TdCell1));
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._grdQualifiedSuppliersGrid).HelpText = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(_tbStringValueWrapper1));
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)this._grdQualifiedSuppliersGrid).Title = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(_tbStringValueWrapper1));
                // The table carries the same CSS class as the element wrapper.
                this._grdQualifiedSuppliersGrid.TableCssClass = "VortalGrid";
                // Selection is on and allows several rows at once. The first header column below
                // is a narrow, untitled column that goes with this setting.
                this._grdQualifiedSuppliersGrid.IsSelectable = true;
                this._grdQualifiedSuppliersGrid.IsMultiSelection = true;
                // Untitled header column at 5% width. Adding it first makes it the leftmost
                // column.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _grdQualifiedSuppliersGrid_thCheck = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("checkHeaderColumn");
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_grdQualifiedSuppliersGrid_thCheck).Id = "grdQualifiedSuppliersGrid_thCheck";
                // The header text is an empty string.
                _grdQualifiedSuppliersGrid_thCheck.Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty)));
                // Both header columns turn off the order-by display, so neither header offers
                // sorting.
                _grdQualifiedSuppliersGrid_thCheck.DisplayOrderBy = false;
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_grdQualifiedSuppliersGrid_thCheck).Width = new System.Web.UI.WebControls.Unit("5%");
                // HeaderColumns keeps insertion order: this column comes first and the
                // identification column second.
                this._grdQualifiedSuppliersGrid.HeaderColumns.Add(_grdQualifiedSuppliersGrid_thCheck);
                // The identification column has no width set, unlike the check column.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn _grdQualifiedSuppliersGrid_thQualifiedSupColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerCatalogEdit.tdQualifiedSupColumnP2Gen@");
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)_grdQualifiedSuppliersGrid_thQualifiedSupColumn).Id = "grdQualifiedSuppliersGrid_thQualifiedSupColumn";
                // The header text is a fixed English literal wrapped in a StringValueWrapper.
                _grdQualifiedSuppliersGrid_thQualifiedSupColumn.Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Company Identification")));
                // Sorting is disabled here as well.
                _grdQualifiedSuppliersGrid_thQualifiedSupColumn.DisplayOrderBy = false;
                // Second and last header column. The per-row content for this column comes from
                // InitializeQualifiedSupDataTableElement.
                this._grdQualifiedSuppliersGrid.HeaderColumns.Add(_grdQualifiedSuppliersGrid_thQualifiedSupColumn);
                // Wraps CreateQualifiedSuppliersGridRow as a typed delegate. The rows creator
                // calls it for each CatalogSupplierDataModelValueNode in the collection.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<CatalogSupplierDataModelValueNode> _tmpRowCreatorQualifiedSuppliersGrid = null;
                // Method-group conversion, so each row is built by this controller's (possibly
                // overridden) CreateQualifiedSuppliersGridRow.
                _tmpRowCreatorQualifiedSuppliersGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<CatalogSupplierDataModelValueNode>(this.CreateQualifiedSuppliersGridRow);
                // Unlike ValueNode, the collection is read here, at initialization time, and
                // passed directly to the rows creator. Base.Model.CurrentCatalog.Value must
                // therefore be readable and castable to BuyerCatalogModelGenerated at this point.
                this._grdQualifiedSuppliersGrid.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<CatalogSupplierDataModelValueNode, CatalogSupplierDataModel>(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerCatalogModelGenerated)(base.Model.CurrentCatalog.Value)).CatalogSupplierData, _tmpRowCreatorQualifiedSuppliersGrid);
                // A node identifier is attached only if the catalog has a value, its
                // CatalogSupplierData is not null and that node is enabled. The && short-circuit
                // keeps IsEnabled from being read on a null collection. If any check fails, the
                // collection's NodeId is left as it was.
                if ((base.Model.CurrentCatalog.HasValue && (!object.ReferenceEquals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerCatalogModelGenerated)(base.Model.CurrentCatalog.Value)).CatalogSupplierData, null) && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerCatalogModelGenerated)(base.Model.CurrentCatalog.Value)).CatalogSupplierData.IsEnabled)))
                {
                    // The identifier wraps the supplier collection node itself.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _grdQualifiedSuppliersGridNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerCatalogModelGenerated)(base.Model.CurrentCatalog.Value)).CatalogSupplierData);
                    // The name matches the grid's Id, "grdQualifiedSuppliersGrid", which ties the
                    // model node to this element.
                    _grdQualifiedSuppliersGridNodeIdentifier.Name = "grdQualifiedSuppliersGrid";
                    ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerCatalogModelGenerated)(base.Model.CurrentCatalog.Value)).CatalogSupplierData.NodeId = _grdQualifiedSuppliersGridNodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Builds the nested table for one supplier row of the grid. It sets ParentElement to the
        /// column element it receives but does not add itself to that element's children, so
        /// attaching the result is left to the caller. rowIdxQualifiedSuppliersGrid keeps Ids
        /// unique: row 3 yields "tblQualifiedSupDataTable_3".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeQualifiedSupDataTableElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement qualifiedSupColumnColumn, AlneDex.Mvc.Marketplace.Tendering.Models.CatalogSupplierDataModelValueNode item, int rowIdxQualifiedSuppliersGrid)
        {
            // Row-level elements are constructed with a null name; only the Id built from the row
            // index identifies them.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable qualifiedSupDataTableTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable((string)null);
            qualifiedSupDataTableTable.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
            // Every descendant Id extends this prefix, for example
            // "tblQualifiedSupDataTable_3_trRow1".
            qualifiedSupDataTableTable.Id = string.Format("tblQualifiedSupDataTable_{0}", rowIdxQualifiedSuppliersGrid);
            qualifiedSupDataTableTable.CssClass = "VortalGrid NoBorders";
            qualifiedSupDataTableTable.ParentElement = qualifiedSupColumnColumn;
            // The child collection is created before the Adds below, which need it to be non-null.
            qualifiedSupDataTableTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // Rows are built and added in order: the business-card row first, then the lots row.
            // Each row receives this table as its parent, plus the same item and index.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow qualifiedSupDataTableTableTrRow1 = this.InitializeQualifiedSupDataTableRow1Element(qualifiedSupDataTableTable, item, rowIdxQualifiedSuppliersGrid);
            qualifiedSupDataTableTable.ChildElements.Add(qualifiedSupDataTableTableTrRow1);
            // The second row carries the supplier lots grid for the same item.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow qualifiedSupDataTableTableTrRow2 = this.InitializeQualifiedSupDataTableRow2Element(qualifiedSupDataTableTable, item, rowIdxQualifiedSuppliersGrid);
            qualifiedSupDataTableTable.ChildElements.Add(qualifiedSupDataTableTableTrRow2);
            // Returns a table with exactly two rows.
            return qualifiedSupDataTableTable;
        }

        /// <summary>
        /// First inner row. Its Cells collection is created before the single cell is added. Its
        /// parent is the table passed in, and item and index pass straight through to the cell.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeQualifiedSupDataTableRow1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.CatalogSupplierDataModelValueNode item, int rowIdxQualifiedSuppliersGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow qualifiedSupDataTableTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null);
            // For row index 0, the Id is "tblQualifiedSupDataTable_0_trRow1".
            qualifiedSupDataTableTableTrRow1.Id = string.Format("tblQualifiedSupDataTable_{0}_trRow1", rowIdxQualifiedSuppliersGrid);
            qualifiedSupDataTableTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            qualifiedSupDataTableTableTrRow1.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
            qualifiedSupDataTableTableTrRow1.ParentElement = parent;
            // The cell receives this row as its parent, and the row then adds it as its only cell.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell qualifiedSupDataTableTableTrRow1Cell1 = InitializeQualifiedSupDataTableRow1Cell1Element(qualifiedSupDataTableTableTrRow1, item, rowIdxQualifiedSuppliersGrid);
            qualifiedSupDataTableTableTrRow1.Cells.Add(qualifiedSupDataTableTableTrRow1Cell1);
            return qualifiedSupDataTableTableTrRow1;
        }

        /// <summary>
        /// Only cell of the first inner row. Its single child is the business-card content zone.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeQualifiedSupDataTableRow1Cell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.CatalogSupplierDataModelValueNode item, int rowIdxQualifiedSuppliersGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell qualifiedSupDataTableTableTrRow1Cell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null);
            qualifiedSupDataTableTableTrRow1Cell1.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
            // Adds "_tdCell1" to the row Id, giving "tblQualifiedSupDataTable_0_trRow1_tdCell1"
            // for index 0.
            qualifiedSupDataTableTableTrRow1Cell1.Id = string.Format("tblQualifiedSupDataTable_{0}_trRow1_tdCell1", rowIdxQualifiedSuppliersGrid);
            qualifiedSupDataTableTableTrRow1Cell1.ParentElement = parent;
            // Created before the Add below, which needs it.
            qualifiedSupDataTableTableTrRow1Cell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The zone is built with this cell as its parent and becomes the cell's only child.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone businessCard = InitializeQualifiedSupDataTableRow1Cell1BusinessCardElement(qualifiedSupDataTableTableTrRow1Cell1, item, rowIdxQualifiedSuppliersGrid);
            qualifiedSupDataTableTableTrRow1Cell1.ChildElements.Add(businessCard);
            return qualifiedSupDataTableTableTrRow1Cell1;
        }

        /// <summary>
        /// Creates a content zone that, in ExecuteAction mode, runs the BusinessCard action of
        /// "CommonLibrary.Businesscards.CompanyBusinessCard" with arguments taken from this
        /// supplier row and the current user.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone InitializeQualifiedSupDataTableRow1Cell1BusinessCardElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.CatalogSupplierDataModelValueNode item, int rowIdxQualifiedSuppliersGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone businessCard = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone((string)null);
            businessCard.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
            // The Id carries the row index, so each grid row gets its own business-card zone.
            businessCard.Id = string.Format("tblQualifiedSupDataTable_{0}_trRow1_tdCell1_ctzBusinessCard", rowIdxQualifiedSuppliersGrid);
            businessCard.ParentElement = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(parent));
            // Execute-action mode goes with MVCInstance and ActionName, which name what to run.
            businessCard.Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ContentZoneModeEnum.ExecuteAction;
            businessCard.MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard";
            businessCard.ActionName = "BusinessCard";
            // Three named arguments: "code" comes from the row item's CompanyCode. Language and
            // culture are read from UserContext.CurrentUserContext while the row is being built
            // and are wrapped as string values.
            businessCard.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection((IEnumerable<MVCViewArgument>)(new MVCViewArgument[] {
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
            // item.Value is cast to CatalogSupplierDataModelGenerated to reach CompanyCode, so
            // each row's node value must be of that type.
            Name = "code",
            Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.CatalogSupplierDataModelGenerated)(item.Value)).CompanyCode
            },
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
            Name = "currentLanguage",
            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage)
            },
            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
            Name = "currentCulture",
            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode)
            }}));

            // Called after Mode, instance, action and arguments are set. The zone is passed to the
            // controller's GetServiceActionConfiguration along with the single key
            // "CompanyBusinessCard.BusinessCard".
            this.GetServiceActionConfiguration(new string[] {
            "CompanyBusinessCard.BusinessCard"
            }, businessCard);
            // The zone is returned, and the calling cell adds it to its children.
            return businessCard;
        }

        /// <summary>
        /// Second inner row. It follows the same steps as the first row: Id with the row index, a
        /// new Cells collection, controller, parent, then a single cell.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeQualifiedSupDataTableRow2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.CatalogSupplierDataModelValueNode item, int rowIdxQualifiedSuppliersGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow qualifiedSupDataTableTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null);
            // For index 0, the Id is "tblQualifiedSupDataTable_0_trRow2".
            qualifiedSupDataTableTableTrRow2.Id = string.Format("tblQualifiedSupDataTable_{0}_trRow2", rowIdxQualifiedSuppliersGrid);
            qualifiedSupDataTableTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            qualifiedSupDataTableTableTrRow2.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
            qualifiedSupDataTableTableTrRow2.ParentElement = parent;
            // The cell is built with this row as its parent and added as the row's only cell.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell qualifiedSupDataTableTableTrRow2Cell1 = InitializeQualifiedSupDataTableRow2Cell1Element(qualifiedSupDataTableTableTrRow2, item, rowIdxQualifiedSuppliersGrid);
            qualifiedSupDataTableTableTrRow2.Cells.Add(qualifiedSupDataTableTableTrRow2Cell1);
            return qualifiedSupDataTableTableTrRow2;
        }

        /// <summary>
        /// Cell that hosts the supplier lots grid. The item and row index are passed on so that
        /// grid is built for this supplier and its Ids stay per-row.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeQualifiedSupDataTableRow2Cell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.CatalogSupplierDataModelValueNode item, int rowIdxQualifiedSuppliersGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell qualifiedSupDataTableTableTrRow2Cell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null);
            // The Id follows the same pattern as in the first row, with "_trRow2_tdCell1" for the
            // second row.
            qualifiedSupDataTableTableTrRow2Cell1.Id = string.Format("tblQualifiedSupDataTable_{0}_trRow2_tdCell1", rowIdxQualifiedSuppliersGrid);
            // Must exist before the lots grid is added below.
            qualifiedSupDataTableTableTrRow2Cell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            qualifiedSupDataTableTableTrRow2Cell1.Controller = ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this));
            qualifiedSupDataTableTableTrRow2Cell1.ParentElement = parent;
            // InitializeSupplierLotsGridElement receives this cell as its parent. Its result
            // becomes the cell's only child.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid supplierLotsGrid = InitializeSupplierLotsGridElement(qualifiedSupDataTableTableTrRow2Cell1, item, rowIdxQualifiedSuppliersGrid);
            qualifiedSupDataTableTableTrRow2Cell1.ChildElements.Add(supplierLotsGrid);
            return qualifiedSupDataTableTableTrRow2Cell1;
        }
        #endregion
    }
}
