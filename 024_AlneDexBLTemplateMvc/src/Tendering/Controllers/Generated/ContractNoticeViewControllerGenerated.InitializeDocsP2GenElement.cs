/*
 * Builds the grid that lists the documents of one envelope item inside one envelope of the
 * contract notice view. It first adds seven header columns, then sets a row builder that turns
 * each document node into a row of seven matching cells, each filled by a separate
 * Initialize...Element method of this controller. Two pairs of columns swap visibility depending
 * on whether the envelope item's ContentType equals "AttestationDocuments", and two more also
 * depend on flags of the current notice. All element Ids start from the grid Id, which joins the
 * envelope index and the envelope item index. Last, when the item's Documents collection is
 * present and enabled, that collection gets a node identifier named after the grid.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Client;
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models.Collections;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using AlneDex.Services.Community.Contracts;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Web;
using Fenlalio.CommonLibrary.MvcLib.Views;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Creates the documents grid for envelope item number rowIdxEnvelopeItem of envelope
        /// number rowIdxEnvelopeItems. item is not read here; it is only passed on to the cell
        /// builders with the indexes so they can build their own Ids. The grid Id puts the envelope
        /// index first, so envelope 2, item 0 gives "grdDocsP2Gen_2_0". envelopeItemItem.Value must
        /// be a ContractEnvelopeItemModelGenerated, because every cast below is direct and would
        /// throw InvalidCastException for another type.
        /// </summary>
        public virtual MVCViewGrid InitializeDocsP2GenElement(MVCViewElement parent, ContractEnvelopeItemModelValueNode envelopeItemItem, int rowIdxEnvelopeItem, ContractEnvelopeModelValueNode item, int rowIdxEnvelopeItems)
        {
            // One wrapper object serves as both HelpText and Title of the grid, so neither of them
            // shows any text.
            StringValueWrapper emptyText = new StringValueWrapper("");
            // ValueNode is a lambda, so the Documents collection is looked up each time the grid
            // reads it, not once here. Selection is turned off and the grid gets the
            // "FenlalioGrid" table class.
            MVCViewGrid grdDocsP2Gen = new MVCViewGrid("BusinessLine.Tendering.ContractNoticeView.grdDocsP2Gen@@") { Controller = this, Id = string.Format("grdDocsP2Gen_{0}_{1}", rowIdxEnvelopeItems, rowIdxEnvelopeItem), ValueNode = () => { return (((ContractEnvelopeItemModelGenerated)envelopeItemItem.Value).Documents); }, ParentElement = parent, HelpText = emptyText, Title = emptyText, TableCssClass = "FenlalioGrid", IsSelectable = (false), };
            {
                // The "#" header is shown only when the envelope item's ContentType value equals
                // "AttestationDocuments". object.Equals also covers a null value: a null
                // ContentType gives false, so the column is hidden. The delegate is run again on
                // each read, so a later change to ContentType changes visibility.
                MVCViewGridHeaderColumn header_leaf_MVCViewGrid_grdDocsP2Gen_thOrderNumber = new MVCViewGridHeaderColumn(null) { Id = string.Format("grdDocsP2Gen_{0}_{1}", rowIdxEnvelopeItems, rowIdxEnvelopeItem) + "_thOrderNumber", Text = (new StringValueWrapper("#")), IsVisible = new DelegateValueWrapper<bool?>(() => { return (object.Equals(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((global::AlneDex.Mvc.Community.Tendering.Models.Generated.ContractEnvelopeItemModelGenerated)(envelopeItemItem).Value).ContentType)).Value, "AttestationDocuments")); }), DisplayOrderBy = (false), Width = (new Unit("5%")), };grdDocsP2Gen.HeaderColumns.Add(header_leaf_MVCViewGrid_grdDocsP2Gen_thOrderNumber);
            };
            {
                // This blank-titled header uses the negated test of the "#" header at the same 5%
                // width. In every case exactly one of the two is visible, and the columns to the
                // right keep the same position.
                MVCViewGridHeaderColumn header_leaf_MVCViewGrid_grdDocsP2Gen_thDummyOrderNumber = new MVCViewGridHeaderColumn(null) { Id = string.Format("grdDocsP2Gen_{0}_{1}", rowIdxEnvelopeItems, rowIdxEnvelopeItem) + "_thDummyOrderNumber", Text = (new StringValueWrapper(@" ")), IsVisible = new DelegateValueWrapper<bool?>(() => { return (!object.Equals(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((global::AlneDex.Mvc.Community.Tendering.Models.Generated.ContractEnvelopeItemModelGenerated)(envelopeItemItem).Value).ContentType)).Value, "AttestationDocuments")); }), DisplayOrderBy = (false), Width = (new Unit("5%")), };grdDocsP2Gen.HeaderColumns.Add(header_leaf_MVCViewGrid_grdDocsP2Gen_thDummyOrderNumber);
            };
            {
                // The Description header has no IsVisible condition here, so it is shown for every
                // content type and takes 40% of the width.
                MVCViewGridHeaderColumn header_leaf_MVCViewGrid_grdDocsP2Gen_thDocumentName = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdDocumentNameP2Gen@@@") { Id = string.Format("grdDocsP2Gen_{0}_{1}", rowIdxEnvelopeItems, rowIdxEnvelopeItem) + "_thDocumentName", Text = (new StringValueWrapper("Description")), DisplayOrderBy = (false), Width = (new Unit("40%")), };grdDocsP2Gen.HeaderColumns.Add(header_leaf_MVCViewGrid_grdDocsP2Gen_thDocumentName);
            };
            {
                // The Year header has a fixed 10% width and no visibility condition.
                MVCViewGridHeaderColumn header_leaf_MVCViewGrid_grdDocsP2Gen_thDocumentPeriodicityYear = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdDocumentPeriodicityYearP2Gen@@@") { Id = string.Format("grdDocsP2Gen_{0}_{1}", rowIdxEnvelopeItems, rowIdxEnvelopeItem) + "_thDocumentPeriodicityYear", Text = (new StringValueWrapper("Year")), DisplayOrderBy = (false), Width = (new Unit("10%")), };grdDocsP2Gen.HeaderColumns.Add(header_leaf_MVCViewGrid_grdDocsP2Gen_thDocumentPeriodicityYear);
            };
            {
                // The Period header also takes 10%. Together with 5% for the order column and 40%
                // for Description, the sized columns use 65% of the width.
                MVCViewGridHeaderColumn header_leaf_MVCViewGrid_grdDocsP2Gen_thDocumentPeriodicityYearFraction = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdDocumentPeriodicityYearFractioP2Gen@@@") { Id = string.Format("grdDocsP2Gen_{0}_{1}", rowIdxEnvelopeItems, rowIdxEnvelopeItem) + "_thDocumentPeriodicityYearFraction", Text = (new StringValueWrapper("Period")), DisplayOrderBy = (false), Width = (new Unit("10%")), };grdDocsP2Gen.HeaderColumns.Add(header_leaf_MVCViewGrid_grdDocsP2Gen_thDocumentPeriodicityYearFraction);
            };
            {
                // Shown only when the current notice's ShowAdditionalInformation flag is true and
                // the content type is "AttestationDocuments". The flag is unwrapped twice with
                // .Value, so it must hold a value whenever the delegate runs. With && a false flag
                // returns at once and the content type is never checked. No width is set, so this
                // column shares the width the sized columns leave free.
                MVCViewGridHeaderColumn header_leaf_MVCViewGrid_grdDocsP2Gen_thViewText = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdViewTextP2Gen@@@") { Id = string.Format("grdDocsP2Gen_{0}_{1}", rowIdxEnvelopeItems, rowIdxEnvelopeItem) + "_thViewText", Text = (new StringValueWrapper("Additional Information")), IsVisible = new DelegateValueWrapper<bool?>(() => { return (((global::AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)Model.CurrentNotice.Value).ShowAdditionalInformation.Value.Value && object.Equals(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((global::AlneDex.Mvc.Community.Tendering.Models.Generated.ContractEnvelopeItemModelGenerated)(envelopeItemItem).Value).ContentType)).Value, "AttestationDocuments")); }), DisplayOrderBy = (false), };grdDocsP2Gen.HeaderColumns.Add(header_leaf_MVCViewGrid_grdDocsP2Gen_thViewText);
            };
            {
                // Same rule as the Additional Information header, but based on the notice's
                // ShowSubmissionAlsoInPaper flag.
                MVCViewGridHeaderColumn header_leaf_MVCViewGrid_grdDocsP2Gen_thSubmissionAlsoInPaper = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ContractNoticeView.tdSubmissionAlsoInPaperP2Gen@@@") { Id = string.Format("grdDocsP2Gen_{0}_{1}", rowIdxEnvelopeItems, rowIdxEnvelopeItem) + "_thSubmissionAlsoInPaper", Text = (new StringValueWrapper("Submission Also In Paper?")), IsVisible = new DelegateValueWrapper<bool?>(() => { return (((global::AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)Model.CurrentNotice.Value).ShowSubmissionAlsoInPaper.Value.Value && object.Equals(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((global::AlneDex.Mvc.Community.Tendering.Models.Generated.ContractEnvelopeItemModelGenerated)(envelopeItemItem).Value).ContentType)).Value, "AttestationDocuments")); }), DisplayOrderBy = (false), };grdDocsP2Gen.HeaderColumns.Add(header_leaf_MVCViewGrid_grdDocsP2Gen_thSubmissionAlsoInPaper);
            };
            // The lambda builds one row per document from its index rowIdxDocs and its node
            // docsItem. It captures the grid, envelopeItemItem and both outer indexes, so every
            // row of this grid reads the same envelope item when its visibility is checked.
            var rowsCreator = new MVCViewGridRowCreator<ContractEnvelopeItemDocModelValueNode>((rowIdxDocs, docsItem) =>
            {
                // The row is tied to the grid with its document index and reuses the grid's
                // IsVisible setting.
                MVCViewGridRow row_leaf_MVCViewGrid_grdDocsP2Gen_rowDocs = new MVCViewGridRow(grdDocsP2Gen, rowIdxDocs, null) { Controller = this, IsVisible = (grdDocsP2Gen.IsVisible), };
                {
                    // The cell Id is the grid Id plus "td_thOrderNumber" with no underscore in
                    // between, while HeaderId adds "_thOrderNumber". For envelope 2, item 0 this
                    // gives "grdDocsP2Gen_2_0td_thOrderNumber" and
                    // "grdDocsP2Gen_2_0_thOrderNumber". The HeaderId is the Id of the "#" header,
                    // which links the cell to it. The cell repeats the header's visibility test so
                    // the cell and its header are hidden together.
                    MVCViewGridColumn column_leaf_MVCViewGrid_grdDocsP2Gen_tdOrderNumber = new MVCViewGridColumn(row_leaf_MVCViewGrid_grdDocsP2Gen_rowDocs, null) { Id = string.Format("grdDocsP2Gen_{0}_{1}", rowIdxEnvelopeItems, rowIdxEnvelopeItem) + "td_thOrderNumber", HeaderId = string.Format("grdDocsP2Gen_{0}_{1}", rowIdxEnvelopeItems, rowIdxEnvelopeItem) + "_thOrderNumber", Width = (new Unit("5%")), IsVisible = new DelegateValueWrapper<bool?>(() => { return (object.Equals(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((global::AlneDex.Mvc.Community.Tendering.Models.Generated.ContractEnvelopeItemModelGenerated)(envelopeItemItem).Value).ContentType)).Value, "AttestationDocuments")); }), };row_leaf_MVCViewGrid_grdDocsP2Gen_rowDocs.Columns.Add(column_leaf_MVCViewGrid_grdDocsP2Gen_tdOrderNumber);
                    // The cell's content comes from a separate builder that gets the cell as
                    // parent, the document node and the full chain of indexes. The element it
                    // returns is added to the cell.
                    var elem_leaf_MVCMVCViewGrid_grdDocsP2Gen_tdOrderNumber_OrderNumberDocumentName = InitializeDocsP2GenOrderNumberDocumentNameElement(column_leaf_MVCViewGrid_grdDocsP2Gen_tdOrderNumber, docsItem, rowIdxDocs, envelopeItemItem, rowIdxEnvelopeItem, item, rowIdxEnvelopeItems); column_leaf_MVCViewGrid_grdDocsP2Gen_tdOrderNumber.Elements.Add(elem_leaf_MVCMVCViewGrid_grdDocsP2Gen_tdOrderNumber_OrderNumberDocumentName);
                };
                {
                    // This cell uses the negated test of the order-number cell, so each row shows
                    // exactly one of the two 5% cells, in line with the headers.
                    MVCViewGridColumn column_leaf_MVCViewGrid_grdDocsP2Gen_tdDummyOrderNumber = new MVCViewGridColumn(row_leaf_MVCViewGrid_grdDocsP2Gen_rowDocs, null) { Id = string.Format("grdDocsP2Gen_{0}_{1}", rowIdxEnvelopeItems, rowIdxEnvelopeItem) + "td_thDummyOrderNumber", HeaderId = string.Format("grdDocsP2Gen_{0}_{1}", rowIdxEnvelopeItems, rowIdxEnvelopeItem) + "_thDummyOrderNumber", Width = (new Unit("5%")), IsVisible = new DelegateValueWrapper<bool?>(() => { return (!object.Equals(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((global::AlneDex.Mvc.Community.Tendering.Models.Generated.ContractEnvelopeItemModelGenerated)(envelopeItemItem).Value).ContentType)).Value, "AttestationDocuments")); }), };row_leaf_MVCViewGrid_grdDocsP2Gen_rowDocs.Columns.Add(column_leaf_MVCViewGrid_grdDocsP2Gen_tdDummyOrderNumber);
                    // This builder fills the cell shown when the content type is not
                    // "AttestationDocuments". It gets the same arguments as the order-number
                    // builder.
                    var elem_leaf_MVCMVCViewGrid_grdDocsP2Gen_tdDummyOrderNumber_DummyOrderNumberDocumentName = InitializeDocsP2GenDummyOrderNumberDocumentNameElement(column_leaf_MVCViewGrid_grdDocsP2Gen_tdDummyOrderNumber, docsItem, rowIdxDocs, envelopeItemItem, rowIdxEnvelopeItem, item, rowIdxEnvelopeItems); column_leaf_MVCViewGrid_grdDocsP2Gen_tdDummyOrderNumber.Elements.Add(elem_leaf_MVCMVCViewGrid_grdDocsP2Gen_tdDummyOrderNumber_DummyOrderNumberDocumentName);
                };
                {
                    // The document name cell has no visibility condition here and keeps the 40%
                    // width of its header.
                    MVCViewGridColumn column_leaf_MVCViewGrid_grdDocsP2Gen_tdDocumentName = new MVCViewGridColumn(row_leaf_MVCViewGrid_grdDocsP2Gen_rowDocs, null) { Id = string.Format("grdDocsP2Gen_{0}_{1}", rowIdxEnvelopeItems, rowIdxEnvelopeItem) + "td_thDocumentName", HeaderId = string.Format("grdDocsP2Gen_{0}_{1}", rowIdxEnvelopeItems, rowIdxEnvelopeItem) + "_thDocumentName", Width = (new Unit("40%")), };row_leaf_MVCViewGrid_grdDocsP2Gen_rowDocs.Columns.Add(column_leaf_MVCViewGrid_grdDocsP2Gen_tdDocumentName);
                    // The name content is built per document by
                    // InitializeDocumentNameP2GenDocumentNameElement.
                    var elem_leaf_MVCMVCViewGrid_grdDocsP2Gen_tdDocumentName_DocumentNameP2Gen = InitializeDocumentNameP2GenDocumentNameElement(column_leaf_MVCViewGrid_grdDocsP2Gen_tdDocumentName, docsItem, rowIdxDocs, envelopeItemItem, rowIdxEnvelopeItem, item, rowIdxEnvelopeItems); column_leaf_MVCViewGrid_grdDocsP2Gen_tdDocumentName.Elements.Add(elem_leaf_MVCMVCViewGrid_grdDocsP2Gen_tdDocumentName_DocumentNameP2Gen);
                };
                {
                    // The Year cell has the same 10% width as its header, so the cell and header
                    // columns line up.
                    MVCViewGridColumn column_leaf_MVCViewGrid_grdDocsP2Gen_tdDocumentPeriodicityYear = new MVCViewGridColumn(row_leaf_MVCViewGrid_grdDocsP2Gen_rowDocs, null) { Id = string.Format("grdDocsP2Gen_{0}_{1}", rowIdxEnvelopeItems, rowIdxEnvelopeItem) + "td_thDocumentPeriodicityYear", HeaderId = string.Format("grdDocsP2Gen_{0}_{1}", rowIdxEnvelopeItems, rowIdxEnvelopeItem) + "_thDocumentPeriodicityYear", Width = (new Unit("10%")), };row_leaf_MVCViewGrid_grdDocsP2Gen_rowDocs.Columns.Add(column_leaf_MVCViewGrid_grdDocsP2Gen_tdDocumentPeriodicityYear);
                    // The year content for this document is built by its own method and added to
                    // the cell.
                    var elem_leaf_MVCMVCViewGrid_grdDocsP2Gen_tdDocumentPeriodicityYear_DocumentPeriodicityYearP2Gen = InitializeDocumentPeriodicityYearP2GenDocumentPeriodicityYearElement(column_leaf_MVCViewGrid_grdDocsP2Gen_tdDocumentPeriodicityYear, docsItem, rowIdxDocs, envelopeItemItem, rowIdxEnvelopeItem, item, rowIdxEnvelopeItems); column_leaf_MVCViewGrid_grdDocsP2Gen_tdDocumentPeriodicityYear.Elements.Add(elem_leaf_MVCMVCViewGrid_grdDocsP2Gen_tdDocumentPeriodicityYear_DocumentPeriodicityYearP2Gen);
                };
                {
                    // The Period cell matches its header's Id suffix and 10% width.
                    MVCViewGridColumn column_leaf_MVCViewGrid_grdDocsP2Gen_tdDocumentPeriodicityYearFraction = new MVCViewGridColumn(row_leaf_MVCViewGrid_grdDocsP2Gen_rowDocs, null) { Id = string.Format("grdDocsP2Gen_{0}_{1}", rowIdxEnvelopeItems, rowIdxEnvelopeItem) + "td_thDocumentPeriodicityYearFraction", HeaderId = string.Format("grdDocsP2Gen_{0}_{1}", rowIdxEnvelopeItems, rowIdxEnvelopeItem) + "_thDocumentPeriodicityYearFraction", Width = (new Unit("10%")), };row_leaf_MVCViewGrid_grdDocsP2Gen_rowDocs.Columns.Add(column_leaf_MVCViewGrid_grdDocsP2Gen_tdDocumentPeriodicityYearFraction);
                    // The period content is built with the same argument list as the other cells,
                    // so that method can form Ids from all three indexes.
                    var elem_leaf_MVCMVCViewGrid_grdDocsP2Gen_tdDocumentPeriodicityYearFraction_DocumentPeriodicityYearFractioP2Gen = InitializeDocumentPeriodicityYearFractioP2GenDocumentPeriodicityYearFractionElement(column_leaf_MVCViewGrid_grdDocsP2Gen_tdDocumentPeriodicityYearFraction, docsItem, rowIdxDocs, envelopeItemItem, rowIdxEnvelopeItem, item, rowIdxEnvelopeItems); column_leaf_MVCViewGrid_grdDocsP2Gen_tdDocumentPeriodicityYearFraction.Elements.Add(elem_leaf_MVCMVCViewGrid_grdDocsP2Gen_tdDocumentPeriodicityYearFraction_DocumentPeriodicityYearFractioP2Gen);
                };
                {
                    // The Additional Information cell uses the same condition as its header. A
                    // false ShowAdditionalInformation flag or another content type hides the cell
                    // and the header together. The flag still has to hold a value whenever the
                    // delegate runs.
                    MVCViewGridColumn column_leaf_MVCViewGrid_grdDocsP2Gen_tdViewText = new MVCViewGridColumn(row_leaf_MVCViewGrid_grdDocsP2Gen_rowDocs, null) { Id = string.Format("grdDocsP2Gen_{0}_{1}", rowIdxEnvelopeItems, rowIdxEnvelopeItem) + "td_thViewText", HeaderId = string.Format("grdDocsP2Gen_{0}_{1}", rowIdxEnvelopeItems, rowIdxEnvelopeItem) + "_thViewText", IsVisible = new DelegateValueWrapper<bool?>(() => { return (((global::AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)Model.CurrentNotice.Value).ShowAdditionalInformation.Value.Value && object.Equals(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((global::AlneDex.Mvc.Community.Tendering.Models.Generated.ContractEnvelopeItemModelGenerated)(envelopeItemItem).Value).ContentType)).Value, "AttestationDocuments")); }), };row_leaf_MVCViewGrid_grdDocsP2Gen_rowDocs.Columns.Add(column_leaf_MVCViewGrid_grdDocsP2Gen_tdViewText);
                    // This cell holds the element returned by InitializeViewTextLinkP3GenElement,
                    // built for this document row.
                    var elem_leaf_MVCMVCViewGrid_grdDocsP2Gen_tdViewText_ViewTextLinkP3Gen = InitializeViewTextLinkP3GenElement(column_leaf_MVCViewGrid_grdDocsP2Gen_tdViewText, docsItem, rowIdxDocs, envelopeItemItem, rowIdxEnvelopeItem, item, rowIdxEnvelopeItems); column_leaf_MVCViewGrid_grdDocsP2Gen_tdViewText.Elements.Add(elem_leaf_MVCMVCViewGrid_grdDocsP2Gen_tdViewText_ViewTextLinkP3Gen);
                };
                {
                    // The paper-submission cell uses its header's condition, based on
                    // ShowSubmissionAlsoInPaper and the attestation content type.
                    MVCViewGridColumn column_leaf_MVCViewGrid_grdDocsP2Gen_tdSubmissionAlsoInPaper = new MVCViewGridColumn(row_leaf_MVCViewGrid_grdDocsP2Gen_rowDocs, null) { Id = string.Format("grdDocsP2Gen_{0}_{1}", rowIdxEnvelopeItems, rowIdxEnvelopeItem) + "td_thSubmissionAlsoInPaper", HeaderId = string.Format("grdDocsP2Gen_{0}_{1}", rowIdxEnvelopeItems, rowIdxEnvelopeItem) + "_thSubmissionAlsoInPaper", IsVisible = new DelegateValueWrapper<bool?>(() => { return (((global::AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeModelGenerated)Model.CurrentNotice.Value).ShowSubmissionAlsoInPaper.Value.Value && object.Equals(((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::System.String, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((global::AlneDex.Mvc.Community.Tendering.Models.Generated.ContractEnvelopeItemModelGenerated)(envelopeItemItem).Value).ContentType)).Value, "AttestationDocuments")); }), };row_leaf_MVCViewGrid_grdDocsP2Gen_rowDocs.Columns.Add(column_leaf_MVCViewGrid_grdDocsP2Gen_tdSubmissionAlsoInPaper);
                    // Its content comes from
                    // InitializeSubmissionAlsoInPaperP2GenSubmissionAlsoInPaperElement for this
                    // document.
                    var elem_leaf_MVCMVCViewGrid_grdDocsP2Gen_tdSubmissionAlsoInPaper_SubmissionAlsoInPaperP2Gen = InitializeSubmissionAlsoInPaperP2GenSubmissionAlsoInPaperElement(column_leaf_MVCViewGrid_grdDocsP2Gen_tdSubmissionAlsoInPaper, docsItem, rowIdxDocs, envelopeItemItem, rowIdxEnvelopeItem, item, rowIdxEnvelopeItems); column_leaf_MVCViewGrid_grdDocsP2Gen_tdSubmissionAlsoInPaper.Elements.Add(elem_leaf_MVCMVCViewGrid_grdDocsP2Gen_tdSubmissionAlsoInPaper_SubmissionAlsoInPaperP2Gen);
                };
                // The finished row, with all seven cells added in header order, is returned to the
                // row creator.
                return row_leaf_MVCViewGrid_grdDocsP2Gen_rowDocs;
            });
            // Unlike ValueNode, this reads the Documents collection once, now, and pairs it with
            // the row lambda. The grid's rows are therefore built from the collection held here.
            grdDocsP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ContractEnvelopeItemDocModelValueNode, ContractEnvelopeItemDocModel>(((ContractEnvelopeItemModelGenerated)envelopeItemItem.Value).Documents, rowsCreator);
            // The node identifier is set only when the envelope item has a value, its Documents
            // collection is not null and that collection is enabled. Otherwise the collection
            // keeps whatever NodeId it already had.
            if (envelopeItemItem.HasValue && ((ContractEnvelopeItemModelGenerated)envelopeItemItem.Value).Documents != null && ((ContractEnvelopeItemModelGenerated)envelopeItemItem.Value).Documents.IsEnabled)
            {
                // The identifier wraps the Documents collection and is named with the grid Id, for
                // example "grdDocsP2Gen_2_0". This ties the collection node to this grid instance.
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(((ContractEnvelopeItemModelGenerated)envelopeItemItem.Value).Documents); nodeIdentifier.Name = string.Format("grdDocsP2Gen_{0}_{1}", rowIdxEnvelopeItems, rowIdxEnvelopeItem); ((ContractEnvelopeItemModelGenerated)envelopeItemItem.Value).Documents.NodeId = nodeIdentifier;
            };
            // The grid points to parent through ParentElement but is not added to any collection
            // of parent here. It is returned as is.
            return grdDocsP2Gen;
        }
    }
}
