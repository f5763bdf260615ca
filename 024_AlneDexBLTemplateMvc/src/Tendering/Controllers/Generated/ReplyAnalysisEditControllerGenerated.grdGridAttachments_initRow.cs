/*
 * Builds the controls for one row of the attachments grid from a single attachment node. A row
 * bound to the grid gets columns appended in a fixed order, and each column is filled with
 * elements from one or more per-column initializer methods that receive the column, the node and
 * the row index. The selection column is built inline: a checkbox whose checked state comes from
 * the model's selected attachments, and a hidden field holding the attachment id. Several columns
 * get visibility lambdas that read model flags when they are invoked, not when the row is built.
 */
using System;
using System.Linq;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class ReplyAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ReplyAnalysisEditModel> {
        /// <summary>
        /// The row index is passed to the row constructor, used as a suffix in the selection
        /// controls' ids, and forwarded to every initializer; item supplies the attachment id for
        /// the selection column and is forwarded to the initializers for the other cells.
        /// </summary>
        private MVCViewGridRow grdGridAttachments_initRow(int rowIdxGridAttachments, DocumentModelValueNode item) {
            // The row takes its visibility from the grid's own IsVisible value.
            MVCViewGridRow row = new MVCViewGridRow(_grdGridAttachments, rowIdxGridAttachments) {
                Controller = this,
                IsVisible = _grdGridAttachments.IsVisible,
            };
            // The selection cell has no width, unlike every column after it, and its look comes
            // from the GridSelectionCell CSS class.
            MVCViewGridColumn grdGridAttachments_tdCheckElem = new MVCViewGridColumn(row) {
                Id = "grdGridAttachments_tdCheck",
                HeaderId = "grdGridAttachments_thCheck",
                CssClass = "GridSelectionCell",
            };
            row.Columns.Add(grdGridAttachments_tdCheckElem);
            // Id carries the row index, so row 3 gets "grdGridAttachments_chkCheck_3", while Name
            // is the same in every row. IsChecked is false when SelectedAttachments has no value.
            // Otherwise it is true when any selected entry's Value equals this item's Id value.
            // For example, selections holding ids 7 and 12 check the rows whose items have Id 7 or
            // 12.
            MVCViewCheckBox chkCheckElem = new MVCViewCheckBox() {
                Id = "grdGridAttachments_chkCheck_" + rowIdxGridAttachments,
                IsVisible = BooleanValueWrapper.TRUE,
                Name = "grdGridAttachments_chkCheck",
                IsChecked = Model.SelectedAttachments.HasValue && Model.SelectedAttachments.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value)),
                Controller = this,
            };
            grdGridAttachments_tdCheckElem.Elements.Add(chkCheckElem);
            // For row 3 the hidden field's Id is
            // "grdGridAttachments_tdCheck_3_chkCheck_hdfRowValue". Its Value is the item's Id
            // wrapper itself, whereas the checkbox compares against Id.Value.
            MVCViewHidden hdfRowValueElem = new MVCViewHidden() {
                Id = "grdGridAttachments_tdCheck_" + rowIdxGridAttachments + "_chkCheck_hdfRowValue",
                Name = "grdGridAttachments_hdfRowValue",
                Value = item.Value.Id,
                Controller = this,
            };
            grdGridAttachments_tdCheckElem.Elements.Add(hdfRowValueElem);
            // Each remaining column follows the same pattern: build the column with its cell and
            // header ids and a percentage width, add it to the row, then add the element or
            // elements returned by its initializer.
            MVCViewGridColumn grdGridAttachmentstd_thOrderNumber = new MVCViewGridColumn(row) {
                Id = "grdGridAttachmentstd_thOrderNumber",
                HeaderId = "grdGridAttachments_thOrderNumber",
                Width = Unit.Percentage(5),
            };
            row.Columns.Add(grdGridAttachmentstd_thOrderNumber);
            // The initializer gets the column as well as the item and row index, so the element it
            // returns can refer to the cell that holds it.
            MVCViewElement gridAttachments_OrderNumber_DocumentNameElem = InitializeGridAttachmentsOrderNumberDocumentNameElement(grdGridAttachmentstd_thOrderNumber, item, rowIdxGridAttachments);
            grdGridAttachmentstd_thOrderNumber.Elements.Add(gridAttachments_OrderNumber_DocumentNameElem);
            MVCViewGridColumn grdGridAttachmentstd_thDescription = new MVCViewGridColumn(row) {
                Id = "grdGridAttachmentstd_thDescription",
                HeaderId = "grdGridAttachments_thDescription",
                Width = Unit.Percentage(20),
            };
            row.Columns.Add(grdGridAttachmentstd_thDescription);
            MVCViewElement p2_GenericDescriptionElem = InitializeDescriptionP2GenDescriptionElement(grdGridAttachmentstd_thDescription, item, rowIdxGridAttachments);
            grdGridAttachmentstd_thDescription.Elements.Add(p2_GenericDescriptionElem);
            // Visibility reads ShowAdditionalInformation.Value.Value directly. The confidential
            // and warranty columns below map a null flag property to false instead.
            MVCViewGridColumn grdGridAttachmentstd_thViewText = new MVCViewGridColumn(row) {
                Id = "grdGridAttachmentstd_thViewText",
                HeaderId = "grdGridAttachments_thViewText",
                Width = Unit.Percentage(7),
                IsVisible = new DelegateValueWrapper<bool?>(() => { return (bool?) Model.ShowAdditionalInformation.Value.Value; })
            };
            row.Columns.Add(grdGridAttachmentstd_thViewText);
            MVCViewElement p3_GenericViewTextLinkElem = InitializeViewTextLinkP3GenElement(grdGridAttachmentstd_thViewText, item, rowIdxGridAttachments);
            grdGridAttachmentstd_thViewText.Elements.Add(p3_GenericViewTextLinkElem);
            // The paper-submission column is shown or hidden by ShowSubmissionAlsoInPaper, read
            // when the lambda runs.
            MVCViewGridColumn grdGridAttachmentstd_thSubmissionAlsoInPaper = new MVCViewGridColumn(row) {
                Id = "grdGridAttachmentstd_thSubmissionAlsoInPaper",
                HeaderId = "grdGridAttachments_thSubmissionAlsoInPaper",
                Width = Unit.Percentage(6),
                IsVisible = new DelegateValueWrapper<bool?>(() => { return (bool?) Model.ShowSubmissionAlsoInPaper.Value.Value; })
            };
            row.Columns.Add(grdGridAttachmentstd_thSubmissionAlsoInPaper);
            MVCViewElement p2_GenericSubmissionAlsoInPaperElem = InitializeSubmissionAlsoInPaperP2GenSubmissionAlsoInPaperElement(grdGridAttachmentstd_thSubmissionAlsoInPaper, item, rowIdxGridAttachments);
            grdGridAttachmentstd_thSubmissionAlsoInPaper.Elements.Add(p2_GenericSubmissionAlsoInPaperElem);
            // The download and detail columns have no visibility lambda, so their visibility is
            // whatever the column's default is.
            MVCViewGridColumn grdGridAttachmentstd_thDownload = new MVCViewGridColumn(row) {
                Id = "grdGridAttachmentstd_thDownload",
                HeaderId = "grdGridAttachments_thDownload",
                Width = Unit.Percentage(6),
            };
            row.Columns.Add(grdGridAttachmentstd_thDownload);
            MVCViewElement p3_GenericLinkDownloadElem = InitializeLinkDownloadP3GenElement(grdGridAttachmentstd_thDownload, item, rowIdxGridAttachments);
            grdGridAttachmentstd_thDownload.Elements.Add(p3_GenericLinkDownloadElem);
            MVCViewGridColumn grdGridAttachmentstd_thDetail = new MVCViewGridColumn(row) {
                Id = "grdGridAttachmentstd_thDetail",
                HeaderId = "grdGridAttachments_thDetail",
                Width = Unit.Percentage(6),
            };
            row.Columns.Add(grdGridAttachmentstd_thDetail);
            MVCViewElement p3_GenericLinkDetailElem = InitializeLinkDetailP3GenElement(grdGridAttachmentstd_thDetail, item, rowIdxGridAttachments);
            grdGridAttachmentstd_thDetail.Elements.Add(p3_GenericLinkDetailElem);
            // The signature column gets the widest share together with the warranty value column,
            // 35 percent each.
            MVCViewGridColumn grdGridAttachmentstd_thCDFileIsSigned = new MVCViewGridColumn(row) {
                Id = "grdGridAttachmentstd_thCDFileIsSigned",
                HeaderId = "grdGridAttachments_thCDFileIsSigned",
                Width = Unit.Percentage(35),
            };
            row.Columns.Add(grdGridAttachmentstd_thCDFileIsSigned);
            MVCViewElement p2_GenericCDFileIsSignedP2GenCDTableSignaturesElem = InitializeCDFileIsSignedP2GenCDTableSignaturesElement(grdGridAttachmentstd_thCDFileIsSigned, item, rowIdxGridAttachments);
            grdGridAttachmentstd_thCDFileIsSigned.Elements.Add(p2_GenericCDFileIsSignedP2GenCDTableSignaturesElem);
            // A second element is added to the signature column after the signature table. Both
            // are always added, so whether either one shows is decided inside the elements that
            // the initializers return.
            MVCViewElement notSignedElem = InitializeNotSignedGenElement(grdGridAttachmentstd_thCDFileIsSigned, item, rowIdxGridAttachments);
            grdGridAttachmentstd_thCDFileIsSigned.Elements.Add(notSignedElem);
            MVCViewGridColumn grdGridAttachmentstd_thEdit = new MVCViewGridColumn(row) {
                Id = "grdGridAttachmentstd_thEdit",
                HeaderId = "grdGridAttachments_thEdit",
                Width = Unit.Percentage(5),
            };
            row.Columns.Add(grdGridAttachmentstd_thEdit);
            MVCViewElement p3_GenericEditDivisionElem = InitializeEditDivisionP3GenElement(grdGridAttachmentstd_thEdit, item, rowIdxGridAttachments);
            grdGridAttachmentstd_thEdit.Elements.Add(p3_GenericEditDivisionElem);
            // The confidentiality-requested column holds two elements, the "No" element first and
            // the "Yes, accept confidentiality" element second, both built from the same item.
            MVCViewGridColumn grdGridAttachmentstd_thConfidentialityRequested = new MVCViewGridColumn(row) {
                Id = "grdGridAttachmentstd_thConfidentialityRequested",
                HeaderId = "grdGridAttachments_thConfidentialityRequested",
                Width = Unit.Percentage(16),
            };
            row.Columns.Add(grdGridAttachmentstd_thConfidentialityRequested);
            MVCViewElement p3_GenericNoElem = InitializeNoP3GenElement(grdGridAttachmentstd_thConfidentialityRequested, item, rowIdxGridAttachments);
            grdGridAttachmentstd_thConfidentialityRequested.Elements.Add(p3_GenericNoElem);
            MVCViewElement p3_GenericYesAcceptConfidentialityElem = InitializeYesAcceptConfidentialityP3GenElement(grdGridAttachmentstd_thConfidentialityRequested, item, rowIdxGridAttachments);
            grdGridAttachmentstd_thConfidentialityRequested.Elements.Add(p3_GenericYesAcceptConfidentialityElem);
            // The lambda returns false when IsConfitialColumnVisible is null. Otherwise it unwraps
            // the flag twice, matching the other model flags.
            MVCViewGridColumn grdGridAttachmentstd_thConfidentialCol = new MVCViewGridColumn(row) {
                Id = "grdGridAttachmentstd_thConfidentialCol",
                HeaderId = "grdGridAttachments_thConfidentialCol",
                Width = Unit.Percentage(10),
                IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.IsConfitialColumnVisible == null ? false : Model.IsConfitialColumnVisible.Value.Value; }),
            };
            row.Columns.Add(grdGridAttachmentstd_thConfidentialCol);
            MVCViewElement confidentialDocElem = InitializeConfidentialDocElement(grdGridAttachmentstd_thConfidentialCol, item, rowIdxGridAttachments);
            grdGridAttachmentstd_thConfidentialCol.Elements.Add(confidentialDocElem);
            // The extra-information column has no visibility lambda, unlike the
            // ShowAdditionalInformation-driven ViewText column.
            MVCViewGridColumn grdGridAttachmentstd_thExtraInformation = new MVCViewGridColumn(row) {
                Id = "grdGridAttachmentstd_thExtraInformation",
                HeaderId = "grdGridAttachments_thExtraInformation",
                Width = Unit.Percentage(10),
            };
            row.Columns.Add(grdGridAttachmentstd_thExtraInformation);
            MVCViewElement extraInformationLabelElem = InitializeExtraInformationLabelElement(grdGridAttachmentstd_thExtraInformation, item, rowIdxGridAttachments);
            grdGridAttachmentstd_thExtraInformation.Elements.Add(extraInformationLabelElem);
            // The warranty number, value and valid-until columns each read their own flag, so any
            // subset of the three can be shown. Each lambda maps a null flag property to false.
            MVCViewGridColumn grdGridAttachmentstd_thWarrantyNumberCol = new MVCViewGridColumn(row) {
                Id = "grdGridAttachmentstd_thWarrantyNumberCol",
                HeaderId = "grdGridAttachments_thWarrantyNumberCol",
                Width = Unit.Percentage(20),
                IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.IsWarrantyNumberVisible == null ? false : Model.IsWarrantyNumberVisible.Value.Value; }),
            };
            row.Columns.Add(grdGridAttachmentstd_thWarrantyNumberCol);
            MVCViewElement warantyNumberLabelElem = InitializeWarantyNumberLabelElement(grdGridAttachmentstd_thWarrantyNumberCol, item, rowIdxGridAttachments);
            grdGridAttachmentstd_thWarrantyNumberCol.Elements.Add(warantyNumberLabelElem);
            // The warranty value cell is filled by a box element from its initializer.
            MVCViewGridColumn grdGridAttachmentstd_thWarrantyValueCol = new MVCViewGridColumn(row) {
                Id = "grdGridAttachmentstd_thWarrantyValueCol",
                HeaderId = "grdGridAttachments_thWarrantyValueCol",
                Width = Unit.Percentage(35),
                IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.IsWarrantyValueVisible == null ? false : Model.IsWarrantyValueVisible.Value.Value; }),
            };
            row.Columns.Add(grdGridAttachmentstd_thWarrantyValueCol);
            MVCViewElement warrantyValueBoxElem = InitializeWarrantyValueBoxElement(grdGridAttachmentstd_thWarrantyValueCol, item, rowIdxGridAttachments);
            grdGridAttachmentstd_thWarrantyValueCol.Elements.Add(warrantyValueBoxElem);
            // The valid-until cell is filled by a date-time box element from its initializer.
            MVCViewGridColumn grdGridAttachmentstd_thWarrantyValidUntilCol = new MVCViewGridColumn(row) {
                Id = "grdGridAttachmentstd_thWarrantyValidUntilCol",
                HeaderId = "grdGridAttachments_thWarrantyValidUntilCol",
                Width = Unit.Percentage(25),
                IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.IsWarrantyValidUntilVisible == null ? false : Model.IsWarrantyValidUntilVisible.Value.Value; }),
            };
            row.Columns.Add(grdGridAttachmentstd_thWarrantyValidUntilCol);
            MVCViewElement warrantyValidUntilDateTimeBoxElem = InitializeWarrantyValidUntilDateTimeBoxElement(grdGridAttachmentstd_thWarrantyValidUntilCol, item, rowIdxGridAttachments);
            grdGridAttachmentstd_thWarrantyValidUntilCol.Elements.Add(warrantyValidUntilDateTimeBoxElem);
            // The columns are in the row in the order they were added here, and each one names its
            // header through HeaderId.
            return row;
        }
        /// <summary>
        /// This returns the same value as the ViewText column's visibility lambda:
        /// ShowAdditionalInformation unwrapped twice, with no null guard.
        /// </summary>
        private bool? showExtraInformation() { return Model.ShowAdditionalInformation.Value.Value; }
    }
}
