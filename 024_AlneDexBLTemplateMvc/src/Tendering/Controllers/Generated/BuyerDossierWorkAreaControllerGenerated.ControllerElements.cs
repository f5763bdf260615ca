/*
 * Builds the view-element tree for one receipt row inside the receipts widget of a buyer dossier
 * work area, and the row and cell that hold the statistics widget. Each Initialize method creates
 * one element, sets its Controller to this controller, a row-index-based Id and its ParentElement,
 * then calls the next-lower Initialize method and adds the returned child to its Cells or
 * ChildElements collection. The receipt path runs row, then cell, then a link, a line break and a
 * date box. The statistics path runs row, then cell, then a summary widget. Because each child
 * receives its already-built parent, a parent must be created before its children, and every
 * method is virtual so one level can be overridden without rebuilding the rest.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.DataType;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Trees;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.ViewElements;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary> 
    /// Controller generated for BuyerDossier Business Line WorkArea Buyer Dossier Document
    /// </summary>
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel> {
        #region Controller Elements
        
        /// <summary>
        /// Builds the table row for one receipt, where rowIdxWidgets locates the enclosing widget
        /// and rowIdxReceiptsList locates the receipt, so rowIdxWidgets 2 and rowIdxReceiptsList 5
        /// give an Id that ends in "trRow1_5" and starts with "trWidgetReceipts_2"; the receipt and
        /// widget data are forwarded unchanged to the cell builder.
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetReceiptsCell1ReceiptsPaddingReceiptsListReceiptsListElementsRow1Element(MVCViewElement parent, BuyerReceiptSearchQueryResultSetModelValueNode receiptsListItem, int rowIdxReceiptsList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            // 
            // MVCViewTableRow
            // 
            MVCViewTableRow mVCViewTableRow = new MVCViewTableRow(null) {
                Controller = this,
                Id = string.Format("trWidgetReceipts_{0}_tdCell1_sumReceipts_divPadding_tblReceiptsList_rptReceiptsList_rpteElements_trRow1_{1}", rowIdxWidgets, rowIdxReceiptsList),
                ParentElement = parent
            };
            // 
            // Cells
            // 
            mVCViewTableRow.Cells = new MVCViewTableCellCollection();
            // The row holds exactly one cell, built with the row as its parent so the cell Id can
            // extend the row Id with "_tdCell1".
            MVCViewTableCell mVCViewTableCell = this.InitializeWidgetReceiptsCell1ReceiptsPaddingReceiptsListReceiptsListElementsRow1Cell1Element(mVCViewTableRow, receiptsListItem, rowIdxReceiptsList, item, rowIdxWidgets);
            mVCViewTableRow.Cells.Add(mVCViewTableCell);
            return mVCViewTableRow;
        }
        
        public virtual MVCViewTableCell InitializeWidgetReceiptsCell1ReceiptsPaddingReceiptsListReceiptsListElementsRow1Cell1Element(MVCViewElement parent, BuyerReceiptSearchQueryResultSetModelValueNode receiptsListItem, int rowIdxReceiptsList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            // 
            // MVCViewTableCell
            // 
            MVCViewTableCell mVCViewTableCell = new MVCViewTableCell(null) {
                Controller = this,
                Id = string.Format("trWidgetReceipts_{0}_tdCell1_sumReceipts_divPadding_tblReceiptsList_rptReceiptsList_rpteElements_trRow1_{1}_tdCell1", rowIdxWidgets, rowIdxReceiptsList),
                ParentElement = parent
            };
            // The child collection must exist before the three Add calls below, which put the
            // link, the line break and the date box in that order.
            mVCViewTableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // 
            // ViewLink
            // 
            MVCViewLink mVCViewLink = this.InitializeWidgetReceiptsCell1ReceiptsPaddingReceiptsListReceiptsListElementsRow1Cell1ViewLinkElement(mVCViewTableCell, receiptsListItem, rowIdxReceiptsList, item, rowIdxWidgets);
            mVCViewTableCell.ChildElements.Add(mVCViewLink);
            // 
            // br1
            // 
            MVCViewBreakline mVCViewBreakline = this.InitializeWidgetReceiptsCell1ReceiptsPaddingReceiptsListReceiptsListElementsRow1Cell1br1Element(mVCViewTableCell, receiptsListItem, rowIdxReceiptsList, item, rowIdxWidgets);
            mVCViewTableCell.ChildElements.Add(mVCViewBreakline);
            // 
            // CreateDate1Gen
            // 
            MVCViewDateTimeBox mVCViewDateTimeBox = this.InitializeCreateDate1GenElement(mVCViewTableCell, receiptsListItem, rowIdxReceiptsList, item, rowIdxWidgets);
            mVCViewTableCell.ChildElements.Add(mVCViewDateTimeBox);
            return mVCViewTableCell;
        }
        
        /// <summary>
        /// Builds the bold link for one receipt, whose text is a "{0} - {1} ({2})" format filled
        /// with the translated document type label, the translated event type label and the
        /// document reference.
        /// </summary>
        public virtual MVCViewLink InitializeWidgetReceiptsCell1ReceiptsPaddingReceiptsListReceiptsListElementsRow1Cell1ViewLinkElement(MVCViewElement parent, BuyerReceiptSearchQueryResultSetModelValueNode receiptsListItem, int rowIdxReceiptsList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            // 
            // ViewLink
            // 
            MVCViewLink mVCViewLink = new MVCViewLink(null) {
                Controller = this,
                Id = string.Format("trWidgetReceipts_{0}_tdCell1_sumReceipts_divPadding_tblReceiptsList_rptReceiptsList_rpteElements_trRow1_{1}_tdCell1_lnkViewLink", rowIdxWidgets, rowIdxReceiptsList),
                CssClass = "Bold",
                ParentElement = parent,
                Text = new StringFormatValueWrapper() {
                        FormatString = new StringValueWrapper("{0} - {1} ({2})"),
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                                this.GetDocumentTypeLabelTranslation(receiptsListItem.Value.DocumentType),
                                this.GetEventTypeLabelTranslation(receiptsListItem.Value.EventType),
                                receiptsListItem.Value.DocumentReference})
                    },
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                    // The delegate is evaluated when the value is read rather than now, and it
                    // always yields false, so the link never asks for a new window.
                    return false;
                })
            };
            // Copies the same three sentence values into a JSON data attribute, each entry with an
            // empty Name and a string Value.
            if (mVCViewLink.Text is StringFormatValueWrapper) {
                // Each value becomes an empty string when its wrapper has no value, so a receipt
                // without a document reference still produces three entries, the last one with an
                // empty Value.
                List<object> @params = new List<object> {
                    new {Name = string.Empty,Value = this.GetDocumentTypeLabelTranslation(receiptsListItem.Value.DocumentType).HasValue ? this.GetDocumentTypeLabelTranslation(receiptsListItem.Value.DocumentType).Value.ToString() : string.Empty},
                    new {Name = string.Empty,Value = this.GetEventTypeLabelTranslation(receiptsListItem.Value.EventType).HasValue ? this.GetEventTypeLabelTranslation(receiptsListItem.Value.EventType).Value.ToString() : string.Empty},
                    new {Name = string.Empty,Value = receiptsListItem.Value.DocumentReference.HasValue ? receiptsListItem.Value.DocumentReference.Value.ToString() : string.Empty}
                };
                mVCViewLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(@params);
            }
            // Clicking the link redirects to the Index action of the ReceiptDisplay controller in
            // this area, passing the receipt id along with the current page URL and name as
            // prevCtxUrl and prevCtxLbl.
            mVCViewLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() {
                        Controller = this,
                        AreaName = AREA_NAME,
                        ControllerName = "ReceiptDisplay",
                        ActionName = "Index",
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument() {
                                        Name = "id",
                                        Value = receiptsListItem.Value.ReceiptId},
                                new MVCViewArgument() {
                                        Name = "prevCtxUrl",
                                        Value = base.Model.CurrentUrl},
                                new MVCViewArgument() {
                                        Name = "prevCtxLbl",
                                        Value = base.Model.CurrentPageName}})
                    });
            // The key "ReceiptDisplay.Index" joins the controller and action names of the redirect
            // target above in Controller.Action form, so changing the trigger target calls for
            // changing this key as well.
            this.GetServiceActionConfiguration(new string[] {
                        "ReceiptDisplay.Index"}, mVCViewLink);
            return mVCViewLink;
        }
        
        /// <summary>
        /// The line break carries only identity and parent; its Id ends in "_brkbr1" beneath the
        /// same cell path.
        /// </summary>
        public virtual MVCViewBreakline InitializeWidgetReceiptsCell1ReceiptsPaddingReceiptsListReceiptsListElementsRow1Cell1br1Element(MVCViewElement parent, BuyerReceiptSearchQueryResultSetModelValueNode receiptsListItem, int rowIdxReceiptsList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            // 
            // br1
            // 
            MVCViewBreakline mVCViewBreakline = new MVCViewBreakline(null) {
                Controller = this,
                Id = string.Format("trWidgetReceipts_{0}_tdCell1_sumReceipts_divPadding_tblReceiptsList_rptReceiptsList_rpteElements_trRow1_{1}_tdCell1_brkbr1", rowIdxWidgets, rowIdxReceiptsList),
                ParentElement = parent
            };
            return mVCViewBreakline;
        }
        
        /// <summary>
        /// Builds a disabled date box that shows the receipt's creation date in the model's time
        /// zone.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeCreateDate1GenElement(MVCViewElement parent, BuyerReceiptSearchQueryResultSetModelValueNode receiptsListItem, int rowIdxReceiptsList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            // A single wrapper instance is shared by HelpText and Title below.
            StringValueWrapper emptyStringWrapper = new StringValueWrapper("");
            // 
            // CreateDate1Gen
            // 
            MVCViewDateTimeBox mVCViewDateTimeBox = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerDossierWorkArea.dtmbCreateDate1Gen@@") {
                Controller = this,
                Id = string.Format("dtmbCreateDate1Gen_{0}_{1}", rowIdxWidgets, rowIdxReceiptsList),
                Name = string.Format("dtmbCreateDate1Gen_{0}_{1}", rowIdxWidgets, rowIdxReceiptsList),
                ValueNode = () => {
                    // The lambda reads receiptsListItem each time it runs, so it returns whatever
                    // CreatedDate node the item holds at that moment.
                    return ((INode)(receiptsListItem.Value.CreatedDate));
                },
                IsEnabled = false,
                ParentElement = parent,
                HelpText = emptyStringWrapper,
                Title = emptyStringWrapper,
                Value = receiptsListItem.Value.CreatedDate,
                TimeZoneCode = base.Model.TimeZoneCode,
            };
            // This runs after the initializer because ValidateWorkingHours takes the fully
            // configured box, together with the field key "receiptsListItem_CreatedDate".
            mVCViewDateTimeBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(mVCViewDateTimeBox, "receiptsListItem_CreatedDate"));
            // The node is tagged only when the item has a value, CreatedDate is not null and the
            // node itself is enabled; otherwise the node keeps its existing NodeId.
            if (receiptsListItem.HasValue && !object.ReferenceEquals(receiptsListItem.Value.CreatedDate, null) && receiptsListItem.Value.CreatedDate.IsEnabled) {
                MVCViewElementNodeIdentifier mVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(((INode)(receiptsListItem.Value.CreatedDate)));
                // The identifier name inserts "_txt" into the box name, so indices 2 and 5 give
                // "dtmbCreateDate1Gen_txt_2_5", while the box Id and Name are
                // "dtmbCreateDate1Gen_2_5".
                mVCViewElementNodeIdentifier.Name = string.Format("dtmbCreateDate1Gen_txt_{0}_{1}", rowIdxWidgets, rowIdxReceiptsList);
                receiptsListItem.Value.CreatedDate.NodeId = mVCViewElementNodeIdentifier;
            }
            return mVCViewDateTimeBox;
        }
        
        /// <summary>
        /// Builds the row that hosts the statistics widget for the widget at rowIdxWidgets, with Id
        /// "trWidgetStatistics_{rowIdxWidgets}".
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetStatisticsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            // 
            // MVCViewTableRow
            // 
            MVCViewTableRow mVCViewTableRow = new MVCViewTableRow(null) {
                Controller = this,
                Id = string.Format("trWidgetStatistics_{0}", rowIdxWidgets),
                ParentElement = parent
            };
            // 
            // Cells
            // 
            mVCViewTableRow.Cells = new MVCViewTableCellCollection();
            // As with the receipt row, the statistics row holds a single cell whose Id extends the
            // row Id with "_tdCell1".
            MVCViewTableCell mVCViewTableCell = this.InitializeWidgetStatisticsCell1Element(mVCViewTableRow, item, rowIdxWidgets);
            mVCViewTableRow.Cells.Add(mVCViewTableCell);
            return mVCViewTableRow;
        }
        
        public virtual MVCViewTableCell InitializeWidgetStatisticsCell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets) {
            // 
            // MVCViewTableCell
            // 
            MVCViewTableCell mVCViewTableCell = new MVCViewTableCell(null) {
                Controller = this,
                Id = string.Format("trWidgetStatistics_{0}_tdCell1", rowIdxWidgets),
                ParentElement = parent
            };
            // The child collection is created empty before the summary widget is added.
            mVCViewTableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // 
            // Statistics
            // 
            MVCViewSummaryWidget mVCViewSummaryWidget = this.InitializeWidgetStatisticsCell1StatisticsElement(mVCViewTableCell, item, rowIdxWidgets);
            // The summary widget is the only child of the statistics cell and is built with that
            // cell as its parent.
            mVCViewTableCell.ChildElements.Add(mVCViewSummaryWidget);
            return mVCViewTableCell;
        }
        #endregion
    }
}
