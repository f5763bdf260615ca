/*
 * Builds the read-only grid that lists the buyer attachments of the current invoice, along with
 * the spans shown in its description and filename cells. InitializeBuyerAttachmentsElement creates
 * the grid once and keeps it in _grdBuyerAttachments. It adds four header columns and installs a
 * row creator that builds one row per attachment node, with four cells. Each cell's content comes
 * from a separate virtual initializer method, two of which are defined below. Each span gets an id
 * suffixed with its row index and binds to the attachment's Description or Name node. When that
 * node is enabled, the node is stamped with an identifier of the same name, so the view element
 * and the model node can be matched.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Collections;
using System.Collections.Generic;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractInvoiceViewControllerGenerated : CommunityControllerBase<ContractInvoiceViewModel>
    {
        /// <summary>
        /// Runs its body only while _grdBuyerAttachments is null, so repeated calls keep the first
        /// grid, its columns and its row creator. The parent is whatever
        /// _fdsBuyerInformationFieldset holds at the moment of the first call.
        /// </summary>
        public virtual void InitializeBuyerAttachmentsElement()
        {
            // One empty wrapper instance serves as both the help text and the title, so both start
            // empty and share any later change made through that instance.
            IValueWrapper<string> mvcViewGridGrdBuyerAttachmentsTitle = new StringValueWrapper(@"");
            if (_grdBuyerAttachments == null)
            {
                MVCViewGrid mvcViewGridGrdBuyerAttachments = new MVCViewGrid(@"Community.Tendering.ContractInvoiceView.grdBuyerAttachments");
                mvcViewGridGrdBuyerAttachments.Controller = this;
                mvcViewGridGrdBuyerAttachments.Id = @"grdBuyerAttachments";
                // A lambda rather than a value, so the attachments collection is looked up from
                // the model whenever the grid asks for it, not at this point.
                mvcViewGridGrdBuyerAttachments.ValueNode = () => Model.CurrentInvoice.Value.BuyerAttachments;
                mvcViewGridGrdBuyerAttachments.ParentElement = _fdsBuyerInformationFieldset;
                mvcViewGridGrdBuyerAttachments.HelpText = mvcViewGridGrdBuyerAttachmentsTitle;
                mvcViewGridGrdBuyerAttachments.Title = mvcViewGridGrdBuyerAttachmentsTitle;
                mvcViewGridGrdBuyerAttachments.TableCssClass = @"FenlalioGrid";
   
                mvcViewGridGrdBuyerAttachments.IsSelectable = false;
                // The field is assigned before the columns and the row creator are added, because
                // those steps and the row lambda all go through _grdBuyerAttachments.
                _grdBuyerAttachments = mvcViewGridGrdBuyerAttachments;

                MVCViewGridHeaderColumn thBuyerDocumentDescriptionCol = new MVCViewGridHeaderColumn(@"Community.Tendering.ContractInvoiceView.tdBuyerDocumentDescriptionCol@");
                // Each row's matching cell sets its HeaderId to this exact string, so a header Id
                // can only be renamed together with the HeaderId of its cell.
                thBuyerDocumentDescriptionCol.Id = @"grdBuyerAttachments_thBuyerDocumentDescriptionCol";
                thBuyerDocumentDescriptionCol.Text = new StringValueWrapper(@"Description");
                // Ordering is turned off on every column, so none of the headers offers sorting.
                thBuyerDocumentDescriptionCol.DisplayOrderBy = false;
                _grdBuyerAttachments.HeaderColumns.Add(thBuyerDocumentDescriptionCol);
                
                MVCViewGridHeaderColumn thBuyerDocumentNameCol = new MVCViewGridHeaderColumn(@"Community.Tendering.ContractInvoiceView.tdBuyerDocumentNameCol@");
                thBuyerDocumentNameCol.Id = @"grdBuyerAttachments_thBuyerDocumentNameCol";
                thBuyerDocumentNameCol.Text = new StringValueWrapper(@"Filename");
                thBuyerDocumentNameCol.DisplayOrderBy = false;
                _grdBuyerAttachments.HeaderColumns.Add(thBuyerDocumentNameCol);
                
                // The actions and detail-link headers use the parameterless constructor and empty
                // text, unlike the two text columns, which are given resource keys.
                MVCViewGridHeaderColumn thBuyerDocumentActionsCol = new MVCViewGridHeaderColumn();
                thBuyerDocumentActionsCol.Id = @"grdBuyerAttachments_thBuyerDocumentActionsCol";
                thBuyerDocumentActionsCol.Text = new StringValueWrapper(@"");
                thBuyerDocumentActionsCol.DisplayOrderBy = false;
                _grdBuyerAttachments.HeaderColumns.Add(thBuyerDocumentActionsCol);
                
                MVCViewGridHeaderColumn thBuyerDocumentsDetailLinkCol = new MVCViewGridHeaderColumn();
                thBuyerDocumentsDetailLinkCol.Id = @"grdBuyerAttachments_thBuyerDocumentsDetailLinkCol";
                thBuyerDocumentsDetailLinkCol.Text = new StringValueWrapper(@"");
                thBuyerDocumentsDetailLinkCol.DisplayOrderBy = false;
                _grdBuyerAttachments.HeaderColumns.Add(thBuyerDocumentsDetailLinkCol);
                
                // Called with a row index and one attachment node. It builds a row whose cells are
                // added in the same order as the header columns, so the cells line up with their
                // headers.
                MVCViewGridRowCreator<DocumentModelValueNode> mvcViewGridGrdBuyerAttachmentsRowCreate = new MVCViewGridRowCreator<DocumentModelValueNode>((rowIdxBuyerAttachments, item) =>
                {
                    MVCViewGridRow mvcViewGridBuyerAttachmentsRow = new MVCViewGridRow(_grdBuyerAttachments, rowIdxBuyerAttachments);
                    mvcViewGridBuyerAttachmentsRow.Controller = this;
                    // The row copies the grid's visibility at the time the row is created, so a
                    // later change to the grid's IsVisible is not copied onto rows already built.
                    mvcViewGridBuyerAttachmentsRow.IsVisible = _grdBuyerAttachments.IsVisible;

                    MVCViewGridColumn tdBuyerDocumentDescriptionCol = new MVCViewGridColumn(mvcViewGridBuyerAttachmentsRow);
                    // The cell Ids carry no row index and so repeat in every row. Only the
                    // elements placed inside the cells get per-row ids.
                    tdBuyerDocumentDescriptionCol.Id = @"grdBuyerAttachmentstd_thBuyerDocumentDescriptionCol";
                    tdBuyerDocumentDescriptionCol.HeaderId = @"grdBuyerAttachments_thBuyerDocumentDescriptionCol";
                    mvcViewGridBuyerAttachmentsRow.Columns.Add(tdBuyerDocumentDescriptionCol);
                    
                    // The span is built by an overridable method that receives the cell as parent,
                    // the attachment node and the row index used in its id.
                    MVCViewSpan spnBuyerDocumentDescriptionValue = InitializeBuyerDocumentDescriptionValueElement(tdBuyerDocumentDescriptionCol, item, rowIdxBuyerAttachments);
                    tdBuyerDocumentDescriptionCol.Elements.Add(spnBuyerDocumentDescriptionValue);
                    
                    MVCViewGridColumn tdBuyerDocumentNameCol = new MVCViewGridColumn(mvcViewGridBuyerAttachmentsRow);
                    tdBuyerDocumentNameCol.Id = @"grdBuyerAttachmentstd_thBuyerDocumentNameCol";
                    tdBuyerDocumentNameCol.HeaderId = @"grdBuyerAttachments_thBuyerDocumentNameCol";
                    mvcViewGridBuyerAttachmentsRow.Columns.Add(tdBuyerDocumentNameCol);
                    
                    MVCViewSpan spnBuyerDocumentNameValue = InitializeBuyerDocumentNameValueElement(tdBuyerDocumentNameCol, item, rowIdxBuyerAttachments);
                    tdBuyerDocumentNameCol.Elements.Add(spnBuyerDocumentNameValue);
                    
                    MVCViewGridColumn tdBuyerDocumentActionsCol = new MVCViewGridColumn(mvcViewGridBuyerAttachmentsRow);
                    tdBuyerDocumentActionsCol.Id = @"grdBuyerAttachmentstd_thBuyerDocumentActionsCol";
                    tdBuyerDocumentActionsCol.HeaderId = @"grdBuyerAttachments_thBuyerDocumentActionsCol";
                    mvcViewGridBuyerAttachmentsRow.Columns.Add(tdBuyerDocumentActionsCol);
                    
                    // The actions cell holds a download link built by its own initializer from the
                    // same attachment node and row index.
                    MVCViewLink lnkBuyerDocumentFilename = InitializeBuyerDocumentDownloadFileElement(tdBuyerDocumentActionsCol, item, rowIdxBuyerAttachments);
                    tdBuyerDocumentActionsCol.Elements.Add(lnkBuyerDocumentFilename);
                    
                    MVCViewGridColumn tdBuyerDocumentsDetailLinkCol = new MVCViewGridColumn(mvcViewGridBuyerAttachmentsRow);
                    tdBuyerDocumentsDetailLinkCol.Id = @"grdBuyerAttachmentstd_thBuyerDocumentsDetailLinkCol";
                    tdBuyerDocumentsDetailLinkCol.HeaderId = @"grdBuyerAttachments_thBuyerDocumentsDetailLinkCol";
                    mvcViewGridBuyerAttachmentsRow.Columns.Add(tdBuyerDocumentsDetailLinkCol);
                    
                    // The last cell holds a detail link, again built by a separate initializer
                    // method.
                    MVCViewLink lnkBuyerDocumentDetail = InitializeBuyerDocumentsDetailLinkP3GenElement(tdBuyerDocumentsDetailLinkCol, item, rowIdxBuyerAttachments);
                    tdBuyerDocumentsDetailLinkCol.Elements.Add(lnkBuyerDocumentDetail);
                    
                    return mvcViewGridBuyerAttachmentsRow;
                });
                // Pairs the invoice's attachment collection with the row factory, so the grid's
                // rows are produced by running the factory over that collection's items.
                _grdBuyerAttachments.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<DocumentModelValueNode, DocumentModel>(Model.CurrentInvoice.Value.BuyerAttachments, mvcViewGridGrdBuyerAttachmentsRowCreate);
                // The node identifier is attached only when an invoice is present and its
                // attachments node exists and is enabled. Otherwise the collection node keeps
                // whatever NodeId it already had.
                if (Model.CurrentInvoice.HasValue && Model.CurrentInvoice.Value.BuyerAttachments != null && Model.CurrentInvoice.Value.BuyerAttachments.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifierGrdBuyerAttachments = new MVCViewElementNodeIdentifier(Model.CurrentInvoice.Value.BuyerAttachments);
                    // The identifier name matches the grid Id set above, which ties the collection
                    // node to this grid.
                    nodeIdentifierGrdBuyerAttachments.Name = @"grdBuyerAttachments";
                    Model.CurrentInvoice.Value.BuyerAttachments.NodeId = nodeIdentifierGrdBuyerAttachments;
                }
            }
        }
        
        /// <summary>
        /// Builds the span that shows one attachment's description. It returns the span without
        /// adding it anywhere, and the row creator puts it into the cell.
        /// </summary>
        public virtual MVCViewSpan InitializeBuyerDocumentDescriptionValueElement(MVCViewElement buyerDocumentDescriptionColColumn, DocumentModelValueNode item, int rowIdxBuyerAttachments)
        {
            MVCViewSpan spnBuyerDocumentDescriptionValue = new MVCViewSpan();
            spnBuyerDocumentDescriptionValue.Controller = this;
            // The row index keeps span ids distinct between rows; row 2, for example, yields
            // "spnBuyerDocumentDescriptionValue_2".
            spnBuyerDocumentDescriptionValue.Id = string.Format(@"spnBuyerDocumentDescriptionValue_{0}", rowIdxBuyerAttachments);
            spnBuyerDocumentDescriptionValue.ValueNode = () => item.Value.Description;
            // The text is null when the item has no value or its Description has no value.
            // Otherwise the Description wrapper itself becomes the text.
            spnBuyerDocumentDescriptionValue.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
            // Only for a format wrapper, each of its values becomes an entry with an empty Format,
            // and a missing value is replaced by an empty string. With values "A" and a missing
            // one, for example, the attribute holds the entries for "A" and "" in that order.
            if (spnBuyerDocumentDescriptionValue.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                foreach (IValueWrapper<string> valueToUse in (spnBuyerDocumentDescriptionValue.Text as StringFormatValueWrapper).Values)
                {
                    sentenceValues.Add(new { Format = string.Empty, Value = valueToUse.HasValue ? valueToUse.Value : string.Empty });
                }
                spnBuyerDocumentDescriptionValue.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            spnBuyerDocumentDescriptionValue.ParentElement = buyerDocumentDescriptionColColumn;
            // Stamps the Description node only when the item has a value and the node is non-null
            // and enabled. The identifier name equals the span id, linking node and element per
            // row.
            if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
            {
                MVCViewElementNodeIdentifier mvcViewNodeIdentifierSpnBuyerDocumentDescriptionValue = new MVCViewElementNodeIdentifier(item.Value.Description);
                mvcViewNodeIdentifierSpnBuyerDocumentDescriptionValue.Name = string.Format(@"spnBuyerDocumentDescriptionValue_{0}", rowIdxBuyerAttachments);
                item.Value.Description.NodeId = mvcViewNodeIdentifierSpnBuyerDocumentDescriptionValue;
            }
            return spnBuyerDocumentDescriptionValue;
        }

        /// <summary>
        /// Mirrors the description initializer step for step, but reads the attachment's Name node
        /// and uses "spnBuyerDocumentNameValue_" plus the row index for the span id.
        /// </summary>
        public virtual MVCViewSpan InitializeBuyerDocumentNameValueElement(MVCViewElement buyerDocumentNameColColumn, DocumentModelValueNode item, int rowIdxBuyerAttachments)
        {
            MVCViewSpan spnBuyerDocumentNameValue = new MVCViewSpan();
            spnBuyerDocumentNameValue.Controller = this;
            spnBuyerDocumentNameValue.Id = string.Format(@"spnBuyerDocumentNameValue_{0}", rowIdxBuyerAttachments);
            spnBuyerDocumentNameValue.ValueNode = () => item.Value.Name;
            // Falls back to null text when the item or its Name has no value, so an attachment
            // without a name shows an empty cell.
            spnBuyerDocumentNameValue.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            if (spnBuyerDocumentNameValue.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                foreach (IValueWrapper<string> valueToUse in (spnBuyerDocumentNameValue.Text as StringFormatValueWrapper).Values)
                {
                    sentenceValues.Add(new { Format = string.Empty, Value = valueToUse.HasValue ? valueToUse.Value : string.Empty });
                }
                // The serialized list goes into the data-sentencevalues attribute through the
                // HTML-attribute serializer, as in the description span.
                spnBuyerDocumentNameValue.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            spnBuyerDocumentNameValue.ParentElement = buyerDocumentNameColColumn;
            // As with the description, a null or disabled Name node gets no identifier, so only
            // enabled nodes can be matched back to their span.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                MVCViewElementNodeIdentifier mvcViewNodeIdentifierSpnBuyerDocumentNameValue = new MVCViewElementNodeIdentifier(item.Value.Name);
                mvcViewNodeIdentifierSpnBuyerDocumentNameValue.Name = string.Format(@"spnBuyerDocumentNameValue_{0}", rowIdxBuyerAttachments);
                item.Value.Name.NodeId = mvcViewNodeIdentifierSpnBuyerDocumentNameValue;
            }
            return spnBuyerDocumentNameValue;
        }
    }
}
