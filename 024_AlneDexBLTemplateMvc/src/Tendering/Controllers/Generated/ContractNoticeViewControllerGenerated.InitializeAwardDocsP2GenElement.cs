/*
 * Builds, once per controller instance, a read-only grid listing the documents to deliver on award
 * for the current contract notice, and the span shown in its order-number cells.
 * InitializeAwardDocsP2GenElement creates the grid in _grdAwardDocsP2Gen, bound to
 * Model.CurrentNotice.Value.DocsToDeliverOnAward and placed under
 * _fdsRequiredDocuments1P2GenTblDetailTrRow2TdCell1. It adds six header columns in display order,
 * then installs a row creator that, for each collection item, builds a row with one cell per
 * header and fills each cell through a per-column Initialize...Element method.
 * InitializeAwardDocsP2GenOrderNumberDocumentNameElement supplies the order-number cell content.
 * Two columns show or hide at render time from flags on the current notice.
 */
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.CommonData;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.Service;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.Translations;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popup;
using Fenlalio.ReferenceData.Mvc.ViewElements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Consts;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
{

        /// <summary>
        /// Does nothing once _grdAwardDocsP2Gen is set, so later calls keep the first grid and its
        /// rows. Model.CurrentNotice.Value is read without a check when the row source is wired, so
        /// the current notice is expected to be loaded before this runs.
        /// </summary>
        public virtual void InitializeAwardDocsP2GenElement()
        {
            if (_grdAwardDocsP2Gen == null)
            {
                // A single empty wrapper serves as both HelpText and Title, so the grid shows
                // neither.
                var emptyWrapper = new StringValueWrapper("");
                // The first argument is a dotted key ending in the grid id. The lambda assigned to
                // ValueNode is stored, so the collection is looked up when the grid reads it
                // rather than now.
                _grdAwardDocsP2Gen = new MVCViewGrid("BusinessLine.Tendering.ContractNoticeView.grdAwardDocsP2Gen")
                {
                    Controller = this,
                    Id = "grdAwardDocsP2Gen",
                    ValueNode = () =>  Model.CurrentNotice.Value.DocsToDeliverOnAward,
                    ParentElement = _fdsRequiredDocuments1P2GenTblDetailTrRow2TdCell1,
                    HelpText = emptyWrapper,
                    Title = emptyWrapper,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false,
                };
                // Header columns are added in the order they appear. Each body cell built in the
                // row creator points back to one of these through HeaderId, so an Id changed here
                // must also change there. Widths add up to 65% (5 + 40 + 10 + 10); the last two
                // columns set none.
                var OrderNumberHeaderColumnResult = new MVCViewGridHeaderColumn();
                OrderNumberHeaderColumnResult.Id = "grdAwardDocsP2Gen_thOrderNumber";
                // This column gets no key string in its constructor, only the literal "#".
                OrderNumberHeaderColumnResult.Text = new StringValueWrapper("#");
                OrderNumberHeaderColumnResult.DisplayOrderBy = false;
                OrderNumberHeaderColumnResult.Width = new Unit("5%");
                _grdAwardDocsP2Gen.HeaderColumns.Add(OrderNumberHeaderColumnResult);

                // The key string passed to the header constructor is paired with the literal Text
                // set below; the later columns follow the same pattern.
                var tdDocumentName1_i18n_0 = "BusinessLine.Tendering.ContractNoticeView.tdDocumentName1P2Gen@";

                var DocumentNameHeaderColumnResult = new MVCViewGridHeaderColumn(tdDocumentName1_i18n_0);

                DocumentNameHeaderColumnResult.Id = "grdAwardDocsP2Gen_thDocumentName";
                DocumentNameHeaderColumnResult.Text = new StringValueWrapper("Description");
                DocumentNameHeaderColumnResult.DisplayOrderBy = false;
                DocumentNameHeaderColumnResult.Width = new Unit("40%");
                _grdAwardDocsP2Gen.HeaderColumns.Add(DocumentNameHeaderColumnResult);

                var tdDocumentPeriodicityYear1_i18n_0 = "BusinessLine.Tendering.ContractNoticeView.tdDocumentPeriodicityYear1P2Gen@";

                var DocumentPeriodicityYearHeaderColumnResult = new MVCViewGridHeaderColumn(tdDocumentPeriodicityYear1_i18n_0);

                DocumentPeriodicityYearHeaderColumnResult.Id = "grdAwardDocsP2Gen_thDocumentPeriodicityYear";
                DocumentPeriodicityYearHeaderColumnResult.Text = new StringValueWrapper("Year");
                DocumentPeriodicityYearHeaderColumnResult.DisplayOrderBy = false;
                DocumentPeriodicityYearHeaderColumnResult.Width = new Unit("10%");
                _grdAwardDocsP2Gen.HeaderColumns.Add(DocumentPeriodicityYearHeaderColumnResult);

                var tdDocumentPeriodicityYearFractio1_i18n_1 = "BusinessLine.Tendering.ContractNoticeView.tdDocumentPeriodicityYearFractio1P2Gen@";

                var DocumentPeriodicityYearFractionHeaderColumnResult = new MVCViewGridHeaderColumn(tdDocumentPeriodicityYearFractio1_i18n_1);

                DocumentPeriodicityYearFractionHeaderColumnResult.Id = "grdAwardDocsP2Gen_thDocumentPeriodicityYearFraction";
                DocumentPeriodicityYearFractionHeaderColumnResult.Text = new StringValueWrapper("Period");
                DocumentPeriodicityYearFractionHeaderColumnResult.DisplayOrderBy = false;
                DocumentPeriodicityYearFractionHeaderColumnResult.Width = new Unit("10%");
                _grdAwardDocsP2Gen.HeaderColumns.Add(DocumentPeriodicityYearFractionHeaderColumnResult);

                var tdViewText1_i18n_2 = "BusinessLine.Tendering.ContractNoticeView.tdViewText1P2Gen@";

                var ViewTextHeaderColumnResult = new MVCViewGridHeaderColumn(tdViewText1_i18n_2);

                ViewTextHeaderColumnResult.Id = "grdAwardDocsP2Gen_thViewText";
                ViewTextHeaderColumnResult.Text = new StringValueWrapper("Additional Information");
                // The delegate is evaluated each time visibility is read, so the column follows
                // ShowAdditionalInformation on whatever notice is current at that moment.
                ViewTextHeaderColumnResult.IsVisible = new DelegateValueWrapper<bool?>(
                    () => Model.CurrentNotice.Value.ShowAdditionalInformation.Value.Value);
                ViewTextHeaderColumnResult.DisplayOrderBy = false;
                _grdAwardDocsP2Gen.HeaderColumns.Add(ViewTextHeaderColumnResult);

                var tdSubmissionAlsoInPaper1_i18n_3 = "BusinessLine.Tendering.ContractNoticeView.tdSubmissionAlsoInPaper1P2Gen@";

                var SubmissionAlsoInPaperHeaderColumnResult = new MVCViewGridHeaderColumn(tdSubmissionAlsoInPaper1_i18n_3);

                SubmissionAlsoInPaperHeaderColumnResult.Id = "grdAwardDocsP2Gen_thSubmissionAlsoInPaper";
                SubmissionAlsoInPaperHeaderColumnResult.Text = new StringValueWrapper("Submission Also In Paper?");
                // Same lazy pattern as the Additional Information column, driven by
                // ShowSubmissionAlsoInPaper.
                SubmissionAlsoInPaperHeaderColumnResult.IsVisible = new DelegateValueWrapper<bool?>(
                    () => Model.CurrentNotice.Value.ShowSubmissionAlsoInPaper.Value.Value);
                SubmissionAlsoInPaperHeaderColumnResult.DisplayOrderBy = false;
                _grdAwardDocsP2Gen.HeaderColumns.Add(SubmissionAlsoInPaperHeaderColumnResult);

                // Called once per item with its zero-based position. Passing rowIdxAwardDocs into
                // each cell builder lets them give their elements ids that differ from row to row.
                var rowCreator = new MVCViewGridRowCreator<ContractEnvelopeItemDocModelValueNode>((int rowIdxAwardDocs, ContractEnvelopeItemDocModelValueNode item) =>
                {
                    var row = new MVCViewGridRow(_grdAwardDocsP2Gen, rowIdxAwardDocs);
                    row.Controller = this;
                    // The row takes the grid's own IsVisible value, so a hidden grid also hides
                    // its rows.
                    row.IsVisible = _grdAwardDocsP2Gen.IsVisible;
                    var OrderNumberHeaderColumnResultCell = new MVCViewGridColumn(row);
                    // Every row uses the same cell Id; only the elements inside get per-row ids.
                    OrderNumberHeaderColumnResultCell.Id = "grdAwardDocsP2Gentd_thOrderNumber";
                    OrderNumberHeaderColumnResultCell.HeaderId = "grdAwardDocsP2Gen_thOrderNumber";
                    OrderNumberHeaderColumnResultCell.Width = new Unit("5%");
                    row.Columns.Add(OrderNumberHeaderColumnResultCell);
                // Each cell is added to the row before its content is built, and the cell is
                // passed in as the content's parent.
                var OrderNumberDocumentNameResult = InitializeAwardDocsP2GenOrderNumberDocumentNameElement(OrderNumberHeaderColumnResultCell, item, rowIdxAwardDocs);
                    OrderNumberHeaderColumnResultCell.Elements.Add(OrderNumberDocumentNameResult);
                    var DocumentNameHeaderColumnResultCell = new MVCViewGridColumn(row);
                    DocumentNameHeaderColumnResultCell.Id = "grdAwardDocsP2Gentd_thDocumentName";
                    DocumentNameHeaderColumnResultCell.HeaderId = "grdAwardDocsP2Gen_thDocumentName";
                    DocumentNameHeaderColumnResultCell.Width = new Unit("40%");
                    row.Columns.Add(DocumentNameHeaderColumnResultCell);
                var DocumentNameDocumentNameResult = InitializeDocumentName1P2GenDocumentNameElement(DocumentNameHeaderColumnResultCell, item, rowIdxAwardDocs);
                    DocumentNameHeaderColumnResultCell.Elements.Add(DocumentNameDocumentNameResult);
                    var DocumentPeriodicityYearHeaderColumnResultCell = new MVCViewGridColumn(row);
                    DocumentPeriodicityYearHeaderColumnResultCell.Id = "grdAwardDocsP2Gentd_thDocumentPeriodicityYear";
                    DocumentPeriodicityYearHeaderColumnResultCell.HeaderId = "grdAwardDocsP2Gen_thDocumentPeriodicityYear";
                    DocumentPeriodicityYearHeaderColumnResultCell.Width = new Unit("10%");
                    row.Columns.Add(DocumentPeriodicityYearHeaderColumnResultCell);
                var DocumentPeriodicityYearDocumentPeriodicityYearResult = InitializeDocumentPeriodicityYear1P2GenDocumentPeriodicityYearElement(DocumentPeriodicityYearHeaderColumnResultCell, item, rowIdxAwardDocs);
                    DocumentPeriodicityYearHeaderColumnResultCell.Elements.Add(DocumentPeriodicityYearDocumentPeriodicityYearResult);
                    var DocumentPeriodicityYearFractionHeaderColumnResultCell = new MVCViewGridColumn(row);
                    DocumentPeriodicityYearFractionHeaderColumnResultCell.Id = "grdAwardDocsP2Gentd_thDocumentPeriodicityYearFraction";
                    DocumentPeriodicityYearFractionHeaderColumnResultCell.HeaderId = "grdAwardDocsP2Gen_thDocumentPeriodicityYearFraction";
                    DocumentPeriodicityYearFractionHeaderColumnResultCell.Width = new Unit("10%");
                    row.Columns.Add(DocumentPeriodicityYearFractionHeaderColumnResultCell);
                var DocumentPeriodicityYearFractionDocumentPeriodicityYearFractioResult = InitializeDocumentPeriodicityYearFractio1P2GenDocumentPeriodicityYearFractionElement(DocumentPeriodicityYearFractionHeaderColumnResultCell, item, rowIdxAwardDocs);
                    DocumentPeriodicityYearFractionHeaderColumnResultCell.Elements.Add(DocumentPeriodicityYearFractionDocumentPeriodicityYearFractioResult);
                    var ViewTextHeaderColumnResultCell = new MVCViewGridColumn(row);
                    ViewTextHeaderColumnResultCell.Id = "grdAwardDocsP2Gentd_thViewText";
                    ViewTextHeaderColumnResultCell.HeaderId = "grdAwardDocsP2Gen_thViewText";
                    // The cell repeats its header's visibility delegate. If only one of the two
                    // were hidden, the body cells would stop lining up with the headers.
                    ViewTextHeaderColumnResultCell.IsVisible = new DelegateValueWrapper<bool?>(
                        () => Model.CurrentNotice.Value.ShowAdditionalInformation.Value.Value);
                    row.Columns.Add(ViewTextHeaderColumnResultCell);
                // This cell's content comes from an element method whose name carries P3Gen, not
                // P2Gen like the other columns.
                var ViewTextLink1P3GenResult = InitializeViewTextLink1P3GenElement(ViewTextHeaderColumnResultCell, item, rowIdxAwardDocs);
                    ViewTextHeaderColumnResultCell.Elements.Add(ViewTextLink1P3GenResult);
                    var SubmissionAlsoInPaperHeaderColumnResultCell = new MVCViewGridColumn(row);
                    SubmissionAlsoInPaperHeaderColumnResultCell.Id = "grdAwardDocsP2Gentd_thSubmissionAlsoInPaper";
                    SubmissionAlsoInPaperHeaderColumnResultCell.HeaderId = "grdAwardDocsP2Gen_thSubmissionAlsoInPaper";
                    SubmissionAlsoInPaperHeaderColumnResultCell.IsVisible = new DelegateValueWrapper<bool?>(
                        () => Model.CurrentNotice.Value.ShowSubmissionAlsoInPaper.Value.Value);
                    row.Columns.Add(SubmissionAlsoInPaperHeaderColumnResultCell);
                var SubmissionAlsoInPaperSubmissionAlsoInPaperResult = InitializeSubmissionAlsoInPaper1P2GenSubmissionAlsoInPaperElement(SubmissionAlsoInPaperHeaderColumnResultCell, item, rowIdxAwardDocs);
                    SubmissionAlsoInPaperHeaderColumnResultCell.Elements.Add(SubmissionAlsoInPaperSubmissionAlsoInPaperResult);

                    return row;
                });
                // Rows come from the DocsToDeliverOnAward collection node, and rowCreator is
                // applied to each ContractEnvelopeItemDocModelValueNode in it.
                _grdAwardDocsP2Gen.RowCreator = new 
                    MVCViewGridCollectionValueNodeRowsCreator<ContractEnvelopeItemDocModelValueNode, ContractEnvelopeItemDocModel>(
                        Model.CurrentNotice.Value.DocsToDeliverOnAward, 
                        rowCreator);
                
                // The node gets an identifier only when the notice has a value, the collection
                // exists and it is enabled. A disabled or missing collection keeps whatever NodeId
                // it already had.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.DocsToDeliverOnAward != null && Model.CurrentNotice.Value.DocsToDeliverOnAward.IsEnabled)
                {
                    // The identifier wraps the collection node and is named after the grid id,
                    // "grdAwardDocsP2Gen".
                    var mvcWebElementCollectionNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.DocsToDeliverOnAward);
                    mvcWebElementCollectionNodeIdentifier.Name = "grdAwardDocsP2Gen";
                    Model.CurrentNotice.Value.DocsToDeliverOnAward.NodeId = mvcWebElementCollectionNodeIdentifier;
                } 
            }
        }

/// <summary>
/// Builds the span for one order-number cell. The row index makes the id unique; for row 3 the id
/// is "grdAwardDocsP2Gen_tdOrderNumber_spnDocumentName_3".
/// </summary>
public virtual MVCViewSpan InitializeAwardDocsP2GenOrderNumberDocumentNameElement(MVCViewElement orderNumberColumn, ContractEnvelopeItemDocModelValueNode item, int rowIdxAwardDocs)
{
    var OrderNumberDocumentNameResult = new MVCViewSpan()
    {
        Controller = this,
        Id = string.Format("grdAwardDocsP2Gen_tdOrderNumber_spnDocumentName_{0}", rowIdxAwardDocs),
        ParentElement = orderNumberColumn,
    };
    // The span shows the item's OrderNumber wrapper only when both the item and its OrderNumber
    // have values. Otherwise Text is null and the span is left empty.
    OrderNumberDocumentNameResult.Text = item.HasValue && item.Value.OrderNumber.HasValue ? item.Value.OrderNumber : null;
    // Only a StringFormatValueWrapper gets the extra attribute. A null Text or any other wrapper
    // type fails the check and the span is returned as is.
    if (OrderNumberDocumentNameResult.Text is StringFormatValueWrapper)
    {
        var sentencevaluesOrderNumberDocumentNameResult = new List<object>();
        var OrderNumberDocumentNameResultStr = OrderNumberDocumentNameResult.Text as StringFormatValueWrapper;
        // Each child of the format wrapper becomes a pair with an empty key. An unset child
        // becomes an empty string instead of being dropped, so the list has one entry per child.
        // For children "A" and an unset one, the result is ("", "A") then ("", "").
        foreach (IValueWrapper<string> OrderNumberDocumentNameResultChild in OrderNumberDocumentNameResultStr.Values)
        {
            sentencevaluesOrderNumberDocumentNameResult.Add(
                new GenericKeyValuePair<string, string>(
                    string.Empty, 
                    OrderNumberDocumentNameResultChild.HasValue ? OrderNumberDocumentNameResultChild.Value : string.Empty
                )
            );
        }
        // The pair list is serialised through JsonHelper.SerializeToHtmlAttribute into
        // data-sentencevalues, which carries the values on the span in the rendered markup.
        OrderNumberDocumentNameResult.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(
            sentencevaluesOrderNumberDocumentNameResult
        );
    }
    // The caller adds the returned span to the order-number cell's Elements.
    return OrderNumberDocumentNameResult;
}
}
}
