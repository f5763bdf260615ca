/*
 * Builds the per-row span elements for a grid of generated reports, one method per column:
 * document name, status, status date and signed flag. Each method receives the column element, the
 * row's report value node and the row index, and appends the index to the span Id so each row's
 * spans get distinct Ids. The name and date spans bind to model values, copy them as text when
 * present, and stamp the model node with a NodeId named like the span. The status and signed spans
 * instead turn boolean flags into fixed words. Every method ends with the same step: when the span
 * text is a StringFormatValueWrapper, its parts are serialized into a data-sentencevalues
 * attribute.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;
    using AlneDex.Mvc.Marketplace.Tendering.Helpers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ReferenceData.Mvc.Client.Helpers;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

    public abstract partial class BidsAssessmentReportControllerGenerated : BusinessLineControllerBase<BidsAssessmentReportModel>
    {
        /// <summary>
        /// Returns the document-name span for one grid row; for row index 3 the Id becomes
        /// "tdDocumentNameP3Gen_spnGeneratedReportsDocumentName_3".
        /// </summary>
        public virtual MVCViewSpan InitializeDocumentNameP3GenGeneratedReportsDocumentNameElement(MVCViewElement documentNameColumn , ProcedureAssessmentReportModelValueNode item , int rowIdxGeneratedReportsGrid)
        {
            // ValueNode is a lambda, so the name path is read only when something invokes it, not
            // while the span is built here.
            var spnGeneratedReportsDocumentName = new MVCViewSpan()
                {
                    Controller = this, Id = $"tdDocumentNameP3Gen_spnGeneratedReportsDocumentName_{rowIdxGeneratedReportsGrid}", 
                    ValueNode = (() => item.Value.ReportDocumentToDisplay.Value.Name), ParentElement = documentNameColumn
                };
            // Each level (row, displayed document, name) is checked before reading the next, so a
            // missing level yields null text instead of a dereference of an unset value.
            spnGeneratedReportsDocumentName.Text = item.HasValue && item.Value.ReportDocumentToDisplay.HasValue && item.Value.ReportDocumentToDisplay.Value.Name.HasValue? item.Value.ReportDocumentToDisplay.Value.Name: null;
            // Only format-style text carries separate parts; other text types skip the attribute
            // entirely.
            if(spnGeneratedReportsDocumentName.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new System.Collections.Generic.List<dynamic>();
                var stringBuilderValues = spnGeneratedReportsDocumentName.Text as StringFormatValueWrapper;
                foreach(var item1 in stringBuilderValues.Values)
                {
                    // Unset parts become empty strings, so two parts "A" and unset serialize as
                    // [{Type:"",Value:"A"},{Type:"",Value:""}].
                    sentenceValues.Add(new {Type = string.Empty, Value = item1.HasValue ? item1.Value: string.Empty});
                }
                spnGeneratedReportsDocumentName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
          
            // ReferenceEquals is a plain reference test that bypasses any overloaded equality
            // operator on the value node type; the NodeId is only assigned when the name node
            // exists and is enabled.
            if(item.HasValue && item.Value.ReportDocumentToDisplay.HasValue && !object.ReferenceEquals(item.Value.ReportDocumentToDisplay.Value.Name, null) && item.Value.ReportDocumentToDisplay.Value.Name.IsEnabled)
            {
                var spanNodeId = new MVCViewElementNodeIdentifier(item.Value.ReportDocumentToDisplay.Value.Name);
                // The node identifier reuses the span Id string, which ties the model value to the
                // span rendered for the same row.
                spanNodeId.Name = $"tdDocumentNameP3Gen_spnGeneratedReportsDocumentName_{rowIdxGeneratedReportsGrid}";
                // This writes onto the shared model node, so the row's name value carries the
                // identifier after this call.
                item.Value.ReportDocumentToDisplay.Value.Name.NodeId = spanNodeId;
            }
            return spnGeneratedReportsDocumentName;
        }
        
        /// <summary>
        /// Returns the status span for one row; unlike the name span it has no ValueNode binding
        /// and sets no NodeId on the model.
        /// </summary>
        public virtual MVCViewSpan InitializeStatusP3GenGeneratedReportsStatusElement(MVCViewElement statusColumn , ProcedureAssessmentReportModelValueNode item , int rowIdxGeneratedReportsGrid)
        {
            var spnGeneratedReportsStatus = new MVCViewSpan()
                {Controller = this, Id = $"tdStatusP3Gen_spnGeneratedReportsStatus_{rowIdxGeneratedReportsGrid}", ParentElement = statusColumn};
            // IsSent is read without HasValue checks on the row or the flag; true gives the single
            // word "Sent", false gives "Generated", wrapped as a one-item list.
            spnGeneratedReportsStatus.Text = new StringBuilderValueWrapper {Values = new CustomList<IValueWrapper<string>>(item.Value.IsSent.Value.Value ? new StringValueWrapper("Sent") : new StringValueWrapper("Generated"))};
            // The same serialization step as in the name span; whether it runs depends on the
            // runtime type of the wrapper assigned just above.
            if(spnGeneratedReportsStatus.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new System.Collections.Generic.List<dynamic>();
                var stringBuilderValues = spnGeneratedReportsStatus.Text as StringFormatValueWrapper;
                foreach(var item1 in stringBuilderValues.Values)
                {
                    sentenceValues.Add(new {Type = string.Empty, Value = item1.HasValue ? item1.Value: string.Empty});
                }
                spnGeneratedReportsStatus.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
          
            return spnGeneratedReportsStatus;
        }
        
        /// <summary>
        /// Builds the status-date span, mirroring the name span but bound to the displayed
        /// document's upload timestamp.
        /// </summary>
        public virtual MVCViewSpan InitializeStatusDateP3GenGeneratedReportsStatusDateElement(MVCViewElement statusDateColumn , ProcedureAssessmentReportModelValueNode item , int rowIdxGeneratedReportsGrid)
        {
            var spnGeneratedReportsStatusDate = new MVCViewSpan()
                {
                    Controller = this, Id = $"tdStatusDateP3Gen_spnGeneratedReportsStatusDate_{rowIdxGeneratedReportsGrid}", 
                    ValueNode = (() => item.Value.ReportDocumentToDisplay.Value.UploadedDateTime), ParentElement = statusDateColumn
                };
            // The upload timestamp node itself becomes the text when every level is present;
            // otherwise the text is null.
            spnGeneratedReportsStatusDate.Text = item.HasValue && item.Value.ReportDocumentToDisplay.HasValue && item.Value.ReportDocumentToDisplay.Value.UploadedDateTime.HasValue? item.Value.ReportDocumentToDisplay.Value.UploadedDateTime: null;
            if(spnGeneratedReportsStatusDate.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new System.Collections.Generic.List<dynamic>();
                var stringBuilderValues = spnGeneratedReportsStatusDate.Text as StringFormatValueWrapper;
                foreach(var item1 in stringBuilderValues.Values)
                {
                    sentenceValues.Add(new {Type = string.Empty, Value = item1.HasValue ? item1.Value: string.Empty});
                }
                spnGeneratedReportsStatusDate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
          
            // Same guard as for the name: the timestamp node gets a NodeId only when it exists and
            // is enabled.
            if(item.HasValue && item.Value.ReportDocumentToDisplay.HasValue && !object.ReferenceEquals(item.Value.ReportDocumentToDisplay.Value.UploadedDateTime, null) && item.Value.ReportDocumentToDisplay.Value.UploadedDateTime.IsEnabled)
            {
                var spanNodeId = new MVCViewElementNodeIdentifier(item.Value.ReportDocumentToDisplay.Value.UploadedDateTime);
                // The identifier name matches this row's date span Id, e.g.
                // "tdStatusDateP3Gen_spnGeneratedReportsStatusDate_0" for the first row.
                spanNodeId.Name = $"tdStatusDateP3Gen_spnGeneratedReportsStatusDate_{rowIdxGeneratedReportsGrid}";
                item.Value.ReportDocumentToDisplay.Value.UploadedDateTime.NodeId = spanNodeId;
            }
            return spnGeneratedReportsStatusDate;
        }
        
        /// <summary>
        /// Builds the signed-flag span; like the status span it is not bound to a ValueNode and
        /// leaves the model node untouched.
        /// </summary>
        public virtual MVCViewSpan InitializeSignedP3GenGeneratedReportsSignedElement(MVCViewElement signedColumn , ProcedureAssessmentReportModelValueNode item , int rowIdxGeneratedReportsGrid)
        {
            var spnGeneratedReportsSigned = new MVCViewSpan()
                {Controller = this, Id = $"tdSignedP3Gen_spnGeneratedReportsSigned_{rowIdxGeneratedReportsGrid}", ParentElement = signedColumn};
            // IsSigned of the displayed document maps true to "Yes" and false to "No", read
            // without HasValue checks along the path.
            spnGeneratedReportsSigned.Text = new StringBuilderValueWrapper {Values = new CustomList<IValueWrapper<string>>(item.Value.ReportDocumentToDisplay.Value.IsSigned.Value.Value ? new StringValueWrapper("Yes") : new StringValueWrapper("No"))};
            if(spnGeneratedReportsSigned.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new System.Collections.Generic.List<dynamic>();
                var stringBuilderValues = spnGeneratedReportsSigned.Text as StringFormatValueWrapper;
                foreach(var item1 in stringBuilderValues.Values)
                {
                    sentenceValues.Add(new {Type = string.Empty, Value = item1.HasValue ? item1.Value: string.Empty});
                }
                // The attribute holds the JSON list of parts in a form passed through the helper
                // for use inside an HTML attribute.
                spnGeneratedReportsSigned.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
          
            return spnGeneratedReportsSigned;
        }
    }
}
