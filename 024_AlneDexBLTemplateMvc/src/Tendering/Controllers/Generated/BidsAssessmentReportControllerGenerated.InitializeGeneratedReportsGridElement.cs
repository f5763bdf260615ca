/*
 * Builds, once per controller instance, the grid that lists the model's procedure assessment
 * reports, and defines how the report type cell of each row is filled. The grid gets seven header
 * columns, then a row creator that, for each report in the collection, builds one row with a cell
 * per header and fills each cell through a virtual Initialize method that receives the cell, the
 * report and the row index. The Type cell builder wraps the report type in a span, exposes any
 * format values as a JSON data attribute, and tags the value with a row-indexed node identifier.
 * The grid attaches to the parent cell field as it is at call time, so that field should be set
 * before the grid is initialized.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.DataObjects;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Filter;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.ReferenceData.Mvc.Helpers;
using AlneDex.Services.Marketplace.Contracts.Requests;
using AlneDex.Services.Marketplace.Contracts.Responses;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region BidsAssessmentReportControllerGenerated
    public abstract partial class BidsAssessmentReportControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BidsAssessmentReportModel>
    {
        /// <summary>
        /// Initializes the grid only while the field is still null, so repeated calls keep the
        /// first grid and its column set instead of adding duplicate headers.
        /// </summary>
        public virtual void InitializeGeneratedReportsGridElement()
        {
            if (_grdGeneratedReportsGrid == null)
            {
                // One empty wrapper instance is shared by both HelpText and Title, so the grid
                // shows no title or help text.
                StringValueWrapper headerTextEmpty = new StringValueWrapper(string.Empty);

                // ValueNode is a lambda, so the report collection is read whenever the grid
                // evaluates it rather than being fixed here; rows cannot be selected because
                // IsSelectable is false.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid tmpGrdGeneratedReportsGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("BusinessLine.Tendering.BidsAssessmentReport.grdGeneratedReportsGrid")
                {
                    Controller = this,
                    Id = "grdGeneratedReportsGrid",
                    ValueNode = (() => this.Model.ProcedureAssessmentReports),
                    ParentElement = _fdsGeneratedReportsDetailsP3GenTblHeaderTableTrRow7TdCell2,
                    HelpText = headerTextEmpty,
                    Title = headerTextEmpty,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false
                };
                // The field is assigned before the row creator is defined; the row lambda reads
                // this field each time it builds a row, so it must already point at this grid by
                // then.
                _grdGeneratedReportsGrid = tmpGrdGeneratedReportsGrid;

                // Header widths add up to 100 percent (20 + 30 + five columns of 10). Each header
                // Id is matched by the HeaderId of a row cell further down, so renaming one
                // requires renaming the other.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdTypeP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BidsAssessmentReport.tdTypeP3Gen@")
                {
                    Id = "grdGeneratedReportsGrid_thType",
                    Text = new StringValueWrapper("Type"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("20%"),
                };
                // Headers are added in display order, and the row cells are added in the same
                // order so each cell sits under its header.
                _grdGeneratedReportsGrid.HeaderColumns.Add(tdTypeP3Gen);

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdDocumentNameP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BidsAssessmentReport.tdDocumentNameP3Gen@")
                {
                    Id = "grdGeneratedReportsGrid_thDocumentName",
                    Text = new StringValueWrapper("Document Name"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("30%"),
                };
                _grdGeneratedReportsGrid.HeaderColumns.Add(tdDocumentNameP3Gen);

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdStatusP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BidsAssessmentReport.tdStatusP3Gen@")
                {
                    Id = "grdGeneratedReportsGrid_thStatus",
                    Text = new StringValueWrapper("Status"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("10%"),
                };
                _grdGeneratedReportsGrid.HeaderColumns.Add(tdStatusP3Gen);

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdStatusDateP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BidsAssessmentReport.tdStatusDateP3Gen@")
                {
                    Id = "grdGeneratedReportsGrid_thStatusDate",
                    Text = new StringValueWrapper("Status Date"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("10%"),
                };
                _grdGeneratedReportsGrid.HeaderColumns.Add(tdStatusDateP3Gen);

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdSignedP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("BusinessLine.Tendering.BidsAssessmentReport.tdSignedP3Gen@")
                {
                    Id = "grdGeneratedReportsGrid_thSigned",
                    Text = new StringValueWrapper("Signed?"),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("10%"),
                };
                _grdGeneratedReportsGrid.HeaderColumns.Add(tdSignedP3Gen);

                // The download and send headers are created with a null constructor argument and
                // empty text, so these two columns have no header label.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdDownloadLinkP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null)
                {
                    Id = "grdGeneratedReportsGrid_thDownload",
                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("10%"),
                };
                // Adds the download column's unlabeled header.
                _grdGeneratedReportsGrid.HeaderColumns.Add(tdDownloadLinkP3Gen);

                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn tdSendReportP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null)
                {
                    Id = "grdGeneratedReportsGrid_thSend",
                    Text = new StringValueWrapper(string.Empty),
                    DisplayOrderBy = false,
                    Width = new System.Web.UI.WebControls.Unit("10%"),
                };
                // Adds the send column's unlabeled header, the last of the seven.
                _grdGeneratedReportsGrid.HeaderColumns.Add(tdSendReportP3Gen);

                // The row creator is called with a zero-based row index and a report value node;
                // the index is passed to every cell builder so the element Ids inside a row are
                // unique, e.g. row 2's type span becomes "tdTypeP3Gen_spnGeneratedReportsType_2".
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureAssessmentReportModelValueNode> projectsGridRowsCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<ProcedureAssessmentReportModelValueNode>((int rowIdxGeneratedReportsGrid, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureAssessmentReportModelValueNode item) =>
                {
                    // Each row copies the grid's IsVisible value at the moment the row is built,
                    // so a hidden grid produces hidden rows.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow rowGeneratedReportsGridtr = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdGeneratedReportsGrid, rowIdxGeneratedReportsGrid)
                    {
                        Controller = this,
                        IsVisible = _grdGeneratedReportsGrid.IsVisible
                    };

                    // The cell Id is the same for every row; only the elements inside the cell
                    // carry the row index. HeaderId ties the cell to the Type header defined
                    // above.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn rowGeneratedReportsGridtdType = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowGeneratedReportsGridtr)
                    {
                        Id = "grdGeneratedReportsGridtd_thType",
                        HeaderId = "grdGeneratedReportsGrid_thType",
                        Width = new System.Web.UI.WebControls.Unit("20%")
                    };
                    rowGeneratedReportsGridtr.Columns.Add(rowGeneratedReportsGridtdType);

                    // The span is produced by a virtual builder so a derived controller can change
                    // how the type is rendered without rebuilding the grid; the cell is passed in
                    // so it becomes the span's parent.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnGeneratedReportsType = InitializeTypeP3GenGeneratedReportsTypeElement(rowGeneratedReportsGridtdType, item, rowIdxGeneratedReportsGrid);
                    rowGeneratedReportsGridtdType.Elements.Add(spnGeneratedReportsType);

                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn rowGeneratedReportsGridtdDocumentName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowGeneratedReportsGridtr)
                    {
                        Id = "grdGeneratedReportsGridtd_thDocumentName",
                        HeaderId = "grdGeneratedReportsGrid_thDocumentName",
                        Width = new System.Web.UI.WebControls.Unit("30%")
                    };
                    rowGeneratedReportsGridtr.Columns.Add(rowGeneratedReportsGridtdDocumentName);

                    // Same pattern as the Type cell: the virtual builder gets the cell as parent
                    // plus the report and row index.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnGeneratedReportsDocumentName = InitializeDocumentNameP3GenGeneratedReportsDocumentNameElement(rowGeneratedReportsGridtdDocumentName, item, rowIdxGeneratedReportsGrid);
                    rowGeneratedReportsGridtdDocumentName.Elements.Add(spnGeneratedReportsDocumentName);

                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn rowGeneratedReportsGridtdStatus = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowGeneratedReportsGridtr)
                    {
                        Id = "grdGeneratedReportsGridtd_thStatus",
                        HeaderId = "grdGeneratedReportsGrid_thStatus",
                        Width = new System.Web.UI.WebControls.Unit("10%")
                    };
                    rowGeneratedReportsGridtr.Columns.Add(rowGeneratedReportsGridtdStatus);

                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnGeneratedReportsStatus = InitializeStatusP3GenGeneratedReportsStatusElement(rowGeneratedReportsGridtdStatus, item, rowIdxGeneratedReportsGrid);
                    rowGeneratedReportsGridtdStatus.Elements.Add(spnGeneratedReportsStatus);

                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn rowGeneratedReportsGridtdStatusDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowGeneratedReportsGridtr)
                    {
                        Id = "grdGeneratedReportsGridtd_thStatusDate",
                        HeaderId = "grdGeneratedReportsGrid_thStatusDate",
                        Width = new System.Web.UI.WebControls.Unit("10%")
                    };
                    rowGeneratedReportsGridtr.Columns.Add(rowGeneratedReportsGridtdStatusDate);

                    // The date cell's span comes from its own virtual builder with the same three
                    // arguments.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnGeneratedReportsStatusDate = InitializeStatusDateP3GenGeneratedReportsStatusDateElement(rowGeneratedReportsGridtdStatusDate, item, rowIdxGeneratedReportsGrid);
                    rowGeneratedReportsGridtdStatusDate.Elements.Add(spnGeneratedReportsStatusDate);

                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn rowGeneratedReportsGridtdSigned = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowGeneratedReportsGridtr)
                    {
                        Id = "grdGeneratedReportsGridtd_thSigned",
                        HeaderId = "grdGeneratedReportsGrid_thSigned",
                        Width = new System.Web.UI.WebControls.Unit("10%")
                    };
                    rowGeneratedReportsGridtr.Columns.Add(rowGeneratedReportsGridtdSigned);

                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnGeneratedReportsSigned = InitializeSignedP3GenGeneratedReportsSignedElement(rowGeneratedReportsGridtdSigned, item, rowIdxGeneratedReportsGrid);
                    rowGeneratedReportsGridtdSigned.Elements.Add(spnGeneratedReportsSigned);

                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn rowGeneratedReportsGridtdDownload = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowGeneratedReportsGridtr)
                    {
                        Id = "grdGeneratedReportsGridtd_thDownload",
                        HeaderId = "grdGeneratedReportsGrid_thDownload",
                        Width = new System.Web.UI.WebControls.Unit("10%")
                    };
                    rowGeneratedReportsGridtr.Columns.Add(rowGeneratedReportsGridtdDownload);

                    // Unlike the text columns, the download cell holds a link element rather than
                    // a span.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink lnkdownload = InitializeDownloadLinkP3GenElement(rowGeneratedReportsGridtdDownload, item, rowIdxGeneratedReportsGrid);
                    rowGeneratedReportsGridtdDownload.Elements.Add(lnkdownload);

                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn rowGeneratedReportsGridtdSend = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(rowGeneratedReportsGridtr)
                    {
                        Id = "grdGeneratedReportsGridtd_thSend",
                        HeaderId = "grdGeneratedReportsGrid_thSend",
                        Width = new System.Web.UI.WebControls.Unit("10%")
                    };
                    rowGeneratedReportsGridtr.Columns.Add(rowGeneratedReportsGridtdSend);

                    // The send cell also holds a link, built from the same cell, report and row
                    // index.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink fdsGeneratedReportsGridP3GenLnkSendReport = InitializeSendReportElement(rowGeneratedReportsGridtdSend, item, rowIdxGeneratedReportsGrid);
                    rowGeneratedReportsGridtdSend.Elements.Add(fdsGeneratedReportsGridP3GenLnkSendReport);

                    // The finished row carries seven cells in header order; the grid's rows
                    // creator decides when this lambda runs.
                    return rowGeneratedReportsGridtr;
                });

                // Here Model.ProcedureAssessmentReports is evaluated once and handed to the rows
                // creator, unlike the grid's ValueNode lambda, which reads the property on each
                // evaluation; if the model's collection object is replaced later, the rows creator
                // still holds the earlier one.
                _grdGeneratedReportsGrid.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureAssessmentReportModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureAssessmentReportModel>(Model.ProcedureAssessmentReports, projectsGridRowsCreator);

                // A node identifier is attached only when the collection exists and is enabled;
                // otherwise NodeId is left untouched. ReferenceEquals is used so any overloaded
                // equality operator on the collection type is bypassed.
                if (!object.ReferenceEquals(this.Model.ProcedureAssessmentReports, null) && this.Model.ProcedureAssessmentReports.IsEnabled)
                {
                    // The identifier wraps the collection itself and is named after the grid Id,
                    // linking the model node to this view element.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier grdProceduresNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.ProcedureAssessmentReports)
                    {
                        Name = "grdGeneratedReportsGrid"
                    };
                    
                    this.Model.ProcedureAssessmentReports.NodeId = grdProceduresNodeIdentifier;
                }
            }
        }
        /// <summary>
        /// Builds the span shown in the Type cell of one row, binds it to the report's ReportType
        /// value and, when that value is enabled, gives the value a node identifier named after the
        /// span.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTypeP3GenGeneratedReportsTypeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement typeColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureAssessmentReportModelValueNode item, int rowIdxGeneratedReportsGrid)
        {

            // The span is created with a null constructor argument; its Id includes the row index
            // so every row has a distinct span, and its ValueNode lambda reads
            // item.Value.ReportType when evaluated.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnGeneratedReportsType = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
            {
                Controller = this,
                Id = $"tdTypeP3Gen_spnGeneratedReportsType_{rowIdxGeneratedReportsGrid}",
                ValueNode = (() => item.Value.ReportType),

                ParentElement = typeColumn,
            };
            // Text is set to the ReportType wrapper only when the report has a value and its
            // ReportType has a value; otherwise Text is null and the span renders empty.
            spnGeneratedReportsType.Text = item.HasValue && item.Value.ReportType.HasValue ? item.Value.ReportType : null;

            // When Text is null this type check is false, so the data attribute block is skipped
            // for empty reports.
            if(spnGeneratedReportsType.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                StringFormatValueWrapper f = spnGeneratedReportsType.Text as StringFormatValueWrapper;

                // One entry is collected per format value, in the same order as the wrapper's
                // Values.
                foreach (var val in f.Values)
                {
                    // Each entry pairs an empty Translation with the value, or an empty string
                    // when that wrapper has no value; for two values where only the first is set,
                    // the list becomes [{Translation:"", Value:v1}, {Translation:"", Value:""}].
                    sentenceValues.Add(new
                    {
                        Translation = string.Empty,
                        Value = (val as IValueWrapper).HasValue ? val.Value : string.Empty
                    });
                }

                // The list is serialized with the HTML-attribute helper of JsonHelper into
                // data-sentencevalues, where it is exposed to the page as JSON.
                spnGeneratedReportsType.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            

            // This guard differs from the Text assignment: it checks that ReportType is non-null
            // and enabled, not that it has a value, so an enabled but empty ReportType still gets
            // a node identifier.
            if (item.HasValue && !object.ReferenceEquals(item.Value.ReportType, null) && item.Value.ReportType.IsEnabled)
            {
                // The identifier's Name equals the span's Id; for row 0 both are
                // "tdTypeP3Gen_spnGeneratedReportsType_0". The string.Format call and the
                // interpolated Id produce the same text.
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier pmsFdsProfile = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.ReportType)
                {
                    Name = string.Format("tdTypeP3Gen_spnGeneratedReportsType_{0}", rowIdxGeneratedReportsGrid)
                };

                // The identifier is stored on the value node, not on the span, so it stays tied to
                // this report's type value.
                item.Value.ReportType.NodeId = pmsFdsProfile;
            }

            // Returns the span to the row creator, which adds it to the Type cell.
            return spnGeneratedReportsType;
        }
    }
    #endregion
}
