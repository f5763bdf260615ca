/*
 * Builds the view-element tree for the clarifications list: a repeater bound to
 * Model.Clarifications and, for each row, a table row with an icon cell and a detail cell. The
 * repeater is created once and kept in a field. Its per-row creator lambda takes a row index and
 * an item, and wraps the row built for them in a repeater element and an item container. The icon
 * cell gets six images in a fixed order, each with a visibility delegate that reads the item's
 * message state and reply flag when it is evaluated. Element Ids end with the row index, so each
 * row's elements get their own Ids.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class WidgetClarificationsControllerGenerated : BusinessLineControllerBase<WidgetClarificationsModel>
    {
        /// <summary>
        /// Sets up the clarifications repeater under the list table element. The parent is read
        /// from its field when this runs, so that field's value at call time becomes the repeater's
        /// parent.
        /// </summary>
        public virtual void InitializeWidgetClarificationsContainerClarificationsPaddingClarificationsListClarificationsElement()
        {
            // Delegate that builds one row's elements from a row index and a value node. It is
            // only assigned inside the guard below.
            MVCViewRepeaterElementCreator<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode> elementCreatorWidgetClarificationsContainerSumClarificationsDivPaddingTblClarificationsListRptClarificationsClarificationsElement;

            // The guard makes the setup happen once. Later calls leave the existing repeater, its
            // creator and the node id unchanged, even if Model.Clarifications has since been
            // replaced.
            if (_divWidgetClarificationsContainerSumClarificationsDivPaddingTblClarificationsListRptClarifications == null)
            {
                // ValueNode is a lambda, so the repeater reads Model.Clarifications each time it
                // asks for its values, not once here.
                _divWidgetClarificationsContainerSumClarificationsDivPaddingTblClarificationsListRptClarifications = new MVCViewRepeater()
                {
                    Controller = this,
                    Id = @"divWidgetClarificationsContainer_sumClarifications_divPadding_tblClarificationsList_rptClarifications",
                    ValueNode = () => Model.Clarifications,
                    ParentElement = _divWidgetClarificationsContainerSumClarificationsDivPaddingTblClarificationsList,
                };

                // For row index 2 the lambda returns a repeater element for index 2. That element
                // holds one item, and the item holds the message row whose Ids end in "_2".
                elementCreatorWidgetClarificationsContainerSumClarificationsDivPaddingTblClarificationsListRptClarificationsClarificationsElement =
                    elementCreatorWidgetClarificationsContainerSumClarificationsDivPaddingTblClarificationsListRptClarificationsClarificationsElement =
                        (rowIdxClarifications, item) =>
                        {
                            // The row index passed in is stored on the element along with the
                            // owning repeater.
                            MVCViewRepeaterElement repeaterElementClarifications = new MVCViewRepeaterElement(_divWidgetClarificationsContainerSumClarificationsDivPaddingTblClarificationsListRptClarifications, rowIdxClarifications)
                            {
                                Controller = this,
                            };

                            // The item container's parent is the repeater element, and it is also
                            // added to that element's Items, so it is linked in both directions.
                            var repeaterElementItemClarifications = new MVCViewRepeaterElementItem(repeaterElementClarifications)
                            {
                                ParentElement = repeaterElementClarifications,
                            };

                            repeaterElementClarifications.Items.Add(repeaterElementItemClarifications);

                            // The row is built with the item container as its parent and gets the
                            // same item and index, so its cells and icons read this row's data.
                            var conditionalTableRowMessageElement = InitializeClarificationsConditionalElementsMessageRowElement(repeaterElementItemClarifications, item, rowIdxClarifications);
                            repeaterElementItemClarifications.Elements.Add(conditionalTableRowMessageElement);

                            return repeaterElementClarifications;
                        };

                // Unlike ValueNode, the creator is given Model.Clarifications as it is at this
                // moment, together with the per-row lambda.
                _divWidgetClarificationsContainerSumClarificationsDivPaddingTblClarificationsListRptClarifications.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode, GetMessagesByMessageBoxAddressQueryResultSetModel>(Model.Clarifications, elementCreatorWidgetClarificationsContainerSumClarificationsDivPaddingTblClarificationsListRptClarificationsClarificationsElement);
                
                // ReferenceEquals skips any overloaded equality operator on the node type. A null
                // or disabled node gets no node identifier.
                if (!ReferenceEquals(Model.Clarifications, null) && Model.Clarifications.IsEnabled) 
                {
                    // The identifier's name is the same string as the repeater's Id, which ties
                    // the model node to this repeater.
                    var nodeIdClarifications = new MVCViewElementNodeIdentifier(Model.Clarifications);
                    nodeIdClarifications.Name = @"divWidgetClarificationsContainer_sumClarifications_divPadding_tblClarificationsList_rptClarifications";

                    Model.Clarifications.NodeId = nodeIdClarifications;
                }
            }
        }

        /// <summary>
        /// Builds one message row. For row 3 its Id is
        /// "rpteClarificationsConditionalElements_trMessageRow_3".
        /// </summary>
        public virtual MVCViewTableRow InitializeClarificationsConditionalElementsMessageRowElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxClarifications)
        {
            var elementClarificationsConditionalElementsMessageRow = new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("rpteClarificationsConditionalElements_trMessageRow_{0}", rowIdxClarifications),
                ParentElement = parent,
            };

            // The cell collection is created new each time, then filled with the icon cell first
            // and the detail cell second.
            elementClarificationsConditionalElementsMessageRow.Cells = new MVCViewTableCellCollection();
            var messageRowIconCell = InitializeClarificationsConditionalElementsMessageRowIconCellElement(elementClarificationsConditionalElementsMessageRow, item, rowIdxClarifications);
            elementClarificationsConditionalElementsMessageRow.Cells.Add(messageRowIconCell);
            var messageRowDetailCell = InitializeClarificationsConditionalElementsMessageRowDetailCellElement(elementClarificationsConditionalElementsMessageRow, item, rowIdxClarifications);
            elementClarificationsConditionalElementsMessageRow.Cells.Add(messageRowDetailCell);

            return elementClarificationsConditionalElementsMessageRow;
        }

        /// <summary>
        /// Builds the narrow first cell of a row, with the AlignTop class and a width of 1%. Its Id
        /// adds "_tdIconCell" to the row Id, for example
        /// "rpteClarificationsConditionalElements_trMessageRow_3_tdIconCell".
        /// </summary>
        public virtual MVCViewTableCell InitializeClarificationsConditionalElementsMessageRowIconCellElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxClarifications)
        {
            var elementClarificationsConditionalElementsMessageRowIconCell = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("rpteClarificationsConditionalElements_trMessageRow_{0}_tdIconCell", rowIdxClarifications),
                CssClass = "AlignTop",
                Width = new System.Web.UI.WebControls.Unit("1%"),
                ParentElement = parent,
            };

            // All six icons are created for every row and added in this order. Whether each one
            // shows is left to its own visibility delegate, not decided here.
            elementClarificationsConditionalElementsMessageRowIconCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var imgNewMessageIcon = InitializeNewMessageIcon2P2GenElement(elementClarificationsConditionalElementsMessageRowIconCell, item, rowIdxClarifications);
            elementClarificationsConditionalElementsMessageRowIconCell.ChildElements.Add(imgNewMessageIcon);
            var imgNewMessageReplyIcon = InitializeNewMessageReplyIcon2P2GenElement(elementClarificationsConditionalElementsMessageRowIconCell, item, rowIdxClarifications);
            elementClarificationsConditionalElementsMessageRowIconCell.ChildElements.Add(imgNewMessageReplyIcon);
            var imgReadMessageIcon = InitializeReadMessageIcon2P2GenElement(elementClarificationsConditionalElementsMessageRowIconCell, item, rowIdxClarifications);
            elementClarificationsConditionalElementsMessageRowIconCell.ChildElements.Add(imgReadMessageIcon);
            var imgReadMessageReplyIcon = InitializeReadMessageReplyIcon2P2GenElement(elementClarificationsConditionalElementsMessageRowIconCell, item, rowIdxClarifications);
            elementClarificationsConditionalElementsMessageRowIconCell.ChildElements.Add(imgReadMessageReplyIcon);
            var imgSentMessageIcon = InitializeSentMessageIcon1P2GenElement(elementClarificationsConditionalElementsMessageRowIconCell, item, rowIdxClarifications);
            elementClarificationsConditionalElementsMessageRowIconCell.ChildElements.Add(imgSentMessageIcon);
            var imgDraftMessageIcon = InitializeDraftMessageIcon1P2GenElement(elementClarificationsConditionalElementsMessageRowIconCell, item, rowIdxClarifications);
            elementClarificationsConditionalElementsMessageRowIconCell.ChildElements.Add(imgDraftMessageIcon);

            return elementClarificationsConditionalElementsMessageRowIconCell;
        }

        /// <summary>
        /// Builds the "New" icon, which is visible when the message state equals Sent and the item
        /// is not a reply.
        /// </summary>
        public virtual MVCViewImage InitializeNewMessageIcon2P2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxClarifications)
        {
            // Help text and title share this one wrapper instance, so both show "New".
            StringValueWrapper strNewHelpText = new StringValueWrapper(@"New");
            StringValueWrapper strNewTitle = strNewHelpText;

            // The constructor argument is a dotted key ending in "@Alt". The literal Alt text is
            // also set below.
            var imgNewMessageIcon2P2GenElement = new MVCViewImage(@"BusinessLine.Tendering.WidgetClarifications.imgNewMessageIcon2P2Gen@Alt")
            {
                Controller = this,
                Id = string.Format("imgNewMessageIcon2P2Gen_{0}", rowIdxClarifications),
                CssClass = "WidgetIcon",
                IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(item.Value.MessageState.Value, MessageStateDataContract.Sent)
            && !item.Value.IsReply.Value.Value),
                Alt = new StringValueWrapper(@"New"),
                ParentElement = parent,
                HelpText = strNewHelpText,
                Title = strNewTitle,
            };

            // GenerateContentUrl comes from the base controller and is given a backslash-separated
            // relative image path.
            imgNewMessageIcon2P2GenElement.Source = new StringValueWrapper(base.GenerateContentUrl(@"Images\Mail\new.png"));

            return imgNewMessageIcon2P2GenElement;
        }

        /// <summary>
        /// Builds the "New Reply" icon. It uses the same Sent test as the "New" icon but needs the
        /// reply flag set, so for a given item the two conditions never hold at once.
        /// </summary>
        public virtual MVCViewImage InitializeNewMessageReplyIcon2P2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxClarifications)
        {
            StringValueWrapper strNewReplyHelpText = new StringValueWrapper(@"New Reply");
            StringValueWrapper strNewReplyTitle = strNewReplyHelpText;

            var imgNewMessageReplyIcon2P2GenElement = new MVCViewImage(@"BusinessLine.Tendering.WidgetClarifications.imgNewMessageReplyIcon2P2Gen@Alt")
            {
                Controller = this,
                Id = string.Format("imgNewMessageReplyIcon2P2Gen_{0}", rowIdxClarifications),
                CssClass = "WidgetIcon",
                IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(item.Value.MessageState.Value, MessageStateDataContract.Sent)
            && item.Value.IsReply.Value.Value),
                Alt = new StringValueWrapper(@"New Reply"),
                ParentElement = parent,
                HelpText = strNewReplyHelpText,
                Title = strNewReplyTitle,
            };

            // The image path differs from the "New" icon only in the file name.
            imgNewMessageReplyIcon2P2GenElement.Source = new StringValueWrapper(base.GenerateContentUrl(@"Images\Mail\newReply.png"));

            return imgNewMessageReplyIcon2P2GenElement;
        }

        /// <summary>
        /// Builds the "Read" icon, visible when the message state equals Read and the item is not a
        /// reply.
        /// </summary>
        public virtual MVCViewImage InitializeReadMessageIcon2P2GenElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode item, int rowIdxClarifications)
        {
            StringValueWrapper strReadHelpText = new StringValueWrapper(@"Read");
            StringValueWrapper strReadTitle = strReadHelpText;

            var imgReadMessageIcon2P2GenElement = new MVCViewImage(@"BusinessLine.Tendering.WidgetClarifications.imgReadMessageIcon2P2Gen@Alt")
            {
                Controller = this,
                Id = string.Format("imgReadMessageIcon2P2Gen_{0}", rowIdxClarifications),
                CssClass = "WidgetIcon",
                IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(item.Value.MessageState.Value, MessageStateDataContract.Read)
            && !item.Value.IsReply.Value.Value),
                Alt = new StringValueWrapper(@"Read"),
                ParentElement = parent,
                HelpText = strReadHelpText,
                Title = strReadTitle,
            };

            // The Source wrapper holds the URL computed once here, at construction, while
            // visibility is computed later from the item.
            imgReadMessageIcon2P2GenElement.Source = new StringValueWrapper(base.GenerateContentUrl(@"Images\Mail\read.png"));

            return imgReadMessageIcon2P2GenElement;
        }

    }
}
