/*
 * Builds the part of the view tree that lists clarification messages inside one widget row. The
 * repeater method binds a repeater to Model.Clarifications and gives it a per-item creator; for
 * each message node the creator wraps a table row in a repeater element and item. The row method
 * adds an icon cell and a detail cell, and the icon cell adds six status images. Each of the three
 * image methods shown here decides its visibility through a delegate that reads the message's
 * state and reply flag. The widget row index and the message index are passed down every call so
 * that every element Id stays unique.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    
    
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
    {
        
        /// <summary>
        /// Returns the repeater for one widget row. The widget node and its index are captured by
        /// the creator lambda and handed to every message row, because the nested Ids need both
        /// indices.
        /// </summary>
        public virtual MVCViewRepeater InitializeWidgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewRepeaterElementCreator<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode> elementsCreator;
            MVCViewRepeater MVCViewRepeaterGenerated;
            MVCViewRepeater trWidgetClarificationsTdCell1SumClarificationsDivPaddingTblClarificationsListRptClarifications = new MVCViewRepeater(null);
            MVCViewRepeaterGenerated = trWidgetClarificationsTdCell1SumClarificationsDivPaddingTblClarificationsListRptClarifications;
            MVCViewRepeaterGenerated.Controller = this;
            // With rowIdxWidgets = 2 this gives
            // "trWidgetClarifications_2_tdCell1_sumClarifications_divPadding_tblClarificationsList_rptClarifications".
            MVCViewRepeaterGenerated.Id = string.Format(null, "trWidgetClarifications_{0}_tdCell1_sumClarifications_divPadding_tblClarificationsList_rptClarifications", rowIdxWidgets);
            // ValueNode is a delegate, so Model.Clarifications is read each time it is invoked,
            // not captured here.
            MVCViewRepeaterGenerated.ValueNode = () =>
            {
                return this.Model.Clarifications;
            };
            MVCViewRepeaterGenerated.ParentElement = parent;
            // Called once per message with its zero-based position and node. It builds the chain
            // repeater element, then item, then table row, and returns the outer repeater element.
            elementsCreator = new MVCViewRepeaterElementCreator<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>((rowIdxClarifications, clarificationsItem) =>
            {
                MVCViewRepeaterElementItem trItemClarificationsItem2P2GenRptClarificationConditionalElementsGenerated;
                MVCViewTableRow rpteClarificationConditionalElementsTrMessageRowElement;
                // The repeater element is tied to the repeater and to this message's index.
                MVCViewRepeaterElement trItemClarificationsItem2P2GenRptClarificationConditionalElements = new MVCViewRepeaterElement(trWidgetClarificationsTdCell1SumClarificationsDivPaddingTblClarificationsListRptClarifications, rowIdxClarifications, null);
                trItemClarificationsItem2P2GenRptClarificationConditionalElements.Controller = this;
                trItemClarificationsItem2P2GenRptClarificationConditionalElementsGenerated = new MVCViewRepeaterElementItem(trItemClarificationsItem2P2GenRptClarificationConditionalElements, null);
                // Parent links are set on the child and the child is added to the parent's Items,
                // so the tree can be walked in both directions.
                trItemClarificationsItem2P2GenRptClarificationConditionalElementsGenerated.ParentElement = trItemClarificationsItem2P2GenRptClarificationConditionalElements;
                trItemClarificationsItem2P2GenRptClarificationConditionalElements.Items.Add(trItemClarificationsItem2P2GenRptClarificationConditionalElementsGenerated);
                // The message row's parent is the item, not the repeater element.
                rpteClarificationConditionalElementsTrMessageRowElement = this.InitializeClarificationConditionalElementsMessageRowElement(trItemClarificationsItem2P2GenRptClarificationConditionalElementsGenerated, clarificationsItem, rowIdxClarifications, item, rowIdxWidgets);
                trItemClarificationsItem2P2GenRptClarificationConditionalElementsGenerated.Elements.Add(rpteClarificationConditionalElementsTrMessageRowElement);
                return trItemClarificationsItem2P2GenRptClarificationConditionalElements;
            });
            // Unlike ValueNode, this reads Model.Clarifications now and pairs that node with the
            // per-message creator.
            trWidgetClarificationsTdCell1SumClarificationsDivPaddingTblClarificationsListRptClarifications.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode, GetMessagesByMessageBoxAddressQueryResultSetModel>(this.Model.Clarifications, elementsCreator);
            // A NodeId is assigned only when the collection exists and its IsEnabled is not false;
            // otherwise the collection's NodeId is left untouched.
            if ((((object.ReferenceEquals(this.Model.Clarifications, null) != true) 
                        && (this.Model.Clarifications.IsEnabled != false))))
            {
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.Clarifications);
                // The name is the same text as the repeater Id, so the model node and the view
                // element carry matching identifiers.
                nodeIdentifier.Name = string.Format("trWidgetClarifications_{0}_tdCell1_sumClarifications_divPadding_tblClarificationsList_rptClarifications", rowIdxWidgets);
                this.Model.Clarifications.NodeId = nodeIdentifier;
            }
            return trWidgetClarificationsTdCell1SumClarificationsDivPaddingTblClarificationsListRptClarifications;
        }
        
        /// <summary>
        /// Builds one message row. With rowIdxWidgets = 0 and rowIdxClarifications = 3 the Id is
        /// "rpteClarificationConditionalElements_0_trMessageRow_3". The row itself is passed as the
        /// parent of both cells.
        /// </summary>
        public virtual MVCViewTableRow InitializeClarificationConditionalElementsMessageRowElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode clarificationsItem, int rowIdxClarifications, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableRow MVCViewTableRowGenerated;
            MVCViewTableRow rpteClarificationConditionalElementsTrMessageRowElement = new MVCViewTableRow(null);
            MVCViewTableRowGenerated = rpteClarificationConditionalElementsTrMessageRowElement;
            MVCViewTableRowGenerated.Controller = this;
            MVCViewTableRowGenerated.Id = string.Format(null, "rpteClarificationConditionalElements_{0}_trMessageRow_{1}", rowIdxWidgets, rowIdxClarifications);
            MVCViewTableRowGenerated.ParentElement = parent;
            // The cell collection is created before the Add calls, which need it to exist.
            MVCViewTableRowGenerated.Cells = new MVCViewTableCellCollection();
            // The icon cell is added before the detail cell, and that order is the column order of
            // the row.
            MVCViewTableCell rpteClarificationConditionalElementsTrMessageRowTdIconCellElement = this.InitializeClarificationConditionalElementsMessageRowIconCellElement(rpteClarificationConditionalElementsTrMessageRowElement, clarificationsItem, rowIdxClarifications, item, rowIdxWidgets);
            MVCViewTableRowGenerated.Cells.Add(rpteClarificationConditionalElementsTrMessageRowTdIconCellElement);
            MVCViewTableCell rpteClarificationConditionalElementsTrMessageRowTdDetailCellElement = this.InitializeClarificationConditionalElementsMessageRowDetailCellElement(rpteClarificationConditionalElementsTrMessageRowElement, clarificationsItem, rowIdxClarifications, item, rowIdxWidgets);
            MVCViewTableRowGenerated.Cells.Add(rpteClarificationConditionalElementsTrMessageRowTdDetailCellElement);
            return rpteClarificationConditionalElementsTrMessageRowElement;
        }
        
        /// <summary>
        /// Builds the narrow, top-aligned status column. All six images are always added to the
        /// cell; which of them shows is settled later by each image's own visibility delegate, not
        /// by leaving images out.
        /// </summary>
        public virtual MVCViewTableCell InitializeClarificationConditionalElementsMessageRowIconCellElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode clarificationsItem, int rowIdxClarifications, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableCell MVCViewTableCellGenerated;
            MVCViewImage imgNewMessageIcon2P2GenElement;
            MVCViewImage imgNewMessageReplyIcon2P2GenElement;
            MVCViewImage imgReadMessageIcon2P2GenElement;
            MVCViewImage imgReadMessageReplyIcon2P2GenElement;
            MVCViewImage imgSentMessageIcon1P2GenElement;
            MVCViewImage imgDraftMessageIcon1P2GenElement;
            MVCViewTableCell rpteClarificationConditionalElementsTrMessageRowTdIconCellElement = new MVCViewTableCell(null);
            MVCViewTableCellGenerated = rpteClarificationConditionalElementsTrMessageRowTdIconCellElement;
            MVCViewTableCellGenerated.Controller = this;
            MVCViewTableCellGenerated.Id = string.Format(null, "rpteClarificationConditionalElements_{0}_trMessageRow_{1}_tdIconCell", rowIdxWidgets, rowIdxClarifications);
            MVCViewTableCellGenerated.CssClass = "AlignTop";
            // One percent of the table width; the detail cell takes the rest.
            MVCViewTableCellGenerated.Width = new Unit(1, UnitType.Percentage);
            MVCViewTableCellGenerated.ParentElement = parent;
            // The child collection must exist before the six images are added to it.
            MVCViewTableCellGenerated.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Each image gets this cell as its parent and the same indices, so its Id becomes, for
            // example, "imgNewMessageIcon2P2Gen_0_3".
            imgNewMessageIcon2P2GenElement = this.InitializeNewMessageIcon2P2GenElement(MVCViewTableCellGenerated, clarificationsItem, rowIdxClarifications, item, rowIdxWidgets);
            MVCViewTableCellGenerated.ChildElements.Add(imgNewMessageIcon2P2GenElement);
            imgNewMessageReplyIcon2P2GenElement = this.InitializeNewMessageReplyIcon2P2GenElement(MVCViewTableCellGenerated, clarificationsItem, rowIdxClarifications, item, rowIdxWidgets);
            MVCViewTableCellGenerated.ChildElements.Add(imgNewMessageReplyIcon2P2GenElement);
            imgReadMessageIcon2P2GenElement = this.InitializeReadMessageIcon2P2GenElement(MVCViewTableCellGenerated, clarificationsItem, rowIdxClarifications, item, rowIdxWidgets);
            MVCViewTableCellGenerated.ChildElements.Add(imgReadMessageIcon2P2GenElement);
            imgReadMessageReplyIcon2P2GenElement = this.InitializeReadMessageReplyIcon2P2GenElement(MVCViewTableCellGenerated, clarificationsItem, rowIdxClarifications, item, rowIdxWidgets);
            MVCViewTableCellGenerated.ChildElements.Add(imgReadMessageReplyIcon2P2GenElement);
            imgSentMessageIcon1P2GenElement = this.InitializeSentMessageIcon1P2GenElement(MVCViewTableCellGenerated, clarificationsItem, rowIdxClarifications, item, rowIdxWidgets);
            MVCViewTableCellGenerated.ChildElements.Add(imgSentMessageIcon1P2GenElement);
            imgDraftMessageIcon1P2GenElement = this.InitializeDraftMessageIcon1P2GenElement(MVCViewTableCellGenerated, clarificationsItem, rowIdxClarifications, item, rowIdxWidgets);
            MVCViewTableCellGenerated.ChildElements.Add(imgDraftMessageIcon1P2GenElement);
            return rpteClarificationConditionalElementsTrMessageRowTdIconCellElement;
        }
        
        /// <summary>
        /// Icon for a new message that is not a reply.
        /// </summary>
        public virtual MVCViewImage InitializeNewMessageIcon2P2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode clarificationsItem, int rowIdxClarifications, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewImage MVCViewImageGenerated;
            // A single wrapper serves as both HelpText and Title, while Alt gets its own wrapper
            // with the same text.
            StringValueWrapper newToolTipValue = new StringValueWrapper("New");
            MVCViewImage imgNewMessageIcon2P2GenElement = new MVCViewImage("BusinessLine.Tendering.OpportunityDossierWorkArea.imgNewMessageIcon2P2Gen@@Alt");
            MVCViewImageGenerated = imgNewMessageIcon2P2GenElement;
            MVCViewImageGenerated.Controller = this;
            // Both indices go into the Id, so the same icon in different widget or message rows
            // never shares an Id.
            MVCViewImageGenerated.Id = string.Format(null, "imgNewMessageIcon2P2Gen_{0}_{1}", rowIdxWidgets, rowIdxClarifications);
            MVCViewImageGenerated.CssClass = "WidgetIcon";
            // The delegate captures clarificationsItem and reads the state every time it runs, so
            // a change made to the node after the tree is built changes the icon. object.Equals
            // compares the state with New by value.
            MVCViewImageGenerated.IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() =>
            {
                return new Nullable<Boolean>((object.Equals(clarificationsItem.Value.MessageState.Value, MessageStateDataContract.New) 
                            && (clarificationsItem.Value.IsReply.Value.Value != true)));
            });
            MVCViewImageGenerated.Alt = new StringValueWrapper("New");
            MVCViewImageGenerated.ParentElement = parent;
            MVCViewImageGenerated.HelpText = newToolTipValue;
            MVCViewImageGenerated.Title = newToolTipValue;
            // The relative path is turned into a content URL by the base controller.
            MVCViewImageGenerated.Source = new StringValueWrapper(base.GenerateContentUrl("Images\\Mail\\new.png"));
            return imgNewMessageIcon2P2GenElement;
        }
        
        /// <summary>
        /// Icon for a new message that is a reply.
        /// </summary>
        public virtual MVCViewImage InitializeNewMessageReplyIcon2P2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode clarificationsItem, int rowIdxClarifications, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewImage MVCViewImageGenerated;
            StringValueWrapper newReplyToolTipValue = new StringValueWrapper("New Reply");
            MVCViewImage imgNewMessageReplyIcon2P2GenElement = new MVCViewImage("BusinessLine.Tendering.OpportunityDossierWorkArea.imgNewMessageReplyIcon2P2Gen@@Alt");
            MVCViewImageGenerated = imgNewMessageReplyIcon2P2GenElement;
            MVCViewImageGenerated.Controller = this;
            MVCViewImageGenerated.Id = string.Format(null, "imgNewMessageReplyIcon2P2Gen_{0}_{1}", rowIdxWidgets, rowIdxClarifications);
            MVCViewImageGenerated.CssClass = "WidgetIcon";
            // Same state test as the plain New icon, but it needs IsReply to be true. For a New
            // message the two conditions exclude each other, so at most one of these two icons is
            // visible.
            MVCViewImageGenerated.IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() =>
            {
                return new Nullable<Boolean>((object.Equals(clarificationsItem.Value.MessageState.Value, MessageStateDataContract.New) 
                            && (clarificationsItem.Value.IsReply.Value.Value != false)));
            });
            MVCViewImageGenerated.Alt = new StringValueWrapper("New Reply");
            MVCViewImageGenerated.ParentElement = parent;
            MVCViewImageGenerated.HelpText = newReplyToolTipValue;
            MVCViewImageGenerated.Title = newReplyToolTipValue;
            // Only the image path, Id and texts differ from the plain New icon.
            MVCViewImageGenerated.Source = new StringValueWrapper(base.GenerateContentUrl("Images\\Mail\\newReply.png"));
            return imgNewMessageReplyIcon2P2GenElement;
        }
        
        /// <summary>
        /// Icon for a read message that is not a reply.
        /// </summary>
        public virtual MVCViewImage InitializeReadMessageIcon2P2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode clarificationsItem, int rowIdxClarifications, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewImage MVCViewImageGenerated;
            StringValueWrapper readToolTipValue = new StringValueWrapper("Read");
            MVCViewImage imgReadMessageIcon2P2GenElement = new MVCViewImage("BusinessLine.Tendering.OpportunityDossierWorkArea.imgReadMessageIcon2P2Gen@@Alt");
            MVCViewImageGenerated = imgReadMessageIcon2P2GenElement;
            MVCViewImageGenerated.Controller = this;
            MVCViewImageGenerated.Id = string.Format(null, "imgReadMessageIcon2P2Gen_{0}_{1}", rowIdxWidgets, rowIdxClarifications);
            MVCViewImageGenerated.CssClass = "WidgetIcon";
            // Needs MessageState Read and IsReply not true. Read replies are matched by the
            // separate read-reply image added to the same cell.
            MVCViewImageGenerated.IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() =>
            {
                return new Nullable<Boolean>((object.Equals(clarificationsItem.Value.MessageState.Value, MessageStateDataContract.Read) 
                            && (clarificationsItem.Value.IsReply.Value.Value != true)));
            });
            MVCViewImageGenerated.Alt = new StringValueWrapper("Read");
            MVCViewImageGenerated.ParentElement = parent;
            MVCViewImageGenerated.HelpText = readToolTipValue;
            MVCViewImageGenerated.Title = readToolTipValue;
            // The path points to the read image; the rest of the setup matches the other icons.
            MVCViewImageGenerated.Source = new StringValueWrapper(base.GenerateContentUrl("Images\\Mail\\read.png"));
            return imgReadMessageIcon2P2GenElement;
        }
    }
}
