/*
 * Builds the view-element tree for two dashboard widgets of a buyer dossier work area, row by row,
 * for one entry of an outer widget list whose position arrives as rowIdxWidgets. Each
 * Initialize…Element method creates one element, gives it this controller, its parent and an Id
 * made from the fixed path plus row indexes, and then calls the next builder down for its
 * children. For the interested-in-replying widget the chain runs row, cell, summary widget, list
 * table, repeater, and then a per-supplier row. The repeater reads
 * Model.SuppliersInterestedInReplyingList, and builders that bind to model nodes also stamp a
 * NodeId whose Name matches the element Id.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Context;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.OperationResult;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Web;
using ValueModel = Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.ReferenceData.Mvc.Client.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Grid;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Collections.Generic;
using NS = System;
using System.Web.Mvc;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandler;
using AlneDex.Mvc.Marketplace;
using Fenlalio.CommonLibrary.Common;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
    {
        #region MVC View Model Creation
        #region WidgetSuppliersInterestedCell1 Region
        #region SuppliersInterested Element
        /// <summary>
        /// Builds the span that shows one interested supplier's feedback message, so it needs both
        /// the outer widget row index and this supplier's row index inside the list.
        /// </summary>
        public virtual MVCViewSpan InitializeWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapperFeedbackMessageElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelValueNode suppliersInterestedListItem, int rowIdxSuppliersInterestedList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The Id takes two placeholders: {0} is rowIdxWidgets and {1} is
            // rowIdxSuppliersInterestedList, so widget row 2 and supplier row 0 give
            // "trWidgetSuppliersInterested_2_…_trRow1_0_…_spnFeedbackMessage". ValueNode and
            // IsVisible are lambdas, so they read the supplier's FeedbackMessage each time they
            // are evaluated. At that point IsVisible checks only whether the message has a value
            // and does not test whether the list item itself has one.
            MVCViewSpan InitializeWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapperFeedbackMessage = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("trWidgetSuppliersInterested_{0}_tdCell1_sumSuppliersInterested_divPadding_tblSuppliersInterestedList_rptSuppliersInterestedList_rpteElements_trRow1_{1}_tdCell1_tblTableSuppliersInterested_trRow1_tdCell1_divSuppliersInterestedWrapper_spnFeedbackMessage", rowIdxWidgets, rowIdxSuppliersInterestedList),
                ValueNode = () => ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelGenerated)suppliersInterestedListItem.Value).FeedbackMessage,
                IsVisible = new DelegateValueWrapper<bool?>(() => ((StringValueNode)((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelGenerated)suppliersInterestedListItem.Value).FeedbackMessage).HasValue),
                ParentElement = parent
            };

            // Text is read once, here, during the build. It holds the FeedbackMessage node only
            // when both the list item and its message have a value, and it is null in every other
            // case, so an empty item never reaches the cast on the message.
            InitializeWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapperFeedbackMessage.Text = (IValueWrapper<string>)(suppliersInterestedListItem.HasValue && ((StringValueNode)((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelGenerated)suppliersInterestedListItem.Value).FeedbackMessage).HasValue ? ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelGenerated)suppliersInterestedListItem.Value).FeedbackMessage : null);
            // Only a StringFormatValueWrapper carries separate sentence values. Plain or null text
            // skips this block, and the span then gets no data-sentencevalues attribute.
            if (InitializeWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapperFeedbackMessage.Text is StringFormatValueWrapper)
            {
                // One anonymous object is collected per format value, in the same order as
                // formattedText.Values, so the attribute keeps positional order.
                var jsonSentenceValues = new List<object>();
                    var formattedText = (StringFormatValueWrapper)InitializeWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapperFeedbackMessage.Text;

                    foreach (var sentenceValue in formattedText.Values)
                    {
                        // Missing values become empty strings, so the list always has one entry
                        // per format value. For example, the values "Acme" and one absent value
                        // give two entries, the second with value "" and both with content "".
                        jsonSentenceValues.Add(new { content = "", value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                // The collected entries are serialized through JsonHelper.SerializeToHtmlAttribute
                // and stored on the span under the data-sentencevalues attribute key.
                InitializeWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapperFeedbackMessage.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonSentenceValues);
            }


            // A NodeId is attached only when the item has a value, its FeedbackMessage exists and
            // that message is enabled. For any other message, including a null or disabled one,
            // the model node is left without a link to this span.
            if (suppliersInterestedListItem.HasValue && !ReferenceEquals(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelGenerated)suppliersInterestedListItem.Value).FeedbackMessage, null) && ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelGenerated)suppliersInterestedListItem.Value).FeedbackMessage.IsEnabled)
            {
                // The identifier wraps the FeedbackMessage node itself, and its Name is then set
                // to exactly the span's Id, so the model node and the rendered element can be
                // matched by that string.
                var feedbackMessageNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelGenerated)suppliersInterestedListItem.Value).FeedbackMessage);
                feedbackMessageNodeIdentifier.Name = string.Format("trWidgetSuppliersInterested_{0}_tdCell1_sumSuppliersInterested_divPadding_tblSuppliersInterestedList_rptSuppliersInterestedList_rpteElements_trRow1_{1}_tdCell1_tblTableSuppliersInterested_trRow1_tdCell1_divSuppliersInterestedWrapper_spnFeedbackMessage", rowIdxWidgets, rowIdxSuppliersInterestedList);
                ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetModelGenerated)suppliersInterestedListItem.Value).FeedbackMessage.NodeId = feedbackMessageNodeIdentifier;
            }

            // The span is returned to the caller, which adds it to its own child collection.
            return InitializeWidgetSuppliersInterestedCell1SuppliersInterestedPaddingSuppliersInterestedListSuppliersInterestedListElementsRow1Cell1TableSuppliersInterestedRow1Cell1SuppliersInterestedWrapperFeedbackMessage;
        }
        #endregion
        #endregion
        #region WidgetSuppliersInterestedInReplying Region
        #region SuppliersInterestedInReplying Region
        #region WidgetSuppliersInterestedInReplying Element
        /// <summary>
        /// Top of the interested-in-replying widget: creates the outer table row for widget row
        /// rowIdxWidgets and fills its single cell through the cell builder. item is not read here
        /// and is only passed down the chain.
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetSuppliersInterestedInReplyingElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // For rowIdxWidgets 3 the Id is "trWidgetSuppliersInterestedInReplying_3", and every
            // descendant Id below starts with this prefix.
            MVCViewTableRow InitializeWidgetSuppliersInterestedInReplyingTrWidgetSuppliersInterestedInReplying = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("trWidgetSuppliersInterestedInReplying_{0}", rowIdxWidgets),
                ParentElement = parent
            };

            // The Cells collection has to exist before the Add below, and the row holds only the
            // one cell.
            InitializeWidgetSuppliersInterestedInReplyingTrWidgetSuppliersInterestedInReplying.Cells = new MVCViewTableCellCollection();
            // The new row is passed as the parent, so the cell's ParentElement points back at it
            // before the cell is added to Cells.
            var trWidgetSuppliersInterestedInReplyingTdCell1 = InitializeWidgetSuppliersInterestedInReplyingCell1Element(InitializeWidgetSuppliersInterestedInReplyingTrWidgetSuppliersInterestedInReplying, item, rowIdxWidgets);
            InitializeWidgetSuppliersInterestedInReplyingTrWidgetSuppliersInterestedInReplying.Cells.Add(trWidgetSuppliersInterestedInReplyingTdCell1);
            return InitializeWidgetSuppliersInterestedInReplyingTrWidgetSuppliersInterestedInReplying;
        }
        /// <summary>
        /// Creates the row's single cell and puts the summary widget inside it as its only child.
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetSuppliersInterestedInReplyingCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableCell InitializeWidgetSuppliersInterestedInReplyingTrWidgetSuppliersInterestedInReplyingTdCell1 = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("trWidgetSuppliersInterestedInReplying_{0}_tdCell1", rowIdxWidgets),
                ParentElement = parent
            };

            // ChildElements is created here, just before the widget is added, following the same
            // order as Cells in the row builder.
            InitializeWidgetSuppliersInterestedInReplyingTrWidgetSuppliersInterestedInReplyingTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplying = InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingElement(InitializeWidgetSuppliersInterestedInReplyingTrWidgetSuppliersInterestedInReplyingTdCell1, item, rowIdxWidgets);
            InitializeWidgetSuppliersInterestedInReplyingTrWidgetSuppliersInterestedInReplyingTdCell1.ChildElements.Add(trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplying);
            return InitializeWidgetSuppliersInterestedInReplyingTrWidgetSuppliersInterestedInReplyingTdCell1;
        }

        /// <summary>
        /// Builds the collapsible summary widget: a header area that holds the
        /// publish-interested-list-available element, and a body that holds the supplier list
        /// table.
        /// </summary>
        public virtual MVCViewSummaryWidget InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // A single wrapper instance is shared by HelpText and Title, while WidgetTitle
            // receives its own wrapper with the same text.
            var helpTextValueWrapper = new StringValueWrapper("Suppliers Interested in Replying");
            // The constructor key is a fixed string with no row index, unlike Id, which includes
            // rowIdxWidgets. Width is fixed at 300 pixels.
            var trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplying = new MVCViewSummaryWidget("BusinessLine.Tendering.BuyerDossierWorkArea.trWidgetSuppliersInterestedInReplying@_tdCell1_sumSuppliersInterestedInReplying")
            {
                Controller = this,
                Id = string.Format("trWidgetSuppliersInterestedInReplying_{0}_tdCell1_sumSuppliersInterestedInReplying", rowIdxWidgets),
                Width = new System.Web.UI.WebControls.Unit("300px"),
                ParentElement = parent,
                HelpText = helpTextValueWrapper,
                Title = helpTextValueWrapper
            };

            // Both the header and body collections are created before the Add calls below, which
            // would fail on a missing collection.
            trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplying.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
            trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplying.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplying.WidgetTitle = new StringValueWrapper("Suppliers Interested in Replying");
            // The widget uses BooleanValueWrapper.TRUE and FALSE constants here, and a new wrapper
            // for ContentStartsClosed. With false, the body is not set to start closed.
            trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplying.UseElevator = BooleanValueWrapper.FALSE;
            trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplying.ShowTitle = BooleanValueWrapper.TRUE;
            trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplying.ContentStartsClosed = new BooleanValueWrapper(false);
            // OpenContentPosition takes the enum's default value, that is, whichever member has
            // the underlying value zero.
            trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplying.OpenContentPosition = default(SummaryWidgetOpenContentPosition);
            // The header element is built with the widget as its parent and placed into
            // HeaderChildElements, not ChildElements.
            var publishInterestedListAvailable = InitializePublishInterestedListAvailableElement(trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplying, item, rowIdxWidgets);
            trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplying.HeaderChildElements.Add(publishInterestedListAvailable);
            // The supplier list table goes into the body, and it is the only body child this
            // method adds.
            var trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingSuppliersInterestedInReplyingList = InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingSuppliersInterestedInReplyingListElement(trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplying, item, rowIdxWidgets);
            trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplying.ChildElements.Add(trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingSuppliersInterestedInReplyingList);
            return trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplying;
        }
        #endregion
        #region SuppliersInterestedInReplyingList Element
        /// <summary>
        /// Wraps the repeater in a table with the PaddingTable CSS class. The table holds the
        /// repeater as its single child.
        /// </summary>
        public virtual MVCViewTable InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingSuppliersInterestedInReplyingListElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTable trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingTblSuppliersInterestedInReplyingList = new MVCViewTable(null)
            {
                Controller = this,
                Id = string.Format("trWidgetSuppliersInterestedInReplying_{0}_tdCell1_sumSuppliersInterestedInReplying_tblSuppliersInterestedInReplyingList", rowIdxWidgets),
                CssClass = "PaddingTable",
                ParentElement = parent
            };

            // The child collection is created first, and the repeater is built with this table as
            // its parent and then added.
            trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingTblSuppliersInterestedInReplyingList.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingList = InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElement(trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingTblSuppliersInterestedInReplyingList, item, rowIdxWidgets);
            trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingTblSuppliersInterestedInReplyingList.ChildElements.Add(trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingList);
            return trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingTblSuppliersInterestedInReplyingList;
        }
        #endregion
        #region SuppliersInterestedInReplyingList Element
        /// <summary>
        /// Builds the repeater that makes one row per entry in
        /// Model.SuppliersInterestedInReplyingList. Only rowIdxWidgets goes into its own Id, and
        /// the per-entry index is added further down.
        /// </summary>
        public virtual MVCViewRepeater InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // ValueNode is a lambda, so it reads the current
            // Model.SuppliersInterestedInReplyingList each time it runs, and does not keep the
            // node present at build time.
            MVCViewRepeater trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingList = new MVCViewRepeater(null)
            {
                Controller = this,
                Id = string.Format("trWidgetSuppliersInterestedInReplying_{0}_tdCell1_sumSuppliersInterestedInReplying_tblSuppliersInterestedInReplyingList_rptSuppliersInterestedInReplyingList", rowIdxWidgets),
                ValueNode = () => Model.SuppliersInterestedInReplyingList,
                ParentElement = parent
            };

            // The creator callback receives a row index and one list entry. For each entry it
            // builds a repeater element, one item inside that element, and the row content inside
            // that item.
            var elementCreator = new MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode>(
                (rowIdxSuppliersInterestedInReplyingList, suppliersInterestedInReplyingListItem) =>
                {
                    // The repeater element is given the repeater and the row index, and that index
                    // later appears as {1} in the Ids of the row beneath it.
                    var trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRowRepeaterElement = new MVCViewRepeaterElement(trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingList, rowIdxSuppliersInterestedInReplyingList)
                    {
                        Controller = this
                    };
                    // The item's ParentElement is the repeater element, so the ownership chain
                    // runs repeater, element, item and then row.
                    var trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRowRepeaterItem = new MVCViewRepeaterElementItem(trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRowRepeaterElement)
                    {
                        ParentElement = trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRowRepeaterElement
                    };
                    // Each repeater element gets exactly one item, and all of that entry's content
                    // goes into the item's Elements.
                    trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRowRepeaterElement.Items.Add(trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRowRepeaterItem);
                    // The row builder receives the list entry and its index, and also the outer
                    // item and rowIdxWidgets, so the row Id can include both indexes.
                    var trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListElementsRow1SuppliersInterestedInReplyingListRowElementType = InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElementsRow1Element(trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRowRepeaterItem, suppliersInterestedInReplyingListItem, rowIdxSuppliersInterestedInReplyingList, item, rowIdxWidgets);
                    trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRowRepeaterItem.Elements.Add(trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListElementsRow1SuppliersInterestedInReplyingListRowElementType);
                    // The callback returns the repeater element, not the row, and the repeater
                    // collects these elements.
                    return trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListRowRepeaterElement;
                });
            // The elements creator is handed the list node as it stands when this line runs,
            // together with the callback above. It is typed with the value-node type and the
            // matching model type.
            trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingList.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModel>(Model.SuppliersInterestedInReplyingList, elementCreator);
            // The NodeId is stamped only when the list exists and is enabled. A null or disabled
            // list still gets a repeater and creator, but its model node gets no identifier.
            if (!ReferenceEquals(Model.SuppliersInterestedInReplyingList, null) && Model.SuppliersInterestedInReplyingList.IsEnabled)
            {
                var suppliersInterestedInReplyingListNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SuppliersInterestedInReplyingList);
                // The identifier Name repeats the repeater's Id, for example
                // "trWidgetSuppliersInterestedInReplying_0_…_rptSuppliersInterestedInReplyingList"
                // for widget row 0, which ties the model list to this element.
                suppliersInterestedInReplyingListNodeIdentifier.Name = string.Format("trWidgetSuppliersInterestedInReplying_{0}_tdCell1_sumSuppliersInterestedInReplying_tblSuppliersInterestedInReplyingList_rptSuppliersInterestedInReplyingList", rowIdxWidgets);
                Model.SuppliersInterestedInReplyingList.NodeId = suppliersInterestedInReplyingListNodeIdentifier;
            }

            // The repeater is returned to the table builder, which adds it as that table's only
            // child.
            return trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingList;
        }
        #endregion
        #region SuppliersInterestedInReplyingListElements Row1 Element
        /// <summary>
        /// Builds the table row for one supplier entry. Its Id puts rowIdxWidgets into {0} and the
        /// entry's index into {1}, so widget row 1 and entry 4 end in "_rpteElements_trRow1_4".
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElementsRow1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode suppliersInterestedInReplyingListItem, int rowIdxSuppliersInterestedInReplyingList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableRow trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListElementsRow1SuppliersInterestedInReplyingListRowElementType = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("trWidgetSuppliersInterestedInReplying_{0}_tdCell1_sumSuppliersInterestedInReplying_tblSuppliersInterestedInReplyingList_rptSuppliersInterestedInReplyingList_rpteElements_trRow1_{1}", rowIdxWidgets, rowIdxSuppliersInterestedInReplyingList),
                ParentElement = parent
            };

            // The row gets a new Cells collection and exactly one cell. The entry, its index, the
            // outer item and rowIdxWidgets are all passed to the cell builder so deeper elements
            // can build their own Ids.
            trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListElementsRow1SuppliersInterestedInReplyingListRowElementType.Cells = new MVCViewTableCellCollection();
            var trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListElementsRow1Cell1 = InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElementsRow1Cell1Element(trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListElementsRow1SuppliersInterestedInReplyingListRowElementType, suppliersInterestedInReplyingListItem, rowIdxSuppliersInterestedInReplyingList, item, rowIdxWidgets);
            trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListElementsRow1SuppliersInterestedInReplyingListRowElementType.Cells.Add(trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListElementsRow1Cell1);
            // The finished row is returned to the repeater callback, which adds it to the repeater
            // item's Elements.
            return trWidgetSuppliersInterestedInReplyingTdCell1SumSuppliersInterestedInReplyingTblSuppliersInterestedInReplyingListRptSuppliersInterestedInReplyingListElementsRow1SuppliersInterestedInReplyingListRowElementType;
        }
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
