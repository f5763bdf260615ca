/*
 * Builds the view elements for a header row of a details table that is nested inside each envelope
 * line, one table cell per column plus one text span inside each cell. Each cell method creates
 * its cell, sets a percentage width, and then calls its paired span method, passing the new cell
 * as the parent and forwarding every other argument unchanged. Both elements record the controller
 * and their parent. Element ids are built from three row indices so that each repeated row gets
 * distinct ids. Because every method is virtual, an override of a span method changes the child
 * that the matching cell method adds.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataSource;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureAssessmentEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureAssessmentEditModel>
    {
        /// <summary>
        /// Returns a span whose text is the literal "#". Its id ends in spnLotNumber and uses the
        /// same index prefix as the cells below, so it sits in the same header row as they do.
        /// </summary>
        public virtual MVCViewSpan InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowLotsCellDetailsDetailsRegionHeaderLotNumberColLotNumberElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            // Passing null to the constructor gives this span no key string, unlike the
            // Description, Value and Acceptance spans, which each pass a dotted key.
            MVCViewSpan MVCViewSpan = new MVCViewSpan(null);
            MVCViewSpan.Controller = this;
            // The indices are placed in the order rowIdxAllReplys, rowIdxAllEnvelopes,
            // rowIdxEnvelopes, which differs from the parameter order. For example, replies 2,
            // all-envelopes 0 and envelopes 5 produce
            // "rptEnvelopes_2_0_rpteInboxEnvelopesItem_tblEnvelopeTableLine_5_…". Every id in this
            // file uses this same order.
            MVCViewSpan.Id = String.Format("rptEnvelopes_{0}_{1}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{2}_trRowLots_tdCellDetails_tblDetailsRegion_trHeader_tdLotNumberCol_spnLotNumber", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes);
            MVCViewSpan.ParentElement = parent;
            MVCViewSpan.Text = new StringValueWrapper("#");
            // This block runs only when Text is a StringFormatValueWrapper. It copies that
            // wrapper's values into a data attribute so they reach the page. The same block
            // appears after each Text assignment in this file.
            if (MVCViewSpan.Text is StringFormatValueWrapper)
            {
                List<object> w1 = new List<object>();
                StringFormatValueWrapper w2 = MVCViewSpan.Text as StringFormatValueWrapper;
                // Each value becomes an object with an empty name. A value whose HasValue is false
                // is written as an empty string instead of null, so the list keeps one entry per
                // value, in order.
                foreach (IValueWrapper<string> w3 in w2.Values)
                    w1.Add(new { name = String.Empty, value = (w3.HasValue) ? w3.Value : String.Empty });
                // The list is serialized as JSON suitable for an HTML attribute. It is stored
                // under data-sentencevalues, replacing any earlier value set under that key.
                MVCViewSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(w1);
            }
            return MVCViewSpan;
        }
        /// <summary>
        /// Returns the 40% wide cell whose only child is the Description span. The widths set in
        /// this file, 40, 20, 20 and 10 percent, add up to 90%.
        /// </summary>
        public virtual MVCViewTableCell InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowLotsCellDetailsDetailsRegionHeaderLotNameColElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            MVCViewTableCell MVCViewTableCell = new MVCViewTableCell(null);
            MVCViewTableCell.Controller = this;
            MVCViewTableCell.Id = String.Format("rptEnvelopes_{0}_{1}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{2}_trRowLots_tdCellDetails_tblDetailsRegion_trHeader_tdLotNameCol", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes);
            MVCViewTableCell.Width = Unit.Parse("40%");
            MVCViewTableCell.ParentElement = parent;
            // A fresh child collection is created before anything is added, so each call returns a
            // cell that holds exactly one span.
            MVCViewTableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The new cell, not the incoming parent, is passed as the span's parent, so the span's
            // ParentElement points back at the cell that contains it.
            MVCViewSpan portItems1_pfeItems = InitializeDescription2P3GenElement(MVCViewTableCell, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
            MVCViewTableCell.ChildElements.Add(portItems1_pfeItems);
            return MVCViewTableCell;
        }
        /// <summary>
        /// Returns a span whose text, title and help text all read "Description". All three
        /// properties share one wrapper instance rather than three separate copies.
        /// </summary>
        public virtual MVCViewSpan InitializeDescription2P3GenElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            StringValueWrapper w4 = new StringValueWrapper("Description");
            // The key string passed to the constructor ends with "@@@". The Value and Acceptance
            // spans follow the same pattern with their own names.
            MVCViewSpan MVCViewSpan = new MVCViewSpan("BusinessLine.Tendering.ProcedureAssessmentEdit.spnDescription2P3Gen@@@");
            MVCViewSpan.Controller = this;
            // This id has a short spnDescription2P3Gen prefix instead of the long path prefix, but
            // it still carries the three indices in the same order, for example
            // "spnDescription2P3Gen_2_0_5".
            MVCViewSpan.Id = String.Format("spnDescription2P3Gen_{0}_{1}_{2}", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes);
            MVCViewSpan.ParentElement = parent;
            MVCViewSpan.HelpText = w4;
            MVCViewSpan.Title = w4;
            MVCViewSpan.Text = w4;
            if (MVCViewSpan.Text is StringFormatValueWrapper)
            {
                List<object> w1 = new List<object>();
                StringFormatValueWrapper w2 = MVCViewSpan.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> w3 in w2.Values)
                    w1.Add(new { name = String.Empty, value = (w3.HasValue) ? w3.Value : String.Empty });
                MVCViewSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(w1);
            }
            return MVCViewSpan;
        }
        /// <summary>
        /// Returns the 20% wide cell whose only child is the Value span. It is built the same way
        /// as the Description cell.
        /// </summary>
        public virtual MVCViewTableCell InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowLotsCellDetailsDetailsRegionHeaderTotalValueColElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            MVCViewTableCell MVCViewTableCell = new MVCViewTableCell(null);
            MVCViewTableCell.Controller = this;
            MVCViewTableCell.Id = String.Format("rptEnvelopes_{0}_{1}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{2}_trRowLots_tdCellDetails_tblDetailsRegion_trHeader_tdTotalValueCol", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes);
            MVCViewTableCell.Width = Unit.Parse("20%");
            MVCViewTableCell.ParentElement = parent;
            MVCViewTableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span is created by a virtual call, so a subclass that overrides
            // InitializeValueP3GenElement changes what this cell contains.
            MVCViewSpan portItems1_pfeItems = InitializeValueP3GenElement(MVCViewTableCell, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
            MVCViewTableCell.ChildElements.Add(portItems1_pfeItems);
            return MVCViewTableCell;
        }
        /// <summary>
        /// Returns a span reading "Value", with its text, title and help text all set from one
        /// wrapper, and an id of the form "spnValueP3Gen_{replies}_{allEnvelopes}_{envelopes}".
        /// </summary>
        public virtual MVCViewSpan InitializeValueP3GenElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            StringValueWrapper w4 = new StringValueWrapper("Value");
            MVCViewSpan MVCViewSpan = new MVCViewSpan("BusinessLine.Tendering.ProcedureAssessmentEdit.spnValueP3Gen@@@");
            MVCViewSpan.Controller = this;
            MVCViewSpan.Id = String.Format("spnValueP3Gen_{0}_{1}_{2}", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes);
            MVCViewSpan.ParentElement = parent;
            MVCViewSpan.HelpText = w4;
            MVCViewSpan.Title = w4;
            MVCViewSpan.Text = w4;
            if (MVCViewSpan.Text is StringFormatValueWrapper)
            {
                List<object> w1 = new List<object>();
                StringFormatValueWrapper w2 = MVCViewSpan.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> w3 in w2.Values)
                    w1.Add(new { name = String.Empty, value = (w3.HasValue) ? w3.Value : String.Empty });
                MVCViewSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(w1);
            }
            return MVCViewSpan;
        }
        /// <summary>
        /// Returns the 20% wide cell whose only child is the Acceptance span. It has the same
        /// structure and id scheme as the other header cells.
        /// </summary>
        public virtual MVCViewTableCell InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowLotsCellDetailsDetailsRegionHeaderAcceptanceStateColElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            MVCViewTableCell MVCViewTableCell = new MVCViewTableCell(null);
            MVCViewTableCell.Controller = this;
            MVCViewTableCell.Id = String.Format("rptEnvelopes_{0}_{1}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{2}_trRowLots_tdCellDetails_tblDetailsRegion_trHeader_tdAcceptanceStateCol", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes);
            MVCViewTableCell.Width = Unit.Parse("20%");
            MVCViewTableCell.ParentElement = parent;
            MVCViewTableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan portItems1_pfeItems = InitializeAcceptanceP3GenElement(MVCViewTableCell, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
            MVCViewTableCell.ChildElements.Add(portItems1_pfeItems);
            return MVCViewTableCell;
        }
        /// <summary>
        /// Returns a span reading "Acceptance", with its text, title and help text all set from the
        /// same wrapper instance.
        /// </summary>
        public virtual MVCViewSpan InitializeAcceptanceP3GenElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            StringValueWrapper w4 = new StringValueWrapper("Acceptance");
            MVCViewSpan MVCViewSpan = new MVCViewSpan("BusinessLine.Tendering.ProcedureAssessmentEdit.spnAcceptanceP3Gen@@@");
            MVCViewSpan.Controller = this;
            MVCViewSpan.Id = String.Format("spnAcceptanceP3Gen_{0}_{1}_{2}", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes);
            MVCViewSpan.ParentElement = parent;
            MVCViewSpan.HelpText = w4;
            MVCViewSpan.Title = w4;
            MVCViewSpan.Text = w4;
            // This check applies to the "Acceptance" wrapper assigned just above, so the attribute
            // is added only if that object is a StringFormatValueWrapper.
            if (MVCViewSpan.Text is StringFormatValueWrapper)
            {
                List<object> w1 = new List<object>();
                StringFormatValueWrapper w2 = MVCViewSpan.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> w3 in w2.Values)
                    w1.Add(new { name = String.Empty, value = (w3.HasValue) ? w3.Value : String.Empty });
                MVCViewSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(w1);
            }
            return MVCViewSpan;
        }
        /// <summary>
        /// Returns the 10% wide cell that holds an empty title span. It is the only cell in this
        /// file with a visibility rule.
        /// </summary>
        public virtual MVCViewTableCell InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowLotsCellDetailsDetailsRegionHeaderEditColElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            MVCViewTableCell MVCViewTableCell = new MVCViewTableCell(null);
            MVCViewTableCell.Controller = this;
            MVCViewTableCell.Id = String.Format("rptEnvelopes_{0}_{1}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{2}_trRowLots_tdCellDetails_tblDetailsRegion_trHeader_tdEditCol", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes);
            MVCViewTableCell.Width = Unit.Parse("10%");
            // Visibility is wrapped in a delegate, so the condition is checked when IsVisible is
            // read, not when the cell is built. The cell is shown only when IsIndivisible has a
            // value and that value is false; a null value hides it. Reading it throws if
            // envelopesItem.Value is not an InboxEnvelopeModelGenerated.
            MVCViewTableCell.IsVisible = new DelegateValueWrapper<bool?>(() => (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InboxEnvelopeModelGenerated)(envelopesItem.Value)).IsIndivisible.HasValue && object.Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.InboxEnvelopeModelGenerated)(envelopesItem.Value)).IsIndivisible.Value, false)));
            MVCViewTableCell.ParentElement = parent;
            MVCViewTableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The child span is still created and added when the cell will be hidden. Visibility
            // affects only the cell's own flag.
            MVCViewSpan portItems1_pfeItems = InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowLotsCellDetailsDetailsRegionHeaderEditColEditTitleElement(MVCViewTableCell, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
            MVCViewTableCell.ChildElements.Add(portItems1_pfeItems);
            return MVCViewTableCell;
        }
        /// <summary>
        /// Returns a span with an empty-string text. Its id extends the edit cell's id with
        /// spnEditTitle, keeping the three-index prefix.
        /// </summary>
        public virtual MVCViewSpan InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowLotsCellDetailsDetailsRegionHeaderEditColEditTitleElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            MVCViewSpan MVCViewSpan = new MVCViewSpan(null);
            MVCViewSpan.Controller = this;
            MVCViewSpan.Id = String.Format("rptEnvelopes_{0}_{1}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{2}_trRowLots_tdCellDetails_tblDetailsRegion_trHeader_tdEditCol_spnEditTitle", rowIdxAllReplys, rowIdxAllEnvelopes, rowIdxEnvelopes);
            MVCViewSpan.ParentElement = parent;
            // The text is set to an empty string rather than left unset, so Text is not null when
            // it is read.
            MVCViewSpan.Text = new StringValueWrapper("");
            if (MVCViewSpan.Text is StringFormatValueWrapper)
            {
                List<object> w1 = new List<object>();
                StringFormatValueWrapper w2 = MVCViewSpan.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> w3 in w2.Values)
                    w1.Add(new { name = String.Empty, value = (w3.HasValue) ? w3.Value : String.Empty });
                MVCViewSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(w1);
            }
            return MVCViewSpan;
        }
    }
}
