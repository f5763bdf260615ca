/*
 * Builds a four-column grid element listing the lots of one catalog supplier item, with columns
 * for lot name, type, main category and state. InitializeSupplierLotsGridElement creates the grid
 * and its header columns. It then defines a row-creator lambda that builds one row per lot and
 * fills each cell by calling a per-column span method. The lambda is attached to the supplier's
 * LotsDataSource through a collection rows creator. The outer row index
 * rowIdxQualifiedSuppliersGrid is threaded through every method so that each supplier's nested
 * grid, header, cell and span gets distinct ids.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerCatalogEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogEditModel>
    {
        /// <summary>
        /// Returns the configured grid without rendering it; rows are only produced later, when the
        /// rows creator set below invokes the row lambda for each lot node. Every id is derived
        /// from rowIdxQualifiedSuppliersGrid: for index 3 the grid is "grdSupplierLotsGrid_3" and
        /// its name header is "grdSupplierLotsGrid_3_thLotNameColumn".
        /// </summary>
        public virtual MVCViewGrid InitializeSupplierLotsGridElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.CatalogSupplierDataModelValueNode item, int rowIdxQualifiedSuppliersGrid)
        {
            // One empty wrapper instance is shared as both HelpText and Title, so the grid gets no
            // help or title text.
            StringValueWrapper helpAndTitleText_9gf = new StringValueWrapper("");
            MVCViewGrid grdSupplierLotsGrid_2B4 = new MVCViewGrid("BusinessLine.Tendering.BuyerCatalogEdit.grdSupplierLotsGrid@")
            {
                Controller = this,
                Id = string.Format("grdSupplierLotsGrid_{0}", rowIdxQualifiedSuppliersGrid),
                ValueNode = () => { return (item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.CatalogSupplierDataModelGenerated).LotsDataSource; },
                CssClass = "FenlalioGrid",
                ParentElement = parent,
                HelpText = helpAndTitleText_9gf,
                Title = helpAndTitleText_9gf,
                TableCssClass = "FenlalioGrid",
                IsSelectable = false
            };
            // Header ids here must match the HeaderId strings built for each cell inside the row
            // lambda, which link a cell back to its header. The widths of the four headers add up
            // to 100% (50, 20, 20, 10).
            MVCViewGridHeaderColumn thLotNameColumn1P2Gen_n18 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerCatalogEdit.tdLotNameColumn1P2Gen@@")
            {
                Id = string.Format("grdSupplierLotsGrid_{0}", rowIdxQualifiedSuppliersGrid) + "_thLotNameColumn",
                Text = new StringValueWrapper("Name"),
                DisplayOrderBy = false,
                Width = new System.Web.UI.WebControls.Unit("50%")
            };
            // Headers are added in display order (name, type, category, state), and the row lambda
            // adds cells in the same order.
            grdSupplierLotsGrid_2B4.HeaderColumns.Add(thLotNameColumn1P2Gen_n18);
            MVCViewGridHeaderColumn thLotTypeColumn1P2Gen_a1j = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerCatalogEdit.tdLotTypeColumn1P2Gen@@")
            {
                Id = string.Format("grdSupplierLotsGrid_{0}", rowIdxQualifiedSuppliersGrid) + "_thLotTypeColumn",
                Text = new StringValueWrapper("Type"),
                DisplayOrderBy = false,
                Width = new System.Web.UI.WebControls.Unit("20%")
            };
            grdSupplierLotsGrid_2B4.HeaderColumns.Add(thLotTypeColumn1P2Gen_a1j);
            MVCViewGridHeaderColumn thLotCategoryColumn1P2Gen_ahf = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerCatalogEdit.tdLotCategoryColumn1P2Gen@@")
            {
                Id = string.Format("grdSupplierLotsGrid_{0}", rowIdxQualifiedSuppliersGrid) + "_thLotCategoryColumn",
                Text = new StringValueWrapper("Main Category"),
                DisplayOrderBy = false,
                Width = new System.Web.UI.WebControls.Unit("20%")
            };
            grdSupplierLotsGrid_2B4.HeaderColumns.Add(thLotCategoryColumn1P2Gen_ahf);
            MVCViewGridHeaderColumn thLotStateColumnP2Gen_6cp = new MVCViewGridHeaderColumn("BusinessLine.Tendering.BuyerCatalogEdit.tdLotStateColumnP2Gen@@")
            {
                Id = string.Format("grdSupplierLotsGrid_{0}", rowIdxQualifiedSuppliersGrid) + "_thLotStateColumn",
                Text = new StringValueWrapper("State"),
                DisplayOrderBy = false,
                Width = new System.Web.UI.WebControls.Unit("10%")
            };
            grdSupplierLotsGrid_2B4.HeaderColumns.Add(thLotStateColumnP2Gen_6cp);
            // The lambda receives the lot's row index and value node, and it captures item and
            // rowIdxQualifiedSuppliersGrid from the enclosing call. Each invocation returns a new
            // row holding four cells.
            MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode> rowCreatorSupplierLotsGrid_lik = new MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>((int rowIdxSupplierLotsGrid, AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode supplierLotsGridItem) =>
            {
                // The row copies the grid's IsVisible value at the moment the row is created, so a
                // later change to the grid's visibility does not reach rows that already exist.
                MVCViewGridRow rowSupplierLotsGrid_22h = new MVCViewGridRow(grdSupplierLotsGrid_2B4, rowIdxSupplierLotsGrid, null)
                {
                    Controller = this,
                    IsVisible = grdSupplierLotsGrid_2B4.IsVisible
                };

                // The cell id includes the outer index but not rowIdxSupplierLotsGrid, so for
                // outer index 3 every row's name cell gets
                // "grdSupplierLotsGrid_3td_thLotNameColumn". The span inside the cell carries both
                // indexes.
                MVCViewGridColumn tdLotNameColumn1P2Gen_6hl = new MVCViewGridColumn(rowSupplierLotsGrid_22h, null) { Id = string.Format("grdSupplierLotsGrid_{0}", rowIdxQualifiedSuppliersGrid) + "td_thLotNameColumn", HeaderId = string.Format("grdSupplierLotsGrid_{0}", rowIdxQualifiedSuppliersGrid) + "_thLotNameColumn", Width = new System.Web.UI.WebControls.Unit("50%") };
                rowSupplierLotsGrid_22h.Columns.Add(tdLotNameColumn1P2Gen_6hl);
                // The span is created with the cell as its parent and then also added to the
                // cell's Elements, which links the two in both directions.
                MVCViewSpan columnElementTdLotNameColumn1P2Gen_qv9 = InitializeLotNameColumn1P2GenLotNameSpanElement(tdLotNameColumn1P2Gen_6hl, supplierLotsGridItem, rowIdxSupplierLotsGrid, item, rowIdxQualifiedSuppliersGrid);
                tdLotNameColumn1P2Gen_6hl.Elements.Add(columnElementTdLotNameColumn1P2Gen_qv9);

                MVCViewGridColumn tdLotTypeColumn1P2Gen_18mn = new MVCViewGridColumn(rowSupplierLotsGrid_22h, null) { Id = string.Format("grdSupplierLotsGrid_{0}", rowIdxQualifiedSuppliersGrid) + "td_thLotTypeColumn", HeaderId = string.Format("grdSupplierLotsGrid_{0}", rowIdxQualifiedSuppliersGrid) + "_thLotTypeColumn", Width = new System.Web.UI.WebControls.Unit("20%") };
                rowSupplierLotsGrid_22h.Columns.Add(tdLotTypeColumn1P2Gen_18mn);
                MVCViewSpan columnElementTdLotTypeColumn1P2Gen_m1g = InitializeLotTypeColumn1P2GenLotTypeSpanElement(tdLotTypeColumn1P2Gen_18mn, supplierLotsGridItem, rowIdxSupplierLotsGrid, item, rowIdxQualifiedSuppliersGrid);
                tdLotTypeColumn1P2Gen_18mn.Elements.Add(columnElementTdLotTypeColumn1P2Gen_m1g);

                MVCViewGridColumn tdLotCategoryColumn1P2Gen_1mt6 = new MVCViewGridColumn(rowSupplierLotsGrid_22h, null) { Id = string.Format("grdSupplierLotsGrid_{0}", rowIdxQualifiedSuppliersGrid) + "td_thLotCategoryColumn", HeaderId = string.Format("grdSupplierLotsGrid_{0}", rowIdxQualifiedSuppliersGrid) + "_thLotCategoryColumn", Width = new System.Web.UI.WebControls.Unit("20%") };
                rowSupplierLotsGrid_22h.Columns.Add(tdLotCategoryColumn1P2Gen_1mt6);
                MVCViewSpan columnElementTdLotCategoryColumn1P2Gen_17uv = InitializeLotCategoryColumn1P2GenLotCategorySpanElement(tdLotCategoryColumn1P2Gen_1mt6, supplierLotsGridItem, rowIdxSupplierLotsGrid, item, rowIdxQualifiedSuppliersGrid);
                tdLotCategoryColumn1P2Gen_1mt6.Elements.Add(columnElementTdLotCategoryColumn1P2Gen_17uv);

                MVCViewGridColumn tdLotStateColumnP2Gen_f4c = new MVCViewGridColumn(rowSupplierLotsGrid_22h, null) { Id = string.Format("grdSupplierLotsGrid_{0}", rowIdxQualifiedSuppliersGrid) + "td_thLotStateColumn", HeaderId = string.Format("grdSupplierLotsGrid_{0}", rowIdxQualifiedSuppliersGrid) + "_thLotStateColumn", Width = new System.Web.UI.WebControls.Unit("10%") };
                rowSupplierLotsGrid_22h.Columns.Add(tdLotStateColumnP2Gen_f4c);
                MVCViewSpan columnElementTdLotStateColumnP2Gen_112g = InitializeLotStateColumnP2GenLotStateSpanElement(tdLotStateColumnP2Gen_f4c, supplierLotsGridItem, rowIdxSupplierLotsGrid, item, rowIdxQualifiedSuppliersGrid);
                tdLotStateColumnP2Gen_f4c.Elements.Add(columnElementTdLotStateColumnP2Gen_112g);
                return rowSupplierLotsGrid_22h;
            });
            // Pairs the supplier's lot collection with the row lambda, so one row is created per
            // LotModel node in LotsDataSource.
            grdSupplierLotsGrid_2B4.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.LotModel>((item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.CatalogSupplierDataModelGenerated).LotsDataSource, rowCreatorSupplierLotsGrid_lik);
            // A node id is assigned only when item has a value and its LotsDataSource exists and
            // is enabled; otherwise the data source keeps whatever NodeId it already had.
            if (item.HasValue && (item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.CatalogSupplierDataModelGenerated).LotsDataSource != null && (item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.CatalogSupplierDataModelGenerated).LotsDataSource.IsEnabled)
            {
                // The identifier is named with the grid's id, which ties the data-source node to
                // this grid element under the same "grdSupplierLotsGrid_{n}" name.
                MVCViewElementNodeIdentifier valueNodeAdapterIdentifier_1fj = new MVCViewElementNodeIdentifier((item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.CatalogSupplierDataModelGenerated).LotsDataSource);
                valueNodeAdapterIdentifier_1fj.Name = string.Format("grdSupplierLotsGrid_{0}", rowIdxQualifiedSuppliersGrid);
                (item.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.CatalogSupplierDataModelGenerated).LotsDataSource.NodeId = valueNodeAdapterIdentifier_1fj;
            }
            return grdSupplierLotsGrid_2B4;
        }
        /// <summary>
        /// Builds the name cell's span. Its id combines both indexes, for example outer 3 and lot 5
        /// give "tdLotNameColumn1P2Gen_3_spnLotNameSpan_5". The item parameter is accepted but not
        /// read here.
        /// </summary>
        public virtual MVCViewSpan InitializeLotNameColumn1P2GenLotNameSpanElement(MVCViewElement lotNameColumnColumn, AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode supplierLotsGridItem, int rowIdxSupplierLotsGrid, AlneDex.Mvc.Marketplace.Tendering.Models.CatalogSupplierDataModelValueNode item, int rowIdxQualifiedSuppliersGrid)
        {
            // Text is the lot's Name value node itself when both the lot and its Name have values;
            // otherwise it is null and the type check below fails.
            MVCViewSpan spnLotNameSpan_otc = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tdLotNameColumn1P2Gen_{0}_spnLotNameSpan_{1}", rowIdxQualifiedSuppliersGrid, rowIdxSupplierLotsGrid),
                ParentElement = lotNameColumnColumn,
                Text = supplierLotsGridItem.HasValue && (supplierLotsGridItem.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.LotModelGenerated).Name.HasValue ? (supplierLotsGridItem.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.LotModelGenerated).Name : null
            };
            // Only a StringFormatValueWrapper text has format parameters. Each parameter is copied
            // into a KeyValueStruct with an empty key, and a parameter without a value becomes an
            // empty string. For parameters "A" and one without a value, the attribute holds two
            // entries with values "A" and "".
            if (spnLotNameSpan_otc.Text is StringFormatValueWrapper)
            {
                var spnLotNameSpanParameters_c7d = new System.Collections.Generic.List<object>();
                var spnLotNameSpanSentenceValueWrapper_1v6 = spnLotNameSpan_otc.Text as StringFormatValueWrapper;
                foreach (var spnLotNameSpanparam_u1n in spnLotNameSpanSentenceValueWrapper_1v6.Values)
                {
                    spnLotNameSpanParameters_c7d.Add(new Fenlalio.CommonLibrary.Collections.KeyValueStruct<string, string>(string.Empty, spnLotNameSpanparam_u1n.HasValue ? spnLotNameSpanparam_u1n.Value : string.Empty));
                }
                // The parameter list is stored as serialized JSON in the span's
                // data-sentencevalues HTML attribute.
                spnLotNameSpan_otc.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnLotNameSpanParameters_c7d);
            }
            return spnLotNameSpan_otc;
        }
        /// <summary>
        /// Builds the type cell's span, using the same id scheme and parameter handling as the name
        /// span but keyed on the lot's ContentType.
        /// </summary>
        public virtual MVCViewSpan InitializeLotTypeColumn1P2GenLotTypeSpanElement(MVCViewElement lotTypeColumnColumn, AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode supplierLotsGridItem, int rowIdxSupplierLotsGrid, AlneDex.Mvc.Marketplace.Tendering.Models.CatalogSupplierDataModelValueNode item, int rowIdxQualifiedSuppliersGrid)
        {
            // Registers the "Marketplace.Tendering.LotContentType" screen code on the controller's
            // IncludedScreenCodes. AddIfNew keeps it from being added again when this runs for
            // many rows.
            IncludedScreenCodes.AddIfNew(@"Marketplace.Tendering.LotContentType");
            // The span's constructor key is the screen code followed by the ContentType value's
            // string form. It reads ContentType.Value before the HasValue check that guards Text
            // on the following lines.
            MVCViewSpan spnLotTypeSpan_327 = new MVCViewSpan("Marketplace.Tendering.LotContentType." + (supplierLotsGridItem.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.LotModelGenerated).ContentType.Value.ToString())
            {
                Controller = this,
                Id = string.Format("tdLotTypeColumn1P2Gen_{0}_spnLotTypeSpan_{1}", rowIdxQualifiedSuppliersGrid, rowIdxSupplierLotsGrid),
                ParentElement = lotTypeColumnColumn,
                Text = supplierLotsGridItem.HasValue && (supplierLotsGridItem.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.LotModelGenerated).ContentType.HasValue ? (supplierLotsGridItem.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.LotModelGenerated).ContentType : null
            };
            // As in the name span, the format parameters of a StringFormatValueWrapper text are
            // serialized into data-sentencevalues, with missing values written as empty strings.
            if (spnLotTypeSpan_327.Text is StringFormatValueWrapper)
            {
                var spnLotTypeSpanParameters_f13 = new System.Collections.Generic.List<object>();
                var spnLotTypeSpanSentenceValueWrapper_1mc = spnLotTypeSpan_327.Text as StringFormatValueWrapper;
                foreach (var spnLotTypeSpanparam_n2j in spnLotTypeSpanSentenceValueWrapper_1mc.Values)
                {
                    spnLotTypeSpanParameters_f13.Add(new Fenlalio.CommonLibrary.Collections.KeyValueStruct<string, string>(string.Empty, spnLotTypeSpanparam_n2j.HasValue ? spnLotTypeSpanparam_n2j.Value : string.Empty));
                }
                spnLotTypeSpan_327.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnLotTypeSpanParameters_f13);
            }
            return spnLotTypeSpan_327;
        }
        /// <summary>
        /// Builds the main-category cell's span, using the same id scheme and parameter handling as
        /// the name span but keyed on SelectedMainCategory.
        /// </summary>
        public virtual MVCViewSpan InitializeLotCategoryColumn1P2GenLotCategorySpanElement(MVCViewElement lotCategoryColumnColumn, AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode supplierLotsGridItem, int rowIdxSupplierLotsGrid, AlneDex.Mvc.Marketplace.Tendering.Models.CatalogSupplierDataModelValueNode item, int rowIdxQualifiedSuppliersGrid)
        {
            // Text is the SelectedMainCategory value node when both the lot and that node have
            // values, otherwise null.
            MVCViewSpan spnLotCategorySpan_1qt = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tdLotCategoryColumn1P2Gen_{0}_spnLotCategorySpan_{1}", rowIdxQualifiedSuppliersGrid, rowIdxSupplierLotsGrid),
                ParentElement = lotCategoryColumnColumn,
                Text = supplierLotsGridItem.HasValue && (supplierLotsGridItem.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.LotModelGenerated).SelectedMainCategory.HasValue ? (supplierLotsGridItem.Value as AlneDex.Mvc.Marketplace.Tendering.Models.Generated.LotModelGenerated).SelectedMainCategory : null
            };
            // Category format parameters go into data-sentencevalues in the same empty-key form as
            // the name and type spans.
            if (spnLotCategorySpan_1qt.Text is StringFormatValueWrapper)
            {
                var spnLotCategorySpanParameters_50t = new System.Collections.Generic.List<object>();
                var spnLotCategorySpanSentenceValueWrapper_ec2 = spnLotCategorySpan_1qt.Text as StringFormatValueWrapper;
                foreach (var spnLotCategorySpanparam_o6k in spnLotCategorySpanSentenceValueWrapper_ec2.Values)
                {
                    spnLotCategorySpanParameters_50t.Add(new Fenlalio.CommonLibrary.Collections.KeyValueStruct<string, string>(string.Empty, spnLotCategorySpanparam_o6k.HasValue ? spnLotCategorySpanparam_o6k.Value : string.Empty));
                }
                spnLotCategorySpan_1qt.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spnLotCategorySpanParameters_50t);
            }
            return spnLotCategorySpan_1qt;
        }
    }
}
