/*
 * Builds the header row of a per-document details table that repeats inside each envelope row of
 * the assessment view. Every method here fills in the same three row indices and the same three
 * model items, so one header can be built for each combination of reply, envelope group and
 * envelope line. Each cell initializer creates a table cell and a new child collection for it. It
 * then calls the matching span initializer with the cell as parent and adds the returned span to
 * the cell. The spans carry fixed English labels. Only the confidentiality cell has a visibility
 * rule, which reads a flag on the envelope helper item.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.ComponentModel;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.EventArguments;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using System.Xml.XPath;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureAssessmentEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureAssessmentEditModel>
    {
		
        #region Class ViewElementColumnCell Initializers
        
        /// <summary>
        /// Builds the span for the header's selection column. It gets an id and an empty text
        /// wrapper, but no label, help text or child elements.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionHeaderSelectColSelectElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            // The id takes rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes in that order,
            // which is not the parameter order. For example, indices 2, 0, 5 give
            // "rptEnvelopes_2_0_rpteInboxEnvelopesItem_tblEnvelopeTableLine_5_..._spnSelect". Here
            // the envelope-line index sits after the table segment, not beside the other two.
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("rptEnvelopes_{0}_{1}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{2}_trRowDocuments_tdCellDetails_tblDetailsRegion_trHeader_tdSelectCol_spnSelect", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes),
                ParentElement = parent,
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(""),
            };
            // Sentence values are written only when Text is a StringFormatValueWrapper. Otherwise
            // the span carries no data-sentencevalues attribute.
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // Holds one anonymous entry per format value, in the order the wrapper lists them.
                List<object> sentenceValues = new List<object>();

                var stringFormatValueWrapper = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var value in stringFormatValueWrapper.Values)
                {
                    // A value without HasValue becomes an empty string rather than being skipped,
                    // so the list keeps one entry per format slot. SectionType is always the empty
                    // string here.
                    sentenceValues.Add(new { SectionType = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                // JsonHelper serializes the list into a form meant for an HTML attribute. The
                // attribute is set by key, so a second assignment would replace the first.
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return element;
        }

        /// <summary>
        /// Builds the header cell for the file name column. It holds exactly one child, the file
        /// name label span.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionHeaderFileNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            // The cell id uses the same three-index pattern as the selection span, ending in
            // "tdFileName". This keeps cells in different envelope rows distinct.
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("rptEnvelopes_{0}_{1}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{2}_trRowDocuments_tdCellDetails_tblDetailsRegion_trHeader_tdFileName", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes),
                ParentElement = parent,
            };
            // A new, empty collection is assigned before the child is added, so the cell starts
            // with only the span added below.
            element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
            
            // All model items and indices pass through unchanged, so the child span's id is built
            // from the same three indices as this cell. The cell is given as the span's parent and
            // is also the collection the span is added to. The link therefore runs both ways.
            var p3GenChildElementFileNameP3Gen = InitializeFileNameP3GenElement(element, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
            element.ChildElements.Add(p3GenChildElementFileNameP3Gen);
            return element;
        }

        /// <summary>
        /// Builds the "File Name" label span shown inside the file name header cell.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeFileNameP3GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same literal string.
            var helpValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("File Name");
            // The string passed to the constructor is separate from the displayed label. The label
            // itself comes from the wrapper above.
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ProcedureAssessmentEdit.spnFileNameP3Gen@@@")
            {
                Controller = this,
                Id = string.Format("spnFileNameP3Gen_{0}_{1}_{2}", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes),
                ParentElement = parent,
                HelpText = helpValueWrapper,
                Title = helpValueWrapper,
                Text = helpValueWrapper,
            };
            // The same sentence-values step as in the selection span. It applies only if the
            // shared label wrapper is a StringFormatValueWrapper.
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();

                var stringFormatValueWrapper = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var value in stringFormatValueWrapper.Values)
                {
                    sentenceValues.Add(new { SectionType = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return element;
        }

        /// <summary>
        /// Builds the header cell for the description column. Its structure matches the file name
        /// cell, with the description label as its single child.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionHeaderDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            // The id ends in "tdDescription" and uses the same index order: replies, envelope
            // groups, then the envelope line after the table segment.
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("rptEnvelopes_{0}_{1}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{2}_trRowDocuments_tdCellDetails_tblDetailsRegion_trHeader_tdDescription", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes),
                ParentElement = parent,
            };
            // A new, empty child collection is created for this cell before its one label span is
            // added.
            element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
            
            // The cell becomes the parent of the description span, and the span receives the same
            // indices so its id matches this cell's row.
            var p3GenChildElementDescriptionP3Gen = InitializeDescriptionP3GenElement(element, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
            element.ChildElements.Add(p3GenChildElementDescriptionP3Gen);
            return element;
        }

        /// <summary>
        /// Builds the "Description" label span.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeDescriptionP3GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            // HelpText, Title and Text all reference this single wrapper.
            var helpValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Description");
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ProcedureAssessmentEdit.spnDescriptionP3Gen@@@")
            {
                Controller = this,
                Id = string.Format("spnDescriptionP3Gen_{0}_{1}_{2}", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes),
                ParentElement = parent,
                HelpText = helpValueWrapper,
                Title = helpValueWrapper,
                Text = helpValueWrapper,
            };
            // Adds data-sentencevalues only for a format wrapper; a plain label gets no attribute.
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();

                var stringFormatValueWrapper = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var value in stringFormatValueWrapper.Values)
                {
                    sentenceValues.Add(new { SectionType = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return element;
        }

        /// <summary>
        /// Builds the header cell for the confidentiality column. Of the cells here, only this one
        /// has conditional visibility.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionHeaderIsConfidentialElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            // The id ends in "tdIsConfidential". It is built immediately, while visibility is
            // supplied as a delegate.
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("rptEnvelopes_{0}_{1}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{2}_trRowDocuments_tdCellDetails_tblDetailsRegion_trHeader_tdIsConfidential", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes),
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                {
                    // The lambda is not run when the cell is created; it runs only when the
                    // wrapper invokes it. It then reads ShowConfidentialityDisclaimer from the
                    // current value of allEnvelopesItem. A null flag value yields null rather than
                    // false. If allEnvelopesItem is null, the casts pass it through and reading
                    // Value throws a NullReferenceException.
                    return ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.Boolean>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AssessmentInboxEnvelopeHelperModelGenerated)((ValueNodeBase<AssessmentInboxEnvelopeHelperModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)allEnvelopesItem).Value).ShowConfidentialityDisclaimer)).Value;
                }),
                ParentElement = parent,
            };
            // A fresh child collection is created before the confidentiality label is added. The
            // label span itself has no visibility rule of its own.
            element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
            
            // The child receives allEnvelopesItem and the three indices unchanged, matching the
            // row this cell belongs to.
            var p3GenChildElementConfidentialityRequestedP3Gen = InitializeConfidentialityRequestedP3GenElement(element, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
            element.ChildElements.Add(p3GenChildElementConfidentialityRequestedP3Gen);
            return element;
        }

        /// <summary>
        /// Builds the "Confidentiality Requested?" label span for the confidentiality header cell.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeConfidentialityRequestedP3GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            // The question mark is part of the label and shows in HelpText, Title and Text alike,
            // since all three share this wrapper.
            var helpValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Confidentiality Requested?");
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ProcedureAssessmentEdit.spnConfidentialityRequestedP3Gen@@@")
            {
                Controller = this,
                Id = string.Format("spnConfidentialityRequestedP3Gen_{0}_{1}_{2}", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes),
                ParentElement = parent,
                HelpText = helpValueWrapper,
                Title = helpValueWrapper,
                Text = helpValueWrapper,
            };
            // The same conditional step as the other spans. It serializes format values only if
            // Text is a StringFormatValueWrapper.
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();

                var stringFormatValueWrapper = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var value in stringFormatValueWrapper.Values)
                {
                    sentenceValues.Add(new { SectionType = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return element;
        }

        /// <summary>
        /// Builds the header cell for the signatures column. It is the only cell here that sets a
        /// width.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsCellDetailsDetailsRegionHeaderSignaturesColElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            // The id ends in "tdSignaturesCol". The index order is unchanged from the other cells.
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("rptEnvelopes_{0}_{1}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{2}_trRowDocuments_tdCellDetails_tblDetailsRegion_trHeader_tdSignaturesCol", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes),
                Width = new System.Web.UI.WebControls.Unit(@"30%"),
                ParentElement = parent,
            };
            // A new, empty child collection is assigned before the signatures label is added.
            element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
            
            // The cell passes itself as parent and forwards all items and indices to the label
            // initializer.
            var p3GenChildElementSignaturesP3Gen = InitializeSignaturesP3GenElement(element, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
            element.ChildElements.Add(p3GenChildElementSignaturesP3Gen);
            return element;
        }

        /// <summary>
        /// Builds the "Signature(s)" label span for the signatures header cell.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSignaturesP3GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            // The shared wrapper makes help text, tooltip title and visible text identical.
            var helpValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Signature(s)");
            var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ProcedureAssessmentEdit.spnSignaturesP3Gen@@@")
            {
                Controller = this,
                Id = string.Format("spnSignaturesP3Gen_{0}_{1}_{2}", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes),
                ParentElement = parent,
                HelpText = helpValueWrapper,
                Title = helpValueWrapper,
                Text = helpValueWrapper,
            };
            // Sentence values are produced only for a format wrapper, in the same way as for the
            // other label spans.
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();

                var stringFormatValueWrapper = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var value in stringFormatValueWrapper.Values)
                {
                    // Each format value maps to one entry; missing values become empty strings so
                    // that positions stay aligned.
                    sentenceValues.Add(new { SectionType = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The span is returned to the signatures cell initializer, which adds it as the cell's
            // only child.
            return element;
        }
        
        #endregion
    }
}
