/*
This code was generated on 2/5/2019 3:58:15 PM
//  
//  This file is generated automatically by the ASPX Controller Generator (Version 1.01). Please do not make any changes to this file as any changes made here
//  will be removed the next time the file is re-generated. Use the Extended class to make changes that will not be overwritten.
 */

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Conventions;
    using Fenlalio.CommonLibrary.MvcLib.Managers;
    using Fenlalio.CommonLibrary.MvcLib.Json;
    using Fenlalio.CommonLibrary.MvcLib.Translations;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Options;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    using Fenlalio.CommonLibrary.MvcLib.Annotations;
    using System.Web;
    using System.Web.Mvc;
    using System.Net.Mail;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Controllers.Generated;


    /// <summary>
    /// Generated base class for BLTemplate.Tendering.BuyerDossierWorkArea.aspx.cs.  This class contains the code for setting up dependent controls that is automatically generated
    /// but may need to be changed over time.
    /// </summary>
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerDossierWorkAreaModel>
    {
        #region Properties


        #endregion

        #region Methods
        #region Widgets
        #region Widget1
        #region Cell2
        #region Messages
        #region Clarifications
        #region RepeaterElements

        /// <summary>
        /// Creates a new MVCViewTable control in the trWidgetClarifications_{0}_tdCell1_sumClarifications_divPadding_tblClarificationsList (tblClarificationsList) element. 
        /// </summary>
        /// <param name="parent">The parent element for this element.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxWidgets">The row index.</param>
        public virtual MVCViewTable InitializeWidgetClarificationsCell1ClarificationsPaddingClarificationsListElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
//  Start COMPOSITE ELEMENT Generation
            MVCViewTable tblClarificationsList = new MVCViewTable() {Controller = this, Id = string.Format("trWidgetClarifications_{0}_tdCell1_sumClarifications_divPadding_tblClarificationsList", rowIdxWidgets), ParentElement = parent};
            // The table gets a fresh child collection here because the object initializer above
            // sets only the controller, Id and parent, and the repeater built on the next line is
            // added into this collection.
            tblClarificationsList.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The repeater is created with the table as its parent and receives the same widget
            // item and widget row index, so the Ids of everything under it carry the same widget
            // row number as the table.
            MVCViewRepeater rptClarifications = InitializeWidgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElement(tblClarificationsList, item, rowIdxWidgets);
            // The repeater is the table's only child, so all clarification rows appear inside this
            // one table element.
            tblClarificationsList.ChildElements.Add(rptClarifications);
//  End COMPOSITE ELEMENT Generation
            return tblClarificationsList;
        }

        /// <summary>
        /// Creates a new MVCViewRepeater control in the trWidgetClarifications_{0}_tdCell1_sumClarifications_divPadding_tblClarificationsList_rptClarifications (rptClarifications) element. 
        /// </summary>
        /// <param name="parent">The parent element for this element.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxWidgets">The row index.</param>
        public virtual MVCViewRepeater InitializeWidgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The repeater's value node is a lambda, so Model.Clarifications is read when the
            // repeater asks for it rather than when this line runs. Its Id embeds only the widget
            // row index; for rowIdxWidgets = 2 it becomes
            // "trWidgetClarifications_2_tdCell1_sumClarifications_divPadding_tblClarificationsList_rptClarifications".
            MVCViewRepeater trWidgetClarificationsTdCell1SumClarificationsDivPaddingTblClarificationsListRptClarifications = new MVCViewRepeater() {Controller = this, Id = string.Format("trWidgetClarifications_{0}_tdCell1_sumClarifications_divPadding_tblClarificationsList_rptClarifications", rowIdxWidgets), ValueNode = () => Model.Clarifications, ParentElement = parent};
            // The creator lambda runs once per clarification, receiving that clarification's row
            // index and value node. It also captures item and rowIdxWidgets from this call, so
            // every generated row keeps both its own index and the index of the widget row that
            // contains it.
            MVCViewRepeaterElementCreator<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode> elementCreator0 = new MVCViewRepeaterElementCreator<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>((rowIdxClarifications, clarificationsItem) => 
                {
                    // Each repeated entry is a repeater element bound to the repeater and to this
                    // clarification's index, and it is the value the lambda returns to the
                    // repeater.
                    MVCViewRepeaterElement trWidgetClarificationsTdCell1SumClarificationsDivPaddingTblClarificationsListRptClarificationsElement = new MVCViewRepeaterElement(trWidgetClarificationsTdCell1SumClarificationsDivPaddingTblClarificationsListRptClarifications, rowIdxClarifications) {Controller = this};
                    // A single item wrapper sits between the repeater element and the table row,
                    // with its parent set to that repeater element so the parent chain runs row,
                    // item, repeater element, repeater.
                    MVCViewRepeaterElementItem trWidgetClarificationsTdCell1SumClarificationsDivPaddingTblClarificationsListRptClarificationsElementsMessageRow = new MVCViewRepeaterElementItem(trWidgetClarificationsTdCell1SumClarificationsDivPaddingTblClarificationsListRptClarificationsElement) {ParentElement = trWidgetClarificationsTdCell1SumClarificationsDivPaddingTblClarificationsListRptClarificationsElement};
                    // The wrapper must be in the element's Items collection so that the message
                    // row added to it below is reachable from the repeater element.
                    trWidgetClarificationsTdCell1SumClarificationsDivPaddingTblClarificationsListRptClarificationsElement.Items.Add(trWidgetClarificationsTdCell1SumClarificationsDivPaddingTblClarificationsListRptClarificationsElementsMessageRow);
//  Start ELEMENT Generation
                    MVCViewTableRow trMessageRow = this.InitializeWidgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowElement(trWidgetClarificationsTdCell1SumClarificationsDivPaddingTblClarificationsListRptClarificationsElementsMessageRow, clarificationsItem, rowIdxClarifications, item, rowIdxWidgets);
                    // The message row is built with the wrapper as its parent and then stored in
                    // the wrapper's Elements, so parent link and containment point the same way.
                    trWidgetClarificationsTdCell1SumClarificationsDivPaddingTblClarificationsListRptClarificationsElementsMessageRow.Elements.Add(trMessageRow);
//  End ELEMENT Generation
                    return trWidgetClarificationsTdCell1SumClarificationsDivPaddingTblClarificationsListRptClarificationsElement;
                }); 
            // The elements creator pairs the per-row lambda with Model.Clarifications as it is at
            // this moment. This differs from the ValueNode lambda above, which reads the model
            // each time it is evaluated.
            trWidgetClarificationsTdCell1SumClarificationsDivPaddingTblClarificationsListRptClarifications.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode, GetMessagesByMessageBoxAddressQueryResultSetModel>(Model.Clarifications, elementCreator0);
            // A node identifier is attached only when the clarifications node exists and is
            // enabled; when it is null or disabled, the repeater is still returned but the model
            // node gets no NodeId from this method.
            if (object.ReferenceEquals(Model.Clarifications, null) == false && Model.Clarifications.IsEnabled)
            {
                // The identifier wraps the same Model.Clarifications node that the repeater is
                // bound to.
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.Clarifications);
                // The identifier name is exactly the repeater's Id string, so the model node and
                // the view element can be matched by name, for example "..._rptClarifications"
                // with widget row 0 in both.
                nodeIdentifier.Name = string.Format("trWidgetClarifications_{0}_tdCell1_sumClarifications_divPadding_tblClarificationsList_rptClarifications", rowIdxWidgets);
                // Model.Clarifications is a single node on the model, and this assignment replaces
                // any earlier NodeId, so when the method runs for several widget rows the node
                // keeps the name from the last call.
                Model.Clarifications.NodeId = nodeIdentifier;
            }
            // The repeater goes back to the table builder, which adds it as the table's child.
            return trWidgetClarificationsTdCell1SumClarificationsDivPaddingTblClarificationsListRptClarifications;
        }
        #region MessageRow
       
        /// <summary>
        /// Creates a new MVCViewTableRow control in the trWidgetClarifications_{0}_tdCell1_sumClarifications_divPadding_tblClarificationsList_rptClarifications_rpteElements_trMessageRow_{1} (trMessageRow) element. 
        /// </summary>
        /// <param name="parent">The parent element for this element.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxClarifications">The row index.</param>
        /// <param name="rowIdxWidgets">The row index.</param>
        public virtual MVCViewTableRow InitializeWidgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode clarificationsItem, int rowIdxClarifications, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
//  Start COMPOSITE ELEMENT Generation
            MVCViewTableRow trMessageRow = new MVCViewTableRow() {Controller = this, Id = string.Format("trWidgetClarifications_{0}_tdCell1_sumClarifications_divPadding_tblClarificationsList_rptClarifications_rpteElements_trMessageRow_{1}", rowIdxWidgets, rowIdxClarifications), ParentElement = parent};
            // The row starts with an empty cell collection. Its Id combines both indices, so
            // widget row 1 and clarification 3 give an Id ending in "trMessageRow_3" under
            // "trWidgetClarifications_1".
            trMessageRow.Cells = new MVCViewTableCellCollection();
            // Each cell builder receives the row as its parent plus the current clarification and
            // both indices, which they use to build unique Ids and per-message conditions.
            MVCViewTableCell tdIconCell = this.InitializeWidgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowIconCellElement(trMessageRow, clarificationsItem, rowIdxClarifications, item, rowIdxWidgets);
            // The icon cell is added first, so it comes before the detail cell in the row's Cells
            // collection.
            trMessageRow.Cells.Add(tdIconCell);
            // The detail cell gets the same arguments as the icon cell, tying both cells to the
            // same clarification.
            MVCViewTableCell tdDetailCell = this.InitializeWidgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellElement(trMessageRow, clarificationsItem, rowIdxClarifications, item, rowIdxWidgets);
            // The detail cell is added second, leaving the row with two cells, icon then detail.
            trMessageRow.Cells.Add(tdDetailCell);
//  End COMPOSITE ELEMENT Generation
            return trMessageRow;
        }
       
        /// <summary>
        /// Creates a new MVCViewTableCell control in the trWidgetClarifications_{0}_tdCell1_sumClarifications_divPadding_tblClarificationsList_rptClarifications_rpteElements_trMessageRow_{1}_tdIconCell (tdIconCell) element. 
        /// </summary>
        /// <param name="parent">The parent element for this element.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxClarifications">The row index.</param>
        /// <param name="rowIdxWidgets">The row index.</param>
        public virtual MVCViewTableCell InitializeWidgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowIconCellElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode clarificationsItem, int rowIdxClarifications, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
//  Start COMPOSITE ELEMENT Generation
            MVCViewTableCell tdIconCell = new MVCViewTableCell() {Controller = this, Id = string.Format("trWidgetClarifications_{0}_tdCell1_sumClarifications_divPadding_tblClarificationsList_rptClarifications_rpteElements_trMessageRow_{1}_tdIconCell", rowIdxWidgets, rowIdxClarifications), CssClass = "AlignTop", Width = new System.Web.UI.WebControls.Unit("1%"), ParentElement = parent};
            // The cell is declared with the "AlignTop" class and a width of "1%" before any
            // children are added, and it gets its own child collection here to hold the icons.
            tdIconCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Every icon image is created for every row and added to the cell; which one shows is
            // decided by each image's IsVisible delegate, not by adding or skipping images here.
            MVCViewImage imgNewMessageIcon2P2Gen = InitializeNewMessageIcon2P2GenElement(tdIconCell, clarificationsItem, rowIdxClarifications, item, rowIdxWidgets);
            tdIconCell.ChildElements.Add(imgNewMessageIcon2P2Gen);
            // The reply variant of the new-message icon is built with the same arguments, so its
            // Id uses the same widget and clarification indices as its neighbours.
            MVCViewImage imgNewMessageReplyIcon2P2Gen = InitializeNewMessageReplyIcon2P2GenElement(tdIconCell, clarificationsItem, rowIdxClarifications, item, rowIdxWidgets);
            tdIconCell.ChildElements.Add(imgNewMessageReplyIcon2P2Gen);
            // The read-message icon follows, again parented to this cell.
            MVCViewImage imgReadMessageIcon2P2Gen = InitializeReadMessageIcon2P2GenElement(tdIconCell, clarificationsItem, rowIdxClarifications, item, rowIdxWidgets);
            tdIconCell.ChildElements.Add(imgReadMessageIcon2P2Gen);
            // The read-reply icon is added in the same way.
            MVCViewImage imgReadMessageReplyIcon2P2Gen = InitializeReadMessageReplyIcon2P2GenElement(tdIconCell, clarificationsItem, rowIdxClarifications, item, rowIdxWidgets);
            tdIconCell.ChildElements.Add(imgReadMessageReplyIcon2P2Gen);
            // The sent-message icon is added next in the cell's child order.
            MVCViewImage imgSentMessageIcon2P2Gen = InitializeSentMessageIcon2P2GenElement(tdIconCell, clarificationsItem, rowIdxClarifications, item, rowIdxWidgets);
            tdIconCell.ChildElements.Add(imgSentMessageIcon2P2Gen);
            // The draft-message icon is added last, giving the cell six image children in the
            // order shown.
            MVCViewImage imgDraftMessageIcon2P2Gen = InitializeDraftMessageIcon2P2GenElement(tdIconCell, clarificationsItem, rowIdxClarifications, item, rowIdxWidgets);
            tdIconCell.ChildElements.Add(imgDraftMessageIcon2P2Gen);
//  End COMPOSITE ELEMENT Generation
            return tdIconCell;
        }

        /// <summary>
        /// Creates a new MVCViewImage control in the imgNewMessageIcon2P2Gen (imgNewMessageIcon2P2Gen) element. 
        /// </summary>
        /// <param name="parent">The parent element for this element.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxClarifications">The row index.</param>
        /// <param name="rowIdxWidgets">The row index.</param>
        public virtual MVCViewImage InitializeNewMessageIcon2P2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode clarificationsItem, int rowIdxClarifications, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            //  Start TRANSLATION
            StringValueWrapper newMessageIcon2P2GenAltText0 = new StringValueWrapper("New");
            //  End TRANSLATION
            MVCViewImage imgNewMessageIcon2P2Gen = new MVCViewImage("BusinessLine.Tendering.BuyerDossierWorkArea.imgNewMessageIcon2P2Gen@@Alt") {Controller = this, Id = string.Format("imgNewMessageIcon2P2Gen_{0}_{1}", rowIdxWidgets, rowIdxClarifications), CssClass = "WidgetIcon", IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(clarificationsItem.Value.MessageState.Value, (MessageStateDataContract?)MessageStateDataContract.New) && clarificationsItem.Value.IsReply.Value.Value == false), Alt = new StringValueWrapper("New"), ParentElement = parent, HelpText = newMessageIcon2P2GenAltText0, Title = newMessageIcon2P2GenAltText0};
            // The image above is visible only while the message state equals New and IsReply is
            // false. Because the condition is stored as a delegate, it is worked out from
            // clarificationsItem when the wrapper is read, not when the image is created. The Id
            // has the form "imgNewMessageIcon2P2Gen_{widget}_{clarification}", so widget 0 and
            // clarification 4 give "imgNewMessageIcon2P2Gen_0_4". One "New" wrapper serves as both
            // HelpText and Title, and Alt holds a separate wrapper with the same text. The source
            // is set after construction from a relative content path passed to GenerateContentUrl.
            imgNewMessageIcon2P2Gen.Source = new StringValueWrapper(GenerateContentUrl("Images\\Mail\\new.png"));
            // The image is returned to the icon cell builder, which adds it to the cell's
            // children.
            return imgNewMessageIcon2P2Gen;
        }

        /// <summary>
        /// Creates a new MVCViewImage control in the imgNewMessageReplyIcon2P2Gen (imgNewMessageReplyIcon2P2Gen) element. 
        /// </summary>
        /// <param name="parent">The parent element for this element.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxClarifications">The row index.</param>
        /// <param name="rowIdxWidgets">The row index.</param>
        public virtual MVCViewImage InitializeNewMessageReplyIcon2P2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode clarificationsItem, int rowIdxClarifications, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            //  Start TRANSLATION
            StringValueWrapper newMessageReplyIcon2P2GenAltText1 = new StringValueWrapper("New Reply");
            //  End TRANSLATION
            MVCViewImage imgNewMessageReplyIcon2P2Gen = new MVCViewImage("BusinessLine.Tendering.BuyerDossierWorkArea.imgNewMessageReplyIcon2P2Gen@@Alt") {Controller = this, Id = string.Format("imgNewMessageReplyIcon2P2Gen_{0}_{1}", rowIdxWidgets, rowIdxClarifications), CssClass = "WidgetIcon", IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(clarificationsItem.Value.MessageState.Value, (MessageStateDataContract?)MessageStateDataContract.New) && clarificationsItem.Value.IsReply.Value.Value == true), Alt = new StringValueWrapper("New Reply"), ParentElement = parent, HelpText = newMessageReplyIcon2P2GenAltText1, Title = newMessageReplyIcon2P2GenAltText1};
            // The image above differs from the new-message icon only in its reply test: it shows
            // when the state is New and IsReply is true. For a given message exactly one of the
            // two can match, so a new message shows either the plain icon or the reply icon, never
            // both. Its Id follows the same pattern, giving "imgNewMessageReplyIcon2P2Gen_1_0" for
            // widget 1 and clarification 0. Title and HelpText share the "New Reply" wrapper, and
            // the picture comes from the newReply image path.
            imgNewMessageReplyIcon2P2Gen.Source = new StringValueWrapper(GenerateContentUrl("Images\\Mail\\newReply.png"));
            // The image is returned to the icon cell builder, which adds it to the cell's
            // children.
            return imgNewMessageReplyIcon2P2Gen;
        }

        /// <summary>
        /// Creates a new MVCViewImage control in the imgReadMessageIcon2P2Gen (imgReadMessageIcon2P2Gen) element. 
        /// </summary>
        /// <param name="parent">The parent element for this element.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxClarifications">The row index.</param>
        /// <param name="rowIdxWidgets">The row index.</param>
        public virtual MVCViewImage InitializeReadMessageIcon2P2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode clarificationsItem, int rowIdxClarifications, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            //  Start TRANSLATION
            StringValueWrapper readMessageIcon2P2GenAltText2 = new StringValueWrapper("Read");
            //  End TRANSLATION
            MVCViewImage imgReadMessageIcon2P2Gen = new MVCViewImage("BusinessLine.Tendering.BuyerDossierWorkArea.imgReadMessageIcon2P2Gen@@Alt") {Controller = this, Id = string.Format("imgReadMessageIcon2P2Gen_{0}_{1}", rowIdxWidgets, rowIdxClarifications), CssClass = "WidgetIcon", IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(clarificationsItem.Value.MessageState.Value, (MessageStateDataContract?)MessageStateDataContract.Read) && clarificationsItem.Value.IsReply.Value.Value == false), Alt = new StringValueWrapper("Read"), ParentElement = parent, HelpText = readMessageIcon2P2GenAltText2, Title = readMessageIcon2P2GenAltText2};
            // The image above shows when the message state is Read and IsReply is false, so it
            // cannot be visible at the same time as either New icon for the same message. Its Id
            // has the form "imgReadMessageIcon2P2Gen_{widget}_{clarification}", and it takes its
            // alt text, title and help text from "Read". The source path is set after
            // construction, as for the other icons.
            imgReadMessageIcon2P2Gen.Source = new StringValueWrapper(GenerateContentUrl("Images\\Mail\\read.png"));
            // The image is returned to the icon cell builder, which adds it after the two
            // new-message icons.
            return imgReadMessageIcon2P2Gen;
        }
        #endregion // MessageRow

        #endregion //  RepeaterElements
        #endregion //  Clarifications
        #endregion //  Messages

        #endregion //  Cell2
        #endregion //  Widget1

        #endregion //  Widgets
        #endregion //  Methods
    }


}
