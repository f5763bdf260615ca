/*
 * Renders the content of one supplier's column cell in a comparative line map, choosing what to
 * draw from the type of the row creator that owns the row. It reads the business item
 * configuration from a cache, picks the line and grand total properties by data type, and always
 * places an inner table in the cell. Header rows get a select-all control and column headings,
 * total rows get two summary rows, question rows get a text answer, three other row kinds are
 * handed to dedicated Process methods, and line rows get a selection control plus value cells.
 * Selection controls post to the controller's SelectItem action by Ajax. The method also updates
 * state kept on the creator: the SupplierHasExtraOrAlternativeItems flag and the context id lists
 * of OptionsColumn.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BusinessItemLibraryProperties;
using AlneDex.Mvc.Marketplace.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Services.Community.Contracts.Organizations;
using AlneDex.Services.Marketplace.Contracts.ProcurementProcedure;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.BusinessItemLineMap
{
    public partial class BusinessItemLineMapSupplierPricesCellCreator : IMVCViewFlatTreeContextCellCreator
    {
        /// <summary>
        /// Each branch below ends with a return, so one call fills the cell for exactly one row
        /// kind. The supplier column itself is read from SupplierColumnData, not from rowData;
        /// rowData only decides which kind of content is drawn.
        /// </summary>
        public void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData)
        {
            // The class is appended, so classes already on the cell are kept, and the leading
            // space separates it from them.
            cell.CssClass += " LeftSeparator";
            // Dots in the source identifier are turned into underscores for the attribute value,
            // so an identifier such as A.B becomes A_B.
            cell.Attributes.Add("column", SupplierColumnData.Value.SourceUniqueIdentifier.Value.Replace(".", "_"));

            // The configuration is fetched on every call by BusinessItemConfigName, and all column
            // properties below are taken from its line property and grand total sections.
            var config = AlneDex.Mvc.Marketplace.CacheManager.BusinessItemLibraryCacheManager.Instance.Get(BusinessItemConfigName);

            var itemPropertyTypes = config.Properties.LineProperties.Items;
            var analysisTotalItemPropertyTypes = config.Properties.GrandTotals.Items;
            var analysisInfoItemPropertyTypes = config.Properties.AnalysisTotalInformation.Items;

            // Each column property is found by its data type rather than by name: the float
            // property serves as quantity, the currency property as unit price, the formula
            // property as line total and the notes add-on as notes. A configuration with two
            // properties of one type yields only the one that Find returns.
            var quantityProperty = itemPropertyTypes.Find(prop => prop.PropertyType == PropertyTypeEnum.Float);
            var unitPriceProperty = itemPropertyTypes.Find(prop => prop.PropertyType == PropertyTypeEnum.Currency);
            PropertyTypeBase deliveryProperty = null;
            // CheckLeadTime is called with the cell's controller before UseLeadTime is read, so
            // the flag is set up before it decides whether the lead time column exists.
            CheckLeadTime(cell.Controller);
            // The delivery property is looked up only when UseLeadTime has a true value; otherwise
            // it stays null, and that null is what later drops the lead time heading and the lead
            // time value cell.
            if (UseLeadTime != null &&
                UseLeadTime.HasValue &&
                UseLeadTime != null &&
                UseLeadTime.Value
                ) deliveryProperty = itemPropertyTypes.Find(prop => prop.PropertyType == PropertyTypeEnum.LeadTime);

            var origin = itemPropertyTypes.Find(prop => prop.PropertyType == PropertyTypeEnum.CountryRegion);

            var lineTotal = itemPropertyTypes.Find(prop => prop.PropertyType == PropertyTypeEnum.Formula);

            var notes = itemPropertyTypes.Find(prop => prop.PropertyType == PropertyTypeEnum.NotesAddOn);

            // In the grand total section, the formula property feeds the top summary row and the
            // percentage property feeds the bottom one.
            var totalUnitPrice = analysisTotalItemPropertyTypes.Find(prop => prop.PropertyType == PropertyTypeEnum.Formula);
            var totalPrice = analysisTotalItemPropertyTypes.Find(prop => prop.PropertyType == PropertyTypeEnum.Percentage);

            // The cell's children are replaced, not appended to, and the inner table is added
            // first in every branch, so it is present even when a branch puts nothing into it.
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // The inner table fills the full cell width and holds either the header row or the
            // rows built below; its Rows collection is created before it is attached to the cell.
            var lotTable = new MVCViewTable() 
            {
                Controller = cell.Controller,
                CssClass = "BusinessItemLineMap",
                Width = new Unit("100%")
            };
            lotTable.Rows = new MVCViewTableRowCollection();
            cell.ChildElements.Add(lotTable);

            // Unique code of the supplier column, used to make element ids unique per column, as
            // in sel_{line}_{column}, and passed on to the Process methods.
            var columnName = SupplierColumnData.Value.GetFlatTreeUniqueCode();

            // Header branch: builds one header row with a select-all cell followed by headings in
            // the same order as the value cells of the line rows, then returns.
            if (rowData.RowCreator is BusinessItemLineMapHeaderRowCreator)
            {
                BusinessItemLineMapHeaderRowCreator header = (BusinessItemLineMapHeaderRowCreator)rowData.RowCreator;
                var headerRow = new MVCViewTableHeaderRow(lotTable);
                headerRow.Controller = cell.Controller;
                headerRow.Cells = new MVCViewTableHeaderCellCollection();
                lotTable.HeaderRow = headerRow;

                // Owner code with dots replaced by underscores, used only to make the select-all
                // id unique per supplier, so owner X.Y gives the id selectAll_X_Y.
                var supplierCode = SupplierColumnData.Value.OwnerCode.Value.Replace(".", "_");



                // Header cell for the select-all control, kept first so that it sits above the
                // selection cell of each line row.
                var chkSelectCell = new MVCViewTableHeaderCell();
                chkSelectCell.Controller = cell.Controller;
                chkSelectCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                chkSelectCell.Width = new Unit("20px");
                headerRow.Cells.Add(chkSelectCell);
                // AcceptComposedResult picks the selection mode: a check box, which can be toggled
                // per supplier column on its own, or a radio button whose name is shared by all
                // columns.
                if (AcceptComposedResult.Value.Value)
                {
                    var check = new MVCViewCheckBox();
                    check.SetHiddenOnChange = true; ;
                    check.Controller = cell.Controller;
                    check.Id = string.Format("selectAll_{0}", supplierCode);
                    check.Title = TenderingMessages.FlatTreeRowCreatorsSelectUnselectColumnText;
                    // The check box is usable only when content is editable and the map is not in
                    // edit mode. Its SelectItem trigger is also wired only outside edit mode, so
                    // in this mode the check box and the editable value cells are never enabled at
                    // once.
                    check.IsEnabled = EditableContent && !IsMapInEdition;
                    // The shown state comes from HasFullItem, while the state sent to the server
                    // is taken from the element itself through the Select argument of the trigger.
                    check.ValueNode = () => HasFullItem;
                    check.AvoidValueBinding = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                    if (!IsMapInEdition)
                    {
                        var chkSelectConfigureEvent = check.OnChange;

                        #region Select the item.
                        // SelectItem is posted by Ajax with BlockForm set. The arguments identify
                        // the supplier column by lot, owner code and source identifier, and Select
                        // passes the check box element itself as the value.
                        var chkSelectConfigureTrigger = new MVCViewElementCallActionTrigger() { AreaName = cell.Controller.AreaName, ControllerName = cell.Controller.ControllerName, ActionName = "SelectItem", UseAjax = true, Method = HttpVerbs.Post, BlockForm = true };

                        chkSelectConfigureTrigger.Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument()
                            {
                                Name = "Lot",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(SupplierColumnData.Value.LotIdentifier.Value)
                            },
                            new MVCViewArgument()
                            {
                                Name = "SupplierCode",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(SupplierColumnData.Value.OwnerCode.Value)
                            },
                            new MVCViewArgument()
                            {
                                Name = "SourceIdentifier",
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(SupplierColumnData.Value.SourceUniqueIdentifier.Value)
                            },
                            new MVCViewArgument()
                            {
                                Name = "Select",
                                Value = new MVCViewFormElementArgumentValue()
                                {
                                    Element = () => check
                                }
                            }
                        );

                        // The trigger is placed on the check box's OnChange list, so it fires on
                        // each change of the box.
                        chkSelectConfigureEvent.Add(chkSelectConfigureTrigger);
                    }
                    #endregion

                    chkSelectCell.ChildElements.Add(check);
                }
                else
                {
                    // Radio mode: every column's select-all radio has the same name, selectAll. As
                    // with any HTML radio group, choosing one supplier column clears the choice in
                    // the others.
                    var chkSelectAll = new MVCViewRadioButton();
                    chkSelectAll.Controller = cell.Controller;
                    chkSelectAll.Id = string.Format("selectAll_{0}", supplierCode);
                    chkSelectAll.Name = string.Format("selectAll");
                    chkSelectAll.Title = TenderingMessages.FlatTreeRowCreatorsSelectUnselectColumnText;
                    // Unlike the check box, the radio button is enabled whenever content is
                    // editable and always gets its trigger. Its SelectItem call sends no Select
                    // argument and does not set BlockForm.
                    chkSelectAll.IsEnabled = EditableContent;
                    chkSelectAll.ValueNode = () => HasFullItem;
                    chkSelectAll.AvoidValueBinding = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;

                    var chkSelectConfigureEvent = chkSelectAll.OnChange;

                    #region Select the item.
                    var chkSelectConfigureTrigger = new MVCViewElementCallActionTrigger() { AreaName = cell.Controller.AreaName, ControllerName = cell.Controller.ControllerName, ActionName = "SelectItem", UseAjax = true, Method = HttpVerbs.Post }; 

                    chkSelectConfigureTrigger.Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "Lot",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(SupplierColumnData.Value.LotIdentifier.Value)
                        },
                        new MVCViewArgument()
                        {
                            Name = "SupplierCode",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(SupplierColumnData.Value.OwnerCode.Value)
                        },
                        new MVCViewArgument()
                        {
                            Name = "SourceIdentifier",
                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(SupplierColumnData.Value.SourceUniqueIdentifier.Value)
                        }
                    );

                    chkSelectConfigureEvent.Add(chkSelectConfigureTrigger);
                    #endregion

                    chkSelectCell.ChildElements.Add(chkSelectAll);
                }

                // Heading cells follow: lead time only when the delivery property was found, then
                // quantity, unit price, line total and notes. Each uses the same width as the
                // matching value cells of the line rows, so headings line up with values.
                if (deliveryProperty != null)
                    BusinessItemLineMapHeaderRowCreator.AddCell(cell.Controller, headerRow, config, deliveryProperty, BusinessItemLineMapBaseRowCreator.ItemCellWidth(PropertyTypeEnum.LeadTime), "AlignRight");

                BusinessItemLineMapHeaderRowCreator.AddCell(cell.Controller, headerRow, config, quantityProperty, BusinessItemLineMapBaseRowCreator.ItemCellWidth(PropertyTypeEnum.Float), "AlignRight");

                BusinessItemLineMapHeaderRowCreator.AddCell(cell.Controller, headerRow, config, unitPriceProperty, BusinessItemLineMapBaseRowCreator.ItemCellWidth(PropertyTypeEnum.Currency), "AlignRight");

                BusinessItemLineMapHeaderRowCreator.AddCell(cell.Controller, headerRow, config, lineTotal, BusinessItemLineMapBaseRowCreator.ItemCellWidth(PropertyTypeEnum.Formula), "AlignRight");

                BusinessItemLineMapHeaderRowCreator.AddCell(cell.Controller, headerRow, config, notes, BusinessItemLineMapBaseRowCreator.ItemCellWidth(PropertyTypeEnum.NotesAddOn), "AlignRight");

                // The header row carries no line data, so nothing else is added for it.
                return;
            }

            // Every row kind other than a plain line row is handled inside this block, and each of
            // its branches returns, so only line rows reach the code after it.
            if (!(rowData.RowCreator is BusinessItemLineMapRowCreator))
            {
                // Total row: SupplierItems is keyed by the supplier column's id. When the
                // dictionary is null, the id is missing or the entry is null, the inner table
                // stays empty.
                if (rowData.RowCreator is BusinessItemLineMapTotalRowCreator)
                {
                    var totalRowCreator = rowData.RowCreator as BusinessItemLineMapTotalRowCreator;
                    if (totalRowCreator.Tag.SupplierItems != null &&
                        totalRowCreator.Tag.SupplierItems.ContainsKey(SupplierColumnData.Value.Id.Value.Value))
                    {
                        var supplierTotal = totalRowCreator.Tag.SupplierItems[SupplierColumnData.Value.Id.Value.Value];

                        if (supplierTotal != null)
                        {
                            #region Add Cells
                            // The inner table takes the supplier total context id. Line rows set
                            // this same value as their ParentContextId, which links them to this
                            // table for Ajax reloads of the supplier's totals.
                            var contextId = BusinessItemLineMapTag.GetSupplierTotalContextId(SupplierColumnData.Value);
                            lotTable.ContextId = contextId;
                            //Ajax reload
                            MVCViewTableRow lotRowTop;
                            MVCViewTableRow lotRowBottom;
                            // Two rows are built: the top one shows the grand total formula value
                            // and the bottom one the percentage value, both in the position of the
                            // line total column.
                            lotRowTop = new MVCViewTableRow();
                            lotRowTop.Controller = cell.Controller;
                            lotRowTop.Cells = new MVCViewTableCellCollection();
                            lotTable.Rows.Add(lotRowTop);


                            lotRowBottom = new MVCViewTableRow();
                            lotRowBottom.Controller = cell.Controller;
                            lotRowBottom.Cells = new MVCViewTableCellCollection();
                            lotTable.Rows.Add(lotRowBottom);


                            // Filler cells keep the totals aligned with the line columns. Each
                            // filler object is added to both rows, so the two rows hold the same
                            // cell instance at each filler position.
                            MVCViewTableCell lotCell = null;
                            lotCell = new MVCViewTableCell();
                            lotCell.Controller = cell.Controller;
                            lotCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                            lotCell.Width = BusinessItemLineMapBaseRowCreator.CHECK_ITEM_WIDTH;
                            lotRowTop.Cells.Add(lotCell);
                            lotRowBottom.Cells.Add(lotCell);

                            if (UseLeadTime != null && UseLeadTime.Value)
                            {
                                lotCell = new MVCViewTableCell();
                                lotCell.Controller = cell.Controller;
                                lotCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                lotCell.Width = BusinessItemLineMapBaseRowCreator.ItemCellWidth(PropertyTypeEnum.LeadTime);
                                lotRowTop.Cells.Add(lotCell);
                                lotRowBottom.Cells.Add(lotCell);
                            }

                            lotCell = new MVCViewTableCell();
                            lotCell.Controller = cell.Controller;
                            lotCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                            lotCell.Width = BusinessItemLineMapBaseRowCreator.ItemCellWidth(PropertyTypeEnum.Float);
                            lotRowTop.Cells.Add(lotCell);
                            lotRowBottom.Cells.Add(lotCell);

                            lotCell = new MVCViewTableCell();
                            lotCell.Controller = cell.Controller;
                            lotCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                            lotCell.Width = BusinessItemLineMapBaseRowCreator.ItemCellWidth(PropertyTypeEnum.Currency);
                            lotRowTop.Cells.Add(lotCell);
                            lotRowBottom.Cells.Add(lotCell);


                            // AddTotalCell receives the supplier total, the column data and the
                            // shared context id. Both total cells use the Formula width so they
                            // match the line total column, and their values use two decimals.
                            AddTotalCell(cell.Controller, lotRowTop, config, totalUnitPrice, supplierTotal, BusinessItemLineMapBaseRowCreator.ItemCellWidth(PropertyTypeEnum.Formula), "AlignRight", NumberDataMask.Decimal2, linesBySupplier: SupplierColumnData.Value, rowContextId: contextId);
                            AddTotalCell(cell.Controller, lotRowBottom, config, totalPrice, supplierTotal, BusinessItemLineMapBaseRowCreator.ItemCellWidth(PropertyTypeEnum.Formula), "AlignRight", NumberDataMask.Decimal2, linesBySupplier: SupplierColumnData.Value, rowContextId: contextId);

                            // The notes filler closes both rows, so each summary row has one cell
                            // for every line column.
                            lotCell = new MVCViewTableCell();
                            lotCell.Controller = cell.Controller;
                            lotCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                            lotCell.Width = BusinessItemLineMapBaseRowCreator.ItemCellWidth(PropertyTypeEnum.NotesAddOn);
                            lotRowTop.Cells.Add(lotCell);
                            lotRowBottom.Cells.Add(lotCell);
                            #endregion
                        }
                    }

                    // Returning here means that a total row without data for this supplier shows
                    // only the empty inner table.
                    return;
                }

                // Question row: the answer for this supplier is looked up by the column id in
                // SupplierQuestionItems of the row's tag, and nothing is drawn when it is absent.
                if (rowData.RowCreator is BusinessItemLineMapQuestionRowCreator)
                {
                    var questionTag = (BusinessItemQuestionMapTag)((BusinessItemLineMapQuestionRowCreator)rowData.RowCreator).GetTag();

                    if (questionTag.SupplierQuestionItems != null &&
                        questionTag.SupplierQuestionItems.ContainsKey(SupplierColumnData.Value.Id.Value.Value))
                    {
                        var answerByReply = questionTag.SupplierQuestionItems[SupplierColumnData.Value.Id.Value.Value];
                        var value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
                        // Calendar period answers are split on a pipe, with the start first and
                        // the end second. An empty answer, fewer than two parts, or a part that
                        // does not parse shows three dashes, and any part after the second is
                        // ignored. Answers of any other type are shown as FullAnswer unchanged.
                        if (answerByReply.QuestionType != null && answerByReply.QuestionType == AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemPimTypeDataContract.CalendarPeriod)
                        {
                            if (!string.IsNullOrEmpty(answerByReply.FullAnswer))
                            {
                                var parts = answerByReply.FullAnswer.Split('|');
                                DateTime startDate;
                                DateTime endDate;
                                // DateTime.TryParse without a format provider reads both parts
                                // with the current culture's date rules.
                                if (parts.Length > 1 && DateTime.TryParse(parts[0], out startDate) && DateTime.TryParse(parts[1], out endDate))
                                {
                                    // Convert to UTC, then display the result in the user's time zone.
                                    var startDateString = Fenlalio.CommonLibrary.MvcLib.Helpers.DateHelper.ConvertToTimeZoneToString(startDate.ToUniversalTime());
                                    var endDateString = Fenlalio.CommonLibrary.MvcLib.Helpers.DateHelper.ConvertToTimeZoneToString(endDate.ToUniversalTime());
                                    // The two formatted dates become the first and second
                                    // arguments of the DeliveryExecutionQuestionAnswer message.
                                    value.Value = string.Format(TenderingMessages.DeliveryExecutionQuestionAnswer.Value, startDateString, endDateString);
                                }
                                else
                                    value.Value = "---";
                            }
                            else
                                value.Value = "---";
                        }
                        else
                            value.Value = answerByReply.FullAnswer;

                        // The answer span is added to the outer cell after the empty inner table,
                        // not inside the table.
                        var qs = new MVCViewSpan();

                        qs.Controller = cell.Controller;
                        // The id joins the question tag's unique code with the supplier id, so
                        // each question and supplier pair gets its own span id; code Q and
                        // supplier 7 give QuestionAnswer_Q_7.
                        qs.Id = "QuestionAnswer_" + rowData.RowCreator.GetTag().GetFlatTreeUniqueCode() + "_" + SupplierColumnData.Value.Id.Value.Value.ToString();

                        qs.TextMode = Fenlalio.CommonLibrary.MvcLib.Helpers.RenderValueMode.RenderValue;
                        qs.Text = value;

                        var qualSpanCell = qs;

                        cell.ChildElements.Add(qualSpanCell);
                        // Centering is set as an inline style on the outer cell, and only when an
                        // answer exists for this supplier.
                        cell.Attributes.Add("style", "text-align:center");
                    }

                    return;
                }


                // Analysis value rows and total value rows are drawn by their own Process methods
                // into the inner table, with the column name passed along for ids.
                if (rowData.RowCreator is BusinessItemLineMapAnalysisValueRowCreator)
                {
                    var analysisRow = rowData.RowCreator as BusinessItemLineMapAnalysisValueRowCreator;

                    ProcessBusinessItemLineMapAnalysisValueRowCreator(analysisRow, cell.Controller, columnName, lotTable);

                    return;
                }

                if (rowData.RowCreator is BusinessItemLineMapTotalValueRowCreator)
                {
                    var totalValueRow = rowData.RowCreator as BusinessItemLineMapTotalValueRowCreator;

                    ProcessTotalValueRowCreator(totalValueRow, cell.Controller, columnName, lotTable);

                    return;
                }


                // This last row kind is passed the outer cell rather than the inner table.
                if (rowData.RowCreator is BusinessItemLineFenlalioTrustRowCreator)
                {
                    var totalValueRow = rowData.RowCreator as BusinessItemLineFenlalioTrustRowCreator;

                    ProcessFenlalioTrustRowCreator(totalValueRow, cell.Controller, columnName, cell);

                    return;
                }

                // Row kinds not matched above leave the cell with only the empty inner table.
                return;
            }

            // Line row: the entry for this supplier is looked up by column id, as in the total
            // branch, and no row is added when it is missing or null.
            BusinessItemLineMapRowCreator baseRowCreator = (BusinessItemLineMapRowCreator)rowData.RowCreator;
            if (baseRowCreator.Tag.SupplierItems != null &&
                baseRowCreator.Tag.SupplierItems.ContainsKey(SupplierColumnData.Value.Id.Value.Value))
            {
                var line = baseRowCreator.Tag.SupplierItems[SupplierColumnData.Value.Id.Value.Value];

                if (line != null)
                {
                    // Option items produce no row at all in this column.
                    if (line.ItemType.Value != ItemLineTypeDataContract.OptionItem)
                    {
                        // This method only ever moves the flag from false to true. Once a counted
                        // extra or alternative item has been seen, later lines skip the test, and
                        // the flag is never set back to false here.
                        if (!SupplierHasExtraOrAlternativeItems)
                        {
                            SupplierHasExtraOrAlternativeItems = (line.CountsToTotal.Value == true && (line.ItemType.Value == ItemLineTypeDataContract.ExtraItem || line.ItemType.Value == ItemLineTypeDataContract.AlternativeItem));
                        }

                        // One inner row per line, holding the selection cell and the value cells.
                        var row = new MVCViewTableRow();
                        row.Controller = cell.Controller;

                        row.Cells = new MVCViewTableCellCollection();
                        lotTable.Rows.Add(row);

                        var chkSelectCell = new MVCViewTableCell();
                        chkSelectCell.Controller = cell.Controller;
                        chkSelectCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                        chkSelectCell.Width = BusinessItemLineMapBaseRowCreator.CHECK_ITEM_WIDTH;

                        // Dots in the line identifier become underscores before use in ids, so
                        // identifier 1.2 gives ids such as sel_1_2_{column}.
                        var identifier = line.Identifier.Value.Replace(".", "_");
                        var id = baseRowCreator.Tag.GetBuyerContextId();
                        var ctxId = baseRowCreator.Tag.GetSupplierContextId(SupplierColumnData.Value, line);

                        // Supplier context ids are collected on the options column when the column
                        // and its list exist; the Contains check keeps each id in the list only
                        // once.
                        if (OptionsColumn != null && OptionsColumn.ListOfSupplierCtxIds != null && !OptionsColumn.ListOfSupplierCtxIds.Contains(ctxId))
                        {
                            OptionsColumn.ListOfSupplierCtxIds.Add(ctxId);
                        }

                        // bctxid marks every line row with the buyer context id of its line,
                        // whatever the item type.
                        row.Attributes.Add("bctxid", id); //add attribute 'buyer context Id'
                        // qctxid is set only for composed items, using the supplier context id,
                        // and for alternative items that name the item they replace, using the
                        // question context id. Other lines get no qctxid. Both kinds of id are
                        // also collected once each in ListOfQuestionCtxIds.
                        if (line.ItemType.Value == ItemLineTypeDataContract.ComposedItem)
                        {
                            row.Attributes.Add("qctxid", ctxId); //add attribute 'question context Id'
                            if (OptionsColumn != null && OptionsColumn.ListOfQuestionCtxIds != null && !OptionsColumn.ListOfQuestionCtxIds.Contains(ctxId))
                            {
                                OptionsColumn.ListOfQuestionCtxIds.Add(ctxId);
                            }
                        }

                        else
                        {
                            if (line.ItemType.Value == ItemLineTypeDataContract.AlternativeItem && !string.IsNullOrEmpty(line.AlternativeToItemReference))
                            {
                                var questionCtxId = baseRowCreator.Tag.GetQuestionContextId(SupplierColumnData.Value, line);
                                row.Attributes.Add("qctxid", questionCtxId); //add attribute 'question context Id'
                                if (OptionsColumn != null && OptionsColumn.ListOfQuestionCtxIds != null && !OptionsColumn.ListOfQuestionCtxIds.Contains(questionCtxId))
                                {
                                    OptionsColumn.ListOfQuestionCtxIds.Add(questionCtxId);
                                }
                            }
                        }





                        // Set for every line row, including lines that do not count to the total
                        // and so get no ContextId of their own.
                        row.ParentContextId = BusinessItemLineMapTag.GetSupplierTotalContextId(SupplierColumnData.Value); // Set parent context Id for Ajax Updates (to contain the view)

                        // Only lines that count to the total get the selected style, a context id
                        // and a selection control; other lines keep an empty selection cell.
                        if (line.CountsToTotal.Value == true)
                        {
                            // The SelectedRow class goes on the outer cell, not on the inner row,
                            // and a null IsSelected counts as not selected.
                            if (line.IsSelected.HasValue && line.IsSelected.Value == true)
                            {
                                cell.CssClass += " SelectedRow";
                            }

                            // The row context id is the supplier context id, the same value that
                            // is handed to the client script and used as qctxid for composed
                            // items.
                            row.ContextId = ctxId;

                            // No selection control is added when the model is canceled; a null
                            // Canceled counts as not canceled.
                            if (!baseRowCreator.Tag.Model.Canceled.HasValue || baseRowCreator.Tag.Model.Canceled.Value != true)
                            {
                                // The same mode choice as in the header: check boxes when composed
                                // results are accepted, radio buttons otherwise.
                                if (AcceptComposedResult.Value.Value)
                                {
                                    var check = new MVCViewCheckBox() { SetHiddenOnChange = true,Controller = cell.Controller };
                                    check.ValueNode = () => line.IsSelected;
                                    check.Id = string.Format("sel_{0}_{1}", identifier, columnName);
                                    // As in the header, the check box is usable only outside edit
                                    // mode and on editable content.
                                    check.IsEnabled = EditableContent && !IsMapInEdition;
                                    // ctrlinfo packs the line id, lot, owner code and source
                                    // identifier into one pipe-separated string, in that order,
                                    // for example 5|L1|S1|R1.
                                    check.Attributes.Add("ctrlinfo", line.Id.Value.Value.ToString() + "|" + SupplierColumnData.Value.LotIdentifier.Value + "|" + SupplierColumnData.Value.OwnerCode.Value + "|" + SupplierColumnData.Value.SourceUniqueIdentifier.Value);
                                    check.AvoidValueBinding = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                                    if (!IsMapInEdition)
                                    {
                                        // The script trigger is added before the SelectItem
                                        // trigger, so the client script comes first in the
                                        // OnChange list; the script gets the check box and the
                                        // row's supplier context id.
                                        check.OnChange.Add(new MVCViewElementJavascriptTrigger() { Javascript = string.Format("checkUncheckItemInComparativeMap(this, '{0}');", ctxId) });
                                        var checkConfigureEvent = check.OnChange;

                                        #region Select the item.
                                        // Unlike the header call, this one names the line with
                                        // LineId and also sends the BusinessItemLineValues view
                                        // model data as viewModelsDataJSONString.
                                        var checkConfigureTrigger = new MVCViewElementCallActionTrigger() { AreaName = cell.Controller.AreaName, ControllerName = cell.Controller.ControllerName, ActionName = "SelectItem", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post };

                                        checkConfigureTrigger.Arguments = new MVCViewArgumentCollection(
                                            new MVCViewArgument()
                                            {
                                                Name = "LineId",
                                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(line.Id.Value.Value.ToString())
                                            },
                                            new MVCViewArgument()
                                            {
                                                Name = "Lot",
                                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(SupplierColumnData.Value.LotIdentifier.Value)
                                            },
                                            new MVCViewArgument()
                                            {
                                                Name = "SupplierCode",
                                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(SupplierColumnData.Value.OwnerCode.Value)
                                            },
                                            new MVCViewArgument()
                                            {
                                                Name = "SourceIdentifier",
                                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(SupplierColumnData.Value.SourceUniqueIdentifier.Value)
                                            },
                                            new MVCViewArgument()
                                            {
                                                Name = "Select",
                                                Value = new MVCViewFormElementArgumentValue()
                                                {
                                                    Element = () => check
                                                }
                                            },
                                            new MVCViewArgument()
                                            {
                                                Name = "viewModelsDataJSONString",
                                                Value = new MVCViewGetViewModelsJSONArgumentValue()
                                                {
                                                    ViewModelName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessItemLineValues")
                                                }
                                            }
                                        );

                                        checkConfigureEvent.Add(checkConfigureTrigger);
                                    }
                                    #endregion
                                    // Every line check box gets this same context variable name.
                                    check.ContextVarId = "Chk_Sel_ReplyPrice"; //Line selection
                                    chkSelectCell.ChildElements.Add(check);

                                    if (line.ItemType.Value != ItemLineTypeDataContract.AlternativeItem &&
                                        line.ItemType.Value != ItemLineTypeDataContract.ExtraItem &&
                                        line.ItemType.Value != ItemLineTypeDataContract.ComposedItem)

                                        if (line.CountsToTotal.Value != true) check.IsEnabled = false;
                                }
                                else
                                {
                                    //Select Only One Supplier
                                    line.IsSelected.IsEnabled = false;

                                    // Radio mode: the model node's IsEnabled is turned off, while
                                    // the radio button's own enabled state comes from
                                    // EditableContent alone.
                                    var chkSelect = new MVCViewRadioButton();
                                    chkSelect.Controller = cell.Controller;
                                    chkSelect.ValueNode = () => line.IsSelected;
                                    // Checked is set directly from IsSelected, and a null value
                                    // leaves the radio unchecked.
                                    chkSelect.Checked = line.IsSelected.HasValue && line.IsSelected.Value == true;
                                    //Note: Do not bind Ids or names!
                                    chkSelect.Id = string.Format("sel_{0}_{1}", identifier, columnName);
                                    // The name depends only on the line identifier, so the radios
                                    // of one line in all supplier columns form one group and only
                                    // one supplier can be chosen per line. The id adds the column
                                    // name so that it stays unique.
                                    chkSelect.Name = string.Format("select_{0}", identifier);
                                    chkSelect.IsEnabled = EditableContent;
                                    chkSelect.AvoidValueBinding = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                                    // The client script runs before the SelectItem call. This call
                                    // sends no Select argument and does not set BlockForm, unlike
                                    // the check box variant.
                                    chkSelect.OnChange.Add(new MVCViewElementJavascriptTrigger() { Javascript = string.Format("checkUncheckItemInComparativeMap(this, '{0}');", ctxId) });
                                    var chkSelectConfigureEvent = chkSelect.OnChange;

                                    #region Select the item.
                                    var chkSelectConfigureTrigger = new MVCViewElementCallActionTrigger() { AreaName = cell.Controller.AreaName, ControllerName = cell.Controller.ControllerName, ActionName = "SelectItem", UseAjax = true, Method = HttpVerbs.Post }; 

                                    chkSelectConfigureTrigger.Arguments = new MVCViewArgumentCollection(
                                        new MVCViewArgument()
                                        {
                                            Name = "LineId",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(line.Id.Value.Value.ToString())
                                        },
                                        new MVCViewArgument()
                                        {
                                            Name = "Lot",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(SupplierColumnData.Value.LotIdentifier.Value)
                                        },
                                        new MVCViewArgument()
                                        {
                                            Name = "SupplierCode",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(SupplierColumnData.Value.OwnerCode.Value)
                                        },
                                        new MVCViewArgument()
                                        {
                                            Name = "SourceIdentifier",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(SupplierColumnData.Value.SourceUniqueIdentifier.Value)
                                        },
                                        new MVCViewArgument()
                                        {
                                            Name = "viewModelsDataJSONString",
                                            Value = new MVCViewGetViewModelsJSONArgumentValue()
                                            {
                                                ViewModelName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessItemLineValues")
                                            }
                                        }
                                    );

                                    chkSelectConfigureEvent.Add(chkSelectConfigureTrigger);
                                    #endregion

                                    chkSelectCell.ChildElements.Add(chkSelect);
                                }
                            }
                        }

                        // The selection cell is added in every case, even when empty, so the value
                        // cells keep their positions under the headings.
                        row.Cells.Add(chkSelectCell);

                        // Value cells are editable only in edit mode, on editable content and for
                        // lines that are not canceled, with a null Canceled counting as not
                        // canceled. The item must also be an alternative, extra or composed item,
                        // or count to the total.
                        var isEnabled = (!line.Canceled.HasValue || line.Canceled.Value != true) && EditableContent && IsMapInEdition && (line.ItemType.Value == ItemLineTypeDataContract.AlternativeItem || line.ItemType.Value == ItemLineTypeDataContract.ExtraItem || line.ItemType.Value == ItemLineTypeDataContract.ComposedItem || line.CountsToTotal.Value == true);

                        // The cell order matches the header row: optional lead time, quantity,
                        // unit price, line total, notes.
                        try
                        {
                            if (deliveryProperty != null)
                                AddCell(cell.Controller, row, config, deliveryProperty, line, BusinessItemLineMapBaseRowCreator.ItemCellWidth(PropertyTypeEnum.LeadTime), "AlignRight", isEnabled, NumberDataMask.Decimal2, SupplierColumnData.Value, ctxId, false);

                            //Quantity
                            AddCell(cell.Controller, row, config, quantityProperty, line, BusinessItemLineMapBaseRowCreator.ItemCellWidth(PropertyTypeEnum.Float), "AlignRight", isEnabled, NumberDataMask.Decimal2, SupplierColumnData.Value, ctxId, false);

                            //Unit Price
                            AddCell(cell.Controller, row, config, unitPriceProperty, line, BusinessItemLineMapBaseRowCreator.ItemCellWidth(PropertyTypeEnum.Currency), "AlignRight", isEnabled, NumberDataMask.Decimal2, SupplierColumnData.Value, ctxId, false);

                            // The line total is always read-only, as is the notes cell below,
                            // whatever isEnabled says.
                            AddCell(cell.Controller, row, config, lineTotal, line, BusinessItemLineMapBaseRowCreator.ItemCellWidth(PropertyTypeEnum.Formula), "AlignRight", false, NumberDataMask.Decimal2, SupplierColumnData.Value, ctxId, false);

                            // Notes are centered and get no number mask, unlike the numeric cells,
                            // which use two decimals.
                            AddSupplierNotesCell(cell.Controller, row, config, notes, line, BusinessItemLineMapBaseRowCreator.ItemCellWidth(PropertyTypeEnum.NotesAddOn), "AlignCenter", false, null, linesBySupplier: SupplierColumnData.Value, rowContextId: ctxId, makeEditableOnclick: false);

                        }
                        catch (Exception ex)
                        {
                            // A failure in any value cell is logged with all messages and the
                            // stack trace and is not rethrown, so the row stays in the table with
                            // whatever cells were added before the failure.
                            LogHelper.Instance.Error(ex.GetAllMessagesAndStackTrace());
                        }
                    }
                }
            }
        }
    }
}
