/*
 * Renders one supplier's column in an award comparison flat tree: a header cell with the
 * supplier's name and source identifier, and for each tree row a nested table whose content
 * depends on the row creator's type. Header rows get column titles and an optional select-all
 * checkbox, group rows get read-only total and total-tax boxes, and other non-section line rows
 * get a selection checkbox plus quantity, unit price, optional lead time and line total boxes.
 * Values are found by matching each line value's key against property names taken from a cached
 * business item configuration. Context ids built from the supplier's flat-tree code link every
 * line row to the supplier's total row as parent and to its partial total row as restricted
 * context, and the formula and view-model triggers on the boxes use these ids. The lead-time
 * decision is made once per instance from the controller and cached.
 */
using AlneDex.BusinessItemLibraryProperties;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award.RowCreators;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award.RowModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award.SupplierPricesCellCreators
{
    /// <summary>
    /// Marked serializable, so the runtime serializer handles all the properties below, including
    /// the private cached lead-time flag.
    /// </summary>
    [global::System.Serializable]
    public class AwardBoQSupplierPricesCellCreator : IMVCViewFlatTreeContextCellCreator
    {
        /// <summary>
        /// Start of the select-all checkbox id, followed by owner code and source identifier with
        /// dots turned into underscores; for example owner "A.B" and source "S.1" give
        /// "selectAll_A_B_S_1".
        /// </summary>
        public const string SELECT_ALL_ELEMENT_PREFIX = "selectAll_";
        /// <summary>
        /// Start of a per-line checkbox id, built as this prefix, the line identifier with dots as
        /// underscores, "_" and the supplier's flat-tree code.
        /// </summary>
        public const string SELECT_ELEMENT_PREFIX = "sel_";

        /// <summary>
        /// Key of the configuration fetched from the cache on every AddRowContent call; its line
        /// and grand-total property lists provide the property names used to find values.
        /// </summary>
        public string BusinessItemConfigName { get; set; }
        /// <summary>
        /// Supplier column being drawn; its owner code, name, source identifier and lot appear in
        /// element ids, header text and the SelectItem action arguments, and AddRowContent reads it
        /// without a null check.
        /// </summary>
        public BusinessItemLineByOwnerModelValueNode SupplierColumnData { get; set; }
        /// <summary>
        /// Its inner value is read directly, so it must hold a value whenever a header or line row
        /// is built; true shows the selection checkboxes.
        /// </summary>
        public BooleanValueNode AcceptComposedResult { get; set; }
        /// <summary>
        /// Decimal digits for number properties whose rule type is BaseCurrency; its value is also
        /// handed to the formula trigger of every numeric box that finds a value.
        /// </summary>
        public Int16ValueNode TotalDecimalPlaces { get; set; }
        /// <summary>
        /// Decimal digits for number properties whose rule type is IntermediumCurrency; also passed
        /// to the formula trigger like TotalDecimalPlaces.
        /// </summary>
        public Int16ValueNode IntermediumDecimalPlaces { get; set; }
        /// <summary>
        /// Value node bound to the header's select-all checkbox.
        /// </summary>
        public BooleanValueNode HasFullItem { get; set; }
        /// <summary>
        /// Null means not evaluated yet; CheckLeadTime sets it to true or false on its first call
        /// and it keeps that value afterwards.
        /// </summary>
        private bool? UseLeadTime { get; set; }
        /// <summary>
        /// Only a node holding an explicit false disables the quantity and unit price boxes; a null
        /// node or null value leaves them to canEdit alone.
        /// </summary>
        public BooleanValueNode ReplyPriceEdit { get; set; }
        /// <summary>
        /// When true, checkboxes are disabled and no line box is editable, whatever the row's own
        /// read-only flag says.
        /// </summary>
        public bool ForceViewMode { get; set; }

        /// <summary>
        /// Replaces the header cell's children; with no supplier data the cell keeps only its CSS
        /// classes and an empty collection, otherwise it gets a one-row, one-cell table showing
        /// owner name, a line break and the source identifier.
        /// </summary>
        public void AddHeaderContent(MVCViewTableHeaderCell cell)
        {
            cell.CssClass = "NoBreakLine LeftSeparator";
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            if (SupplierColumnData != null)
            {
                string cellBaseName = SupplierColumnData.Value.OwnerCode.Value.Replace(".", "_") + "_" + SupplierColumnData.Value.SourceUniqueIdentifier.Value.Replace(".", "_");
                //add header content
                MVCViewTable tTablSupp = new MVCViewTable() { };
                // The nested table is attached first and filled afterwards through the same
                // references, so the order of these adds does not change the result.
                cell.ChildElements.Add(tTablSupp);
                tTablSupp.Rows = new MVCViewTableRowCollection() { };
                tTablSupp.Controller = cell.Controller;
                MVCViewTableRow tRowSup = new MVCViewTableRow() { };
                tRowSup.Cells = new MVCViewTableCellCollection() { };
                tRowSup.Controller = cell.Controller;
                tTablSupp.Rows.Add(tRowSup);
                MVCViewTableCell cellMn = new MVCViewTableCell() { };
                cellMn.CssClass = "AlignTop AlignRight";
                cellMn.Controller = cell.Controller;
                cellMn.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                tRowSup.Cells.Add(cellMn);
                MVCViewSpan spnSUp1 = new MVCViewSpan() { };
                // The span receives the owner name node as is, so the header shows whatever that
                // node holds when rendered.
                spnSUp1.Text = SupplierColumnData.Value.OwnerName;
                cellMn.ChildElements.Add(spnSUp1);
                MVCViewBreakline brkS = new MVCViewBreakline() { };
                cellMn.ChildElements.Add(brkS);
                MVCViewSpan spnSUp2 = new MVCViewSpan() { };
                spnSUp2.Text = SupplierColumnData.Value.SourceUniqueIdentifier;
                cellMn.ChildElements.Add(spnSUp2);
            }
        }


        /// <summary>
        /// Rebuilds the cell as one nested table and fills it according to the row creator: header
        /// rows set the table's header, group rows add total and tax rows, other line rows add one
        /// row of checkbox and value cells, and section rows or rows without a supplier item leave
        /// the table empty.
        /// </summary>
        public void AddRowContent(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTreeRowData rowData)
        {
            // Appended rather than assigned, so classes the tree already set on the cell stay in
            // place.
            cell.CssClass += " LeftSeparator"; //Separator line between suppliers
            // Looked up on every row; a missing configuration would fail on the next line when its
            // properties are read.
            BusinessItemConfiguration cfg = AlneDex.Mvc.Marketplace.CacheManager.BusinessItemLibraryCacheManager.Instance.Get(BusinessItemConfigName);
            // Additional columns
            var qtPropList = cfg.Properties.LineProperties.Items;
            var gtPropList = cfg.Properties.GrandTotals.Items;
            // List.Find returns null when no property has the type; line rows later read the Name
            // of the quantity, unit price and line total properties, so the configuration must
            // define all three for them.
            var quantityProperty = qtPropList.Find(prop => prop.PropertyType == PropertyTypeEnum.Qty);
            var pricePerUnitProperty = qtPropList.Find(prop => prop.PropertyType == PropertyTypeEnum.UnitPrice);
            // Stays null unless lead time is enabled; that null is what drops both the lead-time
            // header column and the lead-time cell, keeping header and line columns aligned.
            var leadTimeProperty = default(PropertyTypeBase);
            // After this call UseLeadTime is never null, so the nested checks below come down to
            // its boolean value.
            CheckLeadTime(cell.Controller);
            if(UseLeadTime != null)
            {
                if(UseLeadTime != null)
                {
                    if(UseLeadTime.Value)
                    {
                        leadTimeProperty = qtPropList.Find(prop => prop.PropertyType == PropertyTypeEnum.LeadTime);
                    }
                }
            }
            var lineTotalProperty = qtPropList.Find(prop => prop.PropertyType == PropertyTypeEnum.Total);
            // Group rows show the grand Total in their first row and the grand TotalTax in their
            // second, partial total row.
            var grndTotalProperty = gtPropList.Find(prop => prop.PropertyType == PropertyTypeEnum.Total);
            var grndTotalTax = gtPropList.Find(prop => prop.PropertyType == PropertyTypeEnum.TotalTax);

            // Replaces whatever the cell held, so each call yields exactly one nested table.
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>(); // overall we have single table
            MVCViewTable tabl = new MVCViewTable();
            tabl.Controller = cell.Controller;
            tabl.CssClass = "BusinessItemLineMap";
            tabl.Width = new Unit("100%");
            tabl.Rows = new MVCViewTableRowCollection() { };
            cell.ChildElements.Add(tabl);

            // Every context id in this column starts with the supplier's code; for example a code
            // "P" gives "P_TOTAL" for the total row and "P_PARTIAL_TOTAL" for the partial total
            // row.
            string supPrefix = SupplierColumnData.Value.GetFlatTreeUniqueCode();
            string totalCellId = String.Format("{0}_{1}", supPrefix, "TOTAL");
            string partialTotalCellId = String.Format("{0}_{1}", supPrefix, "PARTIAL_TOTAL");

            // Row creators that are neither header nor line creators fall through both branches
            // and leave the nested table with no rows.
            if (rowData.RowCreator is IAwardHeaderRowCreator)
            {
                //add header with the column titles
                ProcessRow((IAwardHeaderRowCreator)rowData.RowCreator, tabl, supPrefix, leadTimeProperty != null);
                // Header rows only set the nested table's HeaderRow and add no body rows.
                return;
            }
            else if (rowData.RowCreator is IAwardLineRowCreator)
            {
                // The buyer item's type is read without null checks: Group gives totals, Section
                // gives nothing, and any other type gives an editable line row.
                ItemLineTypeDataContract itemType = ((IAwardLineRowCreator)rowData.RowCreator).Tag.BuyerItem.ItemType.Value.Value;
                if (itemType == ItemLineTypeDataContract.Group)
                {
                    //1. Total lines.
                    var line = ((IAwardLineRowCreator)rowData.RowCreator).Tag.SupplierItem;
                    // Without a supplier item for this group the nested table stays empty.
                    if (line != null)
                    {
                        // Same text as totalCellId, so line rows whose ParentContextId is
                        // totalCellId point at this row.
                        var rowId = String.Format("{0}_{1}", supPrefix, "TOTAL");
                        //Create first row that will hold the total value.
                        MVCViewTableRow row = new MVCViewTableRow();
                        row.Controller = cell.Controller;
                        row.Cells = new MVCViewTableCellCollection() { };
                        tabl.Rows.Add(row);
                        //create partial total row
                        MVCViewTableRow row1 = new MVCViewTableRow();
                        row1.Controller = cell.Controller;
                        row1.Cells = new MVCViewTableCellCollection() { };
                        tabl.Rows.Add(row1);

                        // The 20px leading cells match the checkbox column of line rows, so total
                        // values line up under the line columns.
                        MVCViewTableCell cellZ = new MVCViewTableCell() { };
                        cellZ.Controller = cell.Controller;
                        cellZ.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        cellZ.Width = new Unit("20px");
                        MVCViewTableCell cellZ1 = new MVCViewTableCell() { };
                        cellZ1.Controller = cell.Controller;
                        cellZ1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        cellZ1.Width = new Unit("20px");

                        row1.ContextId = partialTotalCellId; //context id of partial totals row used to show information about selection under.
                        // This id is the one line rows use as ParentContextId, making this row
                        // their common parent in the column.
                        row.ContextId = rowId;
                        //Create cells with values
                        row.Cells.Add(cellZ);
                        row1.Cells.Add(cellZ1);
                        // AddTotalCell adds two empty 210px cells before the value box, so each
                        // total sits in the third cell after the 20px spacer.
                        AddTotalCell(cell.Controller, row, cfg, grndTotalProperty,
                           line, new Unit("80px"), "AlignRight", NumberDataMask.Integer, linesBySupplier: SupplierColumnData.Value, rowContextId: rowId);
                        AddTotalCell(cell.Controller, row1, cfg, grndTotalTax,
                            line, new Unit("80px"), "AlignRight", NumberDataMask.Integer, linesBySupplier: SupplierColumnData.Value, rowContextId: partialTotalCellId);
                    }
                }
                else
                {
                    //Add cells
                    Func<INode> func = null;
                    // The supplier's line provides the values and editing state, while the buyer's
                    // line decides type and whether a checkbox may appear.
                    var line = ((IAwardLineRowCreator)rowData.RowCreator).Tag.SupplierItem;
                    var norlaRen = ((IAwardLineRowCreator)rowData.RowCreator).Tag.BuyerItem;
                    if (line != null)
                    {
                        // Section lines produce an empty nested table.
                        if(norlaRen.ItemType.Value.Value != ItemLineTypeDataContract.Section)
                        {
                            //create element that will hold all of the values
                            MVCViewTableRow row2 = new MVCViewTableRow();
                            row2.Controller = tabl.Controller;
                            row2.Cells = new MVCViewTableCellCollection() { };
                            // The highlight goes on the outer tree cell, not on the nested row.
                            if (((IAwardLineRowCreator)rowData.RowCreator).Tag.IsSelected == true)
                                cell.CssClass += " SelectedRow";
                            tabl.Rows.Add(row2);
                            MVCViewTableCell cellB = new MVCViewTableCell() { };
                            cellB.Controller = cell.Controller;
                            cellB.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                            cellB.Width = new Unit("20px");
                            // add check box
                            string normalizedSourceId = line.Identifier.Value.Replace(".", "_");
                            string ctxId = string.Format("{0}_{1}", supPrefix, normalizedSourceId);
                            // Editing is allowed only when the supplier line is not canceled, the
                            // row model is not read-only and view mode is not forced.
                            bool canEdit = !(line.Canceled.HasValue && line.Canceled.Value == true) && !((IAwardRowModel)((IAwardLineRowCreator)rowData.RowCreator).Tag).ReadOnlyMode && !ForceViewMode;
                            bool norlaRenCanceled = norlaRen.Canceled.HasValue && norlaRen.Canceled.Value == true;
                            // The checkbox appears only when the buyer line is not canceled,
                            // composed results are accepted and the row model is not showing
                            // selected lines only; otherwise cellB stays empty but is still added
                            // so columns keep their positions.
                            if (!norlaRenCanceled && AcceptComposedResult.Value.Value && !((IAwardRowModel)((IAwardLineRowCreator)rowData.RowCreator).Tag).DisplayOnlySelectedLines)
                            {
                                var check = new MVCViewCheckBox() { };
                                check.Controller = cell.Controller;
                                // The checkbox value node reads the supplier line's IsSelected
                                // through the lambda each time it is evaluated.
                                check.ValueNode = func = () => line.IsSelected;
                                check.Id = SELECT_ELEMENT_PREFIX + normalizedSourceId + "_" + supPrefix;
                                var check_disable = true;
                                if (line.Values.HasValue)
                                {
                                    var quantityLine = line.Values.Value.ChildNodes.Where(o => o.Value.Key.Value == quantityProperty.Name).FirstOrDefault();
                                    var priceline = line.Values.Value.ChildNodes.Where(o => o.Value.Key.Value == pricePerUnitProperty.Name).FirstOrDefault();
                                    check_disable = !canEdit ||
                                        (canEdit && quantityLine != null && priceline != null && quantityLine.Value.Value.HasValue && priceline.Value.Value.HasValue);
                                }
                                if (!check_disable)
                                {
                                    // in case of readonly mode, disable unallowed quantity fields.
                                    check.Attributes.Add("disabled", "true");
                                }
                                // Unlike canEdit, this ignores the canceled flag and depends only
                                // on read-only mode and ForceViewMode.
                                check.IsEnabled = !((IAwardRowModel)((IAwardLineRowCreator)rowData.RowCreator).Tag).ReadOnlyMode && !ForceViewMode;
                                check.AvoidValueBinding = BooleanValueWrapper.TRUE;
                                //For FE-BE sync purpose
                                var rKeyName = "Restricted" + lineTotalProperty.Name;
                                check.ContextVarId = rKeyName;
                                // The initial checked state comes from the row model's IsSelected,
                                // not from the supplier line's node bound above.
                                if (((IAwardLineRowCreator)rowData.RowCreator).Tag.IsSelected == true)
                                {
                                    check.IsChecked = true;
                                }
                                //register command in javascript to call method checkUncheckInComparativeMap on BusinessItemLineMap.js
                                check.OnClick.Add(new MVCViewElementJavascriptTrigger() { Javascript = String.Format("checkUncheckInComparativeMap(this, '{0}', false);", ctxId) });
                                var optionTrigger = check.OnClick;
                                // Posts by ajax to SelectItem on the current controller's area and
                                // controller, blocking the form, with the line's Id and
                                // Identifier, the supplier's lot, owner code and source
                                // identifier, the checkbox's own state, and the
                                // BillOfQuantitiesLineValues view models as JSON.
                                optionTrigger.Add(new MVCViewElementCallActionTrigger()
                                {
                                    AreaName = cell.Controller.AreaName,
                                    ControllerName = cell.Controller.ControllerName,
                                    ActionName = "SelectItem",
                                    UseAjax = true,
                                    BlockForm = true,
                                    Method = HttpVerbs.Post,
                                    Arguments = new MVCViewArgumentCollection()
                                    {
                                                new MVCViewArgument()
                                                {
                                                    // The line's Id is read through two Value levels, so
                                                    // a line reaching this point must have an Id.
                                                    Name = "LineId",
                                                    Value = new StringValueWrapper(line.Id.Value.Value.ToString())
                                                },
                                                new MVCViewArgument()
                                                {
                                                    Name="LineIdentifier",
                                                    Value= new StringValueWrapper(line.Identifier.Value.ToString()),
                                                },
                                                new MVCViewArgument()
                                                {
                                                    Name = "Lot",
                                                    Value = new StringValueWrapper(SupplierColumnData.Value.LotIdentifier.Value)
                                                },
                                                new MVCViewArgument()
                                                {
                                                    Name = "SupplierCode",
                                                    Value = new StringValueWrapper(SupplierColumnData.Value.OwnerCode.Value)
                                                },
                                                new MVCViewArgument()
                                                {
                                                    Name = "SourceIdentifier",
                                                    Value = new StringValueWrapper(SupplierColumnData.Value.SourceUniqueIdentifier.Value)
                                                },
                                                new MVCViewArgument()
                                                {
                                                    Name= "Select",
                                                    Value= new MVCViewFormElementArgumentValue()
                                                    {
                                                         Element = () => check
                                                    }
                                                },
                                            new MVCViewArgument()
                                            {
                                                Name = "viewModelsDataJSONString",
                                                Value = new MVCViewGetViewModelsJSONArgumentValue()
                                                {
                                                    ViewModelName = new StringValueWrapper("BillOfQuantitiesLineValues"),
                                                }
                                            },
                                    }
                                });
                                // The configured checkbox becomes the only child of the leading
                                // cell.
                                cellB.ChildElements.Add(check);
                            }

                            // The leading cell is added whether or not it holds a checkbox, so
                            // value cells always start in the second position.
                            row2.Cells.Add(cellB);
                            // ctxId is also passed to every AddCell below as rowContextId, tying
                            // each box's formula trigger to this row.
                            row2.ContextId = ctxId;
                            row2.ParentContextId = totalCellId; //all lines have it's parent node the total cell of the supplier.
                            row2.Attributes["restrictedctxt"] = partialTotalCellId; //Restriced context is the total of the suppliers - when we select one line, line to change is in the the same column
                            //and parent context is the parent of the line again. At the end we got for each supplier a point of sychonrized updated.
                            row2.Attributes.Add("countsToTotal", line.CountsToTotal.Value.Value.ToString());
                            bool isContentEditable = true;
                            // Only an explicit false in the node disables editing of quantity and
                            // unit price; the lead time cell ignores this flag.
                            if ((ReplyPriceEdit != null) && ReplyPriceEdit.Value != null && (bool)ReplyPriceEdit.Value == false)
                            {
                                isContentEditable = false;
                            }
                            //add cells for conent - in the order of headers.
                            AddCell(row1: row2, cfg: cfg, prop: quantityProperty, line: line, cellWidth: AwardRowCreatorHelper.ItemCellWidth(PropertyTypeEnum.Qty),
                            cellCss: "AlignRight", isContentEditable: canEdit && isContentEditable, dataFormat: NumberDataMask.Integer, linesBySupplier: SupplierColumnData.Value, controller: cell.Controller, rowContextId: ctxId);
                            // Cells are added in the header's column order Qty, UnitPrice,
                            // optional LeadTime, Total; quantity and unit price are editable only
                            // when both canEdit and isContentEditable hold.
                            AddCell(row1: row2, cfg: cfg, prop: pricePerUnitProperty, line: line, cellWidth: AwardRowCreatorHelper.ItemCellWidth(PropertyTypeEnum.UnitPrice),
                                cellCss: "AlignRight", isContentEditable: canEdit && isContentEditable, dataFormat: NumberDataMask.Integer, linesBySupplier: SupplierColumnData.Value, controller: cell.Controller, rowContextId:ctxId);
                            // Lead time is editable whenever canEdit holds, independently of
                            // ReplyPriceEdit.
                            if (leadTimeProperty != null)
                            {
                                AddCell(row1: row2, cfg: cfg, prop: leadTimeProperty, line: line, cellWidth: AwardRowCreatorHelper.ItemCellWidth(PropertyTypeEnum.LeadTime),
                                    cellCss: "AlignRight", isContentEditable: canEdit, dataFormat: NumberDataMask.Integer, linesBySupplier: SupplierColumnData.Value, controller: cell.Controller, rowContextId: ctxId);
                            }
                            // The line total is never editable; all four calls pass the Integer
                            // mask, so AddCell always takes its numeric box branch from here.
                            AddCell(row1: row2, cfg: cfg, prop: lineTotalProperty, line: line, cellWidth: AwardRowCreatorHelper.ItemCellWidth(PropertyTypeEnum.Total),
                                cellCss: "AlignRight", isContentEditable: false, dataFormat: NumberDataMask.Integer, linesBySupplier: SupplierColumnData.Value, controller: cell.Controller, rowContextId: ctxId);
                        }
                        

                    }


                }
            }
        }

        /// <summary>
        /// Adds one cell to the row, holding a numeric box when the mask is Integer and a text box
        /// otherwise; the box is bound to the line value whose key equals the property name, and
        /// with no line the cell is added empty.
        /// </summary>
        private void AddCell(Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller, MVCViewTableRow row1, AlneDex.BusinessItemLibraryProperties.BusinessItemConfiguration cfg, PropertyTypeBase prop,
            AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemLineModel line, Unit cellWidth, string cellCss,  bool isContentEditable, NumberDataMask? dataFormat, BusinessItemLineByOwnerModel linesBySupplier, string rowContextId)
        {
            MVCViewTableCell cell = new MVCViewTableCell();
            cell.Controller = controller;
            cell.CssClass = cellCss;
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // An empty Unit leaves the width unset instead of writing a zero width.
            if (!cellWidth.IsEmpty)
            {
                cell.Width = cellWidth;
            }            
            if (line != null)
            {
                // Both parts lose their dots, so the id has the form
                // "elem{property}_{line}_{source}"; property Qty, line "1.2" and source "S.1" give
                // "elemQty_1_2_S_1".
                string normilizedIdentifier = line.Identifier.Value.Replace(".", "_");
                string supNormilized = linesBySupplier.SourceUniqueIdentifier.Value.Replace(".", "_");
                if ((dataFormat != null) && dataFormat == NumberDataMask.Integer)
                {
                    //Add additional quantity column - count at front-end side should take place
                    MvcViewNumericBox numB = new MvcViewNumericBox() { };
                    numB.Controller = controller;
                    numB.MaskType = dataFormat.Value;
                  
                    numB.Id = String.Format("elem{0}_{1}_{2}", prop.Name, normilizedIdentifier, supNormilized);
                    // Two digits is the default; a BaseCurrency or IntermediumCurrency rule
                    // switches to the matching configured count when that node holds a value, and
                    // ImRate keeps two.
                    numB.DecimalDigits = new ShortValueWrapper(2);
                    numB.UseThousandSeparator = new BooleanValueWrapper(true);
                    var tProp = prop as NumberBaseType;
                    if (tProp != null && tProp.Rules != null)
                    {
                        if (tProp.Rules.DecimalType == DecimalTypeEnum.BaseCurrency &&
                            TotalDecimalPlaces != null && TotalDecimalPlaces.HasValue)
                        {
                            numB.DecimalDigits = new ShortValueWrapper(TotalDecimalPlaces.Value.Value);
                        }
                        if (tProp.Rules.DecimalType == DecimalTypeEnum.IntermediumCurrency &&
                            IntermediumDecimalPlaces != null && IntermediumDecimalPlaces.HasValue)
                        {
                            numB.DecimalDigits = new ShortValueWrapper(IntermediumDecimalPlaces.Value.Value);
                        }
                        if (tProp.Rules.DecimalType == DecimalTypeEnum.ImRate)
                        {
                            numB.DecimalDigits = new ShortValueWrapper(2);
                        }
                    }

                    // Without any line values the box gets no value, binding, triggers or context
                    // variable, only its id, mask and digits.
                    if (line.Values.HasValue)
                    {
                        var val = line.Values.Value.ChildNodes.Where(o => o.Value.Key.Value == prop.Name).FirstOrDefault();
                        if (val != null)
                        {
                            // Editable boxes get a value only when parsing succeeds, so an empty
                            // or unparsable value leaves the box blank; read-only boxes show an
                            // empty value as 0.
                            if (isContentEditable)
                            {
                                decimal linVal = 0;
                                // Parsing uses the invariant culture with NumberStyles.Number, so
                                // "1,234.5" reads as 1234.5 whatever the user's culture.
                                if (val.Value.Value.HasValue && decimal.TryParse(val.Value.Value.ToString(), System.Globalization.NumberStyles.Number, Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.Invariant, out linVal))
                                {
                                    numB.Value = new DecimalValueNode(linVal);

                                }
                            }
                            else
                            {
                                decimal linVal1 = 0;
                                if (!val.Value.Value.HasValue)
                                {
                                    numB.Value = new DecimalValueNode(linVal1);
                                }
                                else
                                {
                                    if (decimal.TryParse(val.Value.Value.ToString(), System.Globalization.NumberStyles.Number, Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.Invariant, out linVal1))
                                    {
                                        numB.Value = new DecimalValueNode(linVal1);
                                    }
                                }

                            }
                            /*SPECIAL CASE - Decimal2Dec3Int: 2 decimals backoffice, 3 decimale integration and front-end*/
                            numB.FixedDecimalDigits = new BooleanValueWrapper(val.Value.Type.Value == BusinessItemLineValueTypeDataContract.Decimal2Dec3Int);
                            // The box's value node is the found line value itself, reached through
                            // the captured variable.
                            numB.ValueNode = () => val.Value;
                            numB.AvoidValueBinding = BooleanValueWrapper.TRUE;
                            numB.ContextVarId = prop.Name;
                            numB.IsEnabled = isContentEditable;
                            numB.Attributes.Add("style", "text-align:right");
                            // Changes are pushed into the BillOfQuantitiesLineValues view model,
                            // keyed by the line's Id and, inside ValuesDictionary, by the value's
                            // Id; this trigger is registered before the formula trigger.
                            BusinessItemLineRowCreatorsHelper.AddViewModelUpdateTrigger(viewModelName: "BillOfQuantitiesLineValues",
                                viewModelKey: line.Id.Value.ToString(), propertyName: "ValuesDictionary",
                                propertyKey: val.Value.Id.Value.ToString(),
                                elementTrigger: numB.OnChange);
                            // The formula trigger gets the line's configuration name, the property
                            // name and the row context id; both decimal-place nodes are read
                            // directly here, so they must be set whenever a value is found.
                            MVCViewElementUpdateFormulaJavascriptTrigger onChangeAction2 = new MVCViewElementUpdateFormulaJavascriptTrigger(line.ItemConfigurationUniqueName.Value, prop.Name, rowContextId,
                              TotalDecimalPlaces.Value, IntermediumDecimalPlaces.Value);
                            onChangeAction2.DocumentType = AlneDex.BusinessItemLibrary.MVC.DocumentsType.AwardDocument;
                            numB.OnChange.Add(onChangeAction2);
                        }

                    }
                    cell.ChildElements.Add(numB);
                }
                else
                {
                    //simples case, single th field
                    MVCViewTextBox txt = new MVCViewTextBox();
                    txt.Controller = controller;
                    txt.IsEnabled = isContentEditable;
                    txt.Id = String.Format("elem{0}_{1}_{2}", prop.Name, normilizedIdentifier, supNormilized);
                    if (line.Values.HasValue)
                    {
                        var val = line.Values.Value.ChildNodes.Where(o => o.Value.Key.Value == prop.Name).FirstOrDefault();
                        if (val != null)
                        {
                            if (isContentEditable)
                            {
                                decimal linVal = 0;
                                // This overload parses with the current culture, unlike the
                                // numeric branch, and the editable box shows the parsed number
                                // re-formatted as text; a failed parse leaves it blank.
                                if (decimal.TryParse(val.Value.Value.ToString(), out linVal))
                                {
                                    txt.Value = new StringValueWrapper(linVal.ToString());
                                }
                            }
                            else
                            {
                                // Read-only text boxes show the stored value unchanged.
                                txt.Value = val.Value.Value;
                            }
                            txt.ValueNode = () => val.Value;
                            txt.AvoidValueBinding = BooleanValueWrapper.TRUE;
                            txt.ContextVarId = prop.Name;
                            txt.IsReadOnly = !isContentEditable;
                            txt.Attributes.Add("style", "text-align:right");
                            BusinessItemLineRowCreatorsHelper.AddViewModelUpdateTrigger(viewModelName: "BillOfQuantitiesLineValues",
                                viewModelKey: line.Id.Value.ToString(), propertyName: "ValuesDictionary",
                                propertyKey: val.Value.Id.Value.ToString(),
                                elementTrigger: txt.OnChange);
                        }
                    }
                    cell.ChildElements.Add(txt);

                }
            }
            // The cell is always appended, even when no box could be bound, so the column count
            // stays fixed.
            row1.Cells.Add(cell);
        }

        /// <summary>
        /// Fills a total row with two empty 210px cells and then a third cell holding a disabled
        /// numeric box with the value of the given grand-total property for the line.
        /// </summary>
        private void AddTotalCell(Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller, MVCViewTableRow row1, AlneDex.BusinessItemLibraryProperties.BusinessItemConfiguration cfg, PropertyTypeBase prop,
    AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemLineModel line, Unit cellWidth, string cellCss, NumberDataMask? dataFormat, BusinessItemLineByOwnerModel linesBySupplier, string rowContextId)
        {
            // First input cell
            MVCViewTableCell cell1 = new MVCViewTableCell();
            cell1.Controller = controller;
            cell1.CssClass = cellCss;
            cell1.Width = new Unit("210px");
            row1.Cells.Add(cell1);
            // The variable is reused for a second, separate empty cell; both spacers are added
            // before the value cell.
            cell1 = new MVCViewTableCell();
            cell1.Controller = controller;
            cell1.CssClass = cellCss;
            cell1.Width = new Unit("210px");
            row1.Cells.Add(cell1);
            MVCViewTableCell cell = new MVCViewTableCell();
            cell.Controller = controller;
            cell.CssClass = cellCss;            
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            cell.Width = new Unit("210px");
            MvcViewNumericBox numB = new MvcViewNumericBox() { };
            numB.Controller = controller;
            // Totals always use fixed decimal digits, two by default, replaced by the configured
            // count for BaseCurrency or IntermediumCurrency rules; there is no ImRate case here.
            numB.FixedDecimalDigits = new BooleanValueWrapper(true);            
            numB.DecimalDigits = new ShortValueWrapper(2);
            numB.UseThousandSeparator = new BooleanValueWrapper(true);
            var tProp = prop as NumberBaseType;
            if (tProp != null && tProp.Rules != null)
            {
                if (tProp.Rules.DecimalType == DecimalTypeEnum.BaseCurrency &&
                    TotalDecimalPlaces != null && TotalDecimalPlaces.HasValue)
                {
                    numB.DecimalDigits = new ShortValueWrapper(TotalDecimalPlaces.Value.Value);
                }
                if (tProp.Rules.DecimalType == DecimalTypeEnum.IntermediumCurrency &&
                    IntermediumDecimalPlaces != null && IntermediumDecimalPlaces.HasValue)
                {
                    numB.DecimalDigits = new ShortValueWrapper(IntermediumDecimalPlaces.Value.Value);
                }
            }

            var val = new BusinessItemLineValueModelValueNode();
            if (line.Values.HasValue)
            {
                val = line.Values.Value.ChildNodes.Where(o => o.Value.Key.Value == prop.Name).FirstOrDefault();
                if (val != null)
                {
                    decimal linVal = 0;
                    // A missing value is shown as 0, while a present but unparsable value leaves
                    // the box blank.
                    if (val.Value.Value.HasValue)
                    {
                        if (decimal.TryParse(val.Value.Value.ToString(), System.Globalization.NumberStyles.Number, Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.Invariant, out linVal))
                        {
                            numB.Value = new DecimalValueNode(linVal);
                        }
                    }
                    else
                    {          
                        // in order to avoid empty sized components in IE11
                        numB.Value = new DecimalValueNode(linVal);
                    }
                }
            }
            // The mask is applied only when a format is given; both callers pass Integer.
            if (dataFormat != null)
            {
                numB.MaskType = dataFormat.Value;
            }

            // Registers the same view-model update as line boxes, keyed by line Id and value Id.
            BusinessItemLineRowCreatorsHelper.AddViewModelUpdateTrigger(viewModelName: "BillOfQuantitiesLineValues",
              viewModelKey: line.Id.Value.ToString(), propertyName: "ValuesDictionary",
              propertyKey: val.Value.Id.Value.ToString(),
              elementTrigger: numB.OnChange);

            // The id is "txt" plus property name, "_" and the owner code as is, dots included;
            // property Total and owner "A.B" give "txtTotal_A.B".
            numB.Id = String.Format("txt{0}_{1}", prop.Name, linesBySupplier.OwnerCode.Value);
            numB.AvoidValueBinding = BooleanValueWrapper.TRUE;
            numB.ContextVarId = prop.Name;
            // Totals are always disabled, so users never type into them.
            numB.IsEnabled = false;
            numB.Attributes.Add("style", "text-align:right");
            cell.ChildElements.Add(numB);
            row1.Cells.Add(cell);

        }


        /// <summary>
        /// Builds the nested table's header row: a 20px first cell, holding the select-all checkbox
        /// when allowed, then the titles in the same order AddRowContent adds its cells, with the
        /// lead-time title only when createLeadTime is true.
        /// </summary>
        private void ProcessRow(IAwardHeaderRowCreator row, MVCViewTable table, string key, bool createLeadTime)
        {
            MVCViewTableHeaderRow header = new MVCViewTableHeaderRow(table);
            header.Controller = table.Controller;
            header.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCellCollection() { };
            table.HeaderRow = header;
            //Add one cell that will be used for selection of all items in the same line.
            string normalizedLineId = SupplierColumnData.Value.OwnerCode.Value.Replace(".", "_") + "_" + SupplierColumnData.Value.SourceUniqueIdentifier.Value.Replace(".", "_");
            MVCViewTableHeaderCell headerCell = new MVCViewTableHeaderCell();
            headerCell.Controller = table.Controller;
            headerCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            headerCell.Width = new Unit("20px");
            header.Cells.Add(headerCell);
            //show checkbox that will be used for select/unselect full lines
            if (AcceptComposedResult.Value.Value && !((IAwardRowModel)row.Tag).DisplayOnlySelectedLines)
            {
                var check = new MVCViewCheckBox() { };
                check.Controller = table.Controller;
                check.Id = SELECT_ALL_ELEMENT_PREFIX + normalizedLineId;
                check.Title = new StringValueWrapper("Select / Unselect full column");
                // Enabled state follows the row model's read-only flag and ForceViewMode, as on
                // line checkboxes.
                check.IsEnabled = !((IAwardRowModel)row.Tag).ReadOnlyMode && !ForceViewMode;
                // The checkbox reflects HasFullItem, the column-wide value set on this creator.
                check.ValueNode = () => HasFullItem;
                var optionTrigger = check.OnClick;
                // Calls the same SelectItem action as line checkboxes with the same supplier,
                // state and view-model arguments, but without LineId and LineIdentifier.
                optionTrigger.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = headerCell.Controller.AreaName,
                    ControllerName = headerCell.Controller.ControllerName,
                    ActionName = "SelectItem",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection()
                    {
                                                new MVCViewArgument()
                                                {
                                                    Name = "Lot",
                                                    Value = new StringValueWrapper(SupplierColumnData.Value.LotIdentifier.Value)
                                                },
                                                new MVCViewArgument()
                                                {
                                                    Name = "SupplierCode",
                                                    Value = new StringValueWrapper(SupplierColumnData.Value.OwnerCode.Value)
                                                },
                                                new MVCViewArgument()
                                                {
                                                    Name = "SourceIdentifier",
                                                    Value = new StringValueWrapper(SupplierColumnData.Value.SourceUniqueIdentifier.Value)
                                                                    },
                                                new MVCViewArgument()
                                                {
                                                    Name= "Select",
                                                    Value= new MVCViewFormElementArgumentValue()
                                                    {
                                                         Element = () => check
                                                    }
                                                },
                                            new MVCViewArgument()
                                            {
                                                Name = "viewModelsDataJSONString",
                                                Value = new MVCViewGetViewModelsJSONArgumentValue()
                                                {
                                                    ViewModelName = new StringValueWrapper("BillOfQuantitiesLineValues"),
                                                }
                                            },
                    }
                });
                headerCell.ChildElements.Add(check);

            }
            //create default header columns
            AwardRowCreatorHelper.AddCell(table.Controller, header, FlatTreeRowCreatorsQuantityText, PropertyTypeEnum.Qty, "AlignRight");
            AwardRowCreatorHelper.AddCell(table.Controller, header, FlatTreeRowCreatorsPricePerUnitText, PropertyTypeEnum.UnitPrice, "AlignRight");
            if (createLeadTime)
            {
                AwardRowCreatorHelper.AddCell(table.Controller, header, FlatTreeRowCreatorsLeadTimeText, PropertyTypeEnum.LeadTime, "AlignRight");
            }
            AwardRowCreatorHelper.AddCell(table.Controller, header, FlatTreeRowCreatorsLineTotalText, PropertyTypeEnum.Total, "AlignRight");
        }

        /// <summary>
        /// Decides the lead-time flag only on the first call; later calls return at once, so the
        /// first controller seen fixes the result for the whole instance.
        /// </summary>
        private void CheckLeadTime(MVCControllerBase controller)
        {
            if (UseLeadTime == null)
            {
                // Defaults to false, which is kept for any controller that is not an
                // AwardEditController.
                UseLeadTime = false;
                if (controller is AwardEditController)
                {
                    var cnt = controller as AwardEditController;
                    // A model whose HasLeadTime holds no value keeps the flag false; only a stored
                    // true turns lead time on.
                    if (cnt.Model.HasLeadTime.Value != null)
                    {
                        if (cnt.Model.HasLeadTime.Value != null)
                        {
                            if (cnt.Model.HasLeadTime.Value.Value)
                            {
                                UseLeadTime = true;
                            }
                        }
                    }
                }
            }
        }
    }
}
