/*
 * Builds part of the award edit view's element tree for one preliminary report row of a repeater:
 * two header cells of an objections list, each holding one label, and a header table whose first
 * row carries a cell with the report reference, a "Sent On:" span and date boxes. Each Initialize
 * method creates one element, sets Controller to this, sets an Id that embeds the repeater row
 * index, and sets the given parent. It then calls the Initialize methods for its children in a
 * fixed order and adds each result to the element's ChildElements or Cells collection, which it
 * creates first. Because every method is virtual, a derived controller can replace one element's
 * construction while the parent methods still call it in the same place. Labels and spans whose
 * Text is a format wrapper also get a data-sentencevalues attribute listing the format arguments,
 * serialized by JsonHelper.
 */
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Translator;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Binding;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Wizard;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Filtering;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using System.Web.UI;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.BI.MvcLib;
using AlneDex.DataSheetManager.ViewElements;
using AlneDex.CommonBusiness.Security;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using AlneDex.Mvc.Marketplace.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Utils.Attributes;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ContextMenu;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.DataSheetManager.Models;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Html;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Sections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Windows;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizard;
using Fenlalio.CommonLibrary.MvcLib.Wizard.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
{

        /// <summary>
        /// Creates the fourth header cell of the objections row, 20% wide, and fills it with the
        /// state label; for repeater row 3 the Id is
        /// "tblObjectionsList_3_thrObjectionsRow_thCell4", so each repeated row gets its own Id.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell InitializeObjectionsListObjectionsRowCell4Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
        {
            

            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell headerCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell() { 					Controller = this ,
					Id = string.Format("tblObjectionsList_{0}_thrObjectionsRow_thCell4",rowIdxPreliminaryReportsRepeater),
					Width = new System.Web.UI.WebControls.Unit("20%"),
					ParentElement = parent };
			// The collection has to exist before the Add call below; the label is created with
			// headerCell as its parent, not with the parent passed in, so the element tree nests
			// cell then label.
			headerCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The item and row index are passed through unchanged so the label's Id carries the
			// same row index as its cell.
			MVCViewLabel lblStateLabel = InitializeStateLabelElement(headerCell,item, rowIdxPreliminaryReportsRepeater);
			headerCell.ChildElements.Add(lblStateLabel);
			
            return headerCell;
        }

        /// <summary>
        /// Builds the label shown in the state header cell; one "State" wrapper instance is
        /// assigned to HelpText, Title and Text, so all three show the same fixed text and the item
        /// argument is not read.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeStateLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
        {
            

            StringValueWrapper stateText = new StringValueWrapper("State");
			
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblStateLabel@") { 					Controller = this ,
					Id = string.Format("lblStateLabel_{0}",rowIdxPreliminaryReportsRepeater),
					ParentElement = parent};
					label.HelpText = (IValueWrapper<string>)stateText;
					label.Title = (IValueWrapper<string>)stateText;
					label.Text = (IValueWrapper<string>)stateText;
			// The check is on the runtime type of the wrapper now held in Text; only a format
			// wrapper has argument values to expose to the page.
			if (label.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatWrapper = label.Text as StringFormatValueWrapper;
                // Each format argument becomes one anonymous entry with an empty key; an argument
                // whose HasValue is false is written as an empty string, so with arguments "A" and
                // one without a value the list holds two entries with values "A" and "".
                foreach (IValueWrapper<string> value in formatWrapper.Values)
                {
                    sentenceValues.Add(new{key = string.Empty,value = value.HasValue ? value.Value : string.Empty});
                }
                // The attribute is written only inside this branch, so a label with plain text
                // gets no data-sentencevalues attribute at all.
                label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            

            return label;
        }

        /// <summary>
        /// Creates the fifth header cell, 15% wide, holding the accept/reject label; its Id differs
        /// from the fourth cell's only in the "thCell5" suffix.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell InitializeObjectionsListObjectionsRowCell5Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
        {
            

            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell headerCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell() { 					Controller = this ,
					Id = string.Format("tblObjectionsList_{0}_thrObjectionsRow_thCell5",rowIdxPreliminaryReportsRepeater),
					Width = new System.Web.UI.WebControls.Unit("15%"),
					ParentElement = parent };
			headerCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewLabel lblAcceptRejectLabel = InitializeAcceptRejectLabelElement(headerCell, item,rowIdxPreliminaryReportsRepeater);
			headerCell.ChildElements.Add(lblAcceptRejectLabel);
			
            return headerCell;
        }

        /// <summary>
        /// Unlike the state label, this label gets null as its constructor argument, an
        /// empty-string Text and no HelpText or Title.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeAcceptRejectLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
        {
            

            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(null) { 					Controller = this ,
					Id = string.Format("lblAcceptRejectLabel_{0}",rowIdxPreliminaryReportsRepeater),
					ParentElement = parent };
					// Text is replaced here after construction, so the type check below tests this
					// empty plain wrapper.
					label.Text = new StringValueWrapper("");
			if (label.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatWrapper = label.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatWrapper.Values)
                {
                    sentenceValues.Add(new{key = string.Empty,value = value.HasValue ? value.Value : string.Empty});
                }
                label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            

            return label;
        }

        /// <summary>
        /// Builds the full-width header table of one preliminary report widget; its three rows are
        /// added in display order: first row, break row, second row.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializePreliminaryReportWidgetHeaderTableElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
        {
            

            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable table = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) { 					Controller = this ,
					Id = string.Format("tblPreliminaryReportWidgetHeaderTable_{0}",rowIdxPreliminaryReportsRepeater),
					Width = new System.Web.UI.WebControls.Unit("100%"),
					ParentElement = parent };
			// Children are appended in call order, so reordering these calls reorders the rows in
			// the table.
			table.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow trRow = InitializePreliminaryReportWidgetHeaderTableRow1Element(table,item, rowIdxPreliminaryReportsRepeater);
			table.ChildElements.Add(trRow);
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow trRowBreak = InitializePreliminaryReportWidgetHeaderTableRowBreakElement(table,item, rowIdxPreliminaryReportsRepeater);
			table.ChildElements.Add(trRowBreak);
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow trRow2 = InitializePreliminaryReportWidgetHeaderTableRow2Element(table,item, rowIdxPreliminaryReportsRepeater);
			table.ChildElements.Add(trRow2);
			
            return table;
        }

        /// <summary>
        /// Builds the first header row, holding a single cell; rows keep their cells in Cells, not
        /// in ChildElements.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializePreliminaryReportWidgetHeaderTableRow1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
        {
            

            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow row = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { 					Controller = this ,
					Id = string.Format("tblPreliminaryReportWidgetHeaderTable_{0}_trRow1",rowIdxPreliminaryReportsRepeater),
					ParentElement = parent };
			// The Cells collection must be created before the Add call, and the cell receives this
			// row as its parent.
			row.Cells = new MVCViewTableCellCollection();
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCell1 = InitializePreliminaryReportWidgetHeaderTableRow1Cell1Element(row,item, rowIdxPreliminaryReportsRepeater);
			row.Cells.Add(tdCell1);
			
            return row;
        }

        /// <summary>
        /// Builds the left-floated first cell spanning two columns; it receives six inline children
        /// in this order: reference span, "Sent On:" span, submission date box, separator span,
        /// objections due date span, due date box.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializePreliminaryReportWidgetHeaderTableRow1Cell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
        {
            

            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { 					Controller = this ,
					Id = string.Format("tblPreliminaryReportWidgetHeaderTable_{0}_trRow1_tdCell1",rowIdxPreliminaryReportsRepeater),
					CssClass = "pull-left" ,
					ParentElement = parent};
					// ColumnSpan is a nullable-int wrapper, so the plain integer 2 is wrapped
					// before assignment.
					cell.ColumnSpan = (IValueWrapper<int?>)new IntValueWrapper(2);
			cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// The order of these Add calls is the order in which the children sit inside the cell.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnPRHeaderReferenceSpan = InitializePRHeaderReferenceSpanElement(cell,item, rowIdxPreliminaryReportsRepeater);
			cell.ChildElements.Add(spnPRHeaderReferenceSpan);
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnPRHeaderSentSpan = InitializePRHeaderSentSpanElement(cell,item, rowIdxPreliminaryReportsRepeater);
			cell.ChildElements.Add(spnPRHeaderSentSpan);
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox dtPreliminarReportSubmissionDate = InitializePreliminarReportSubmissionDateBoxElement(cell,item, rowIdxPreliminaryReportsRepeater);
			cell.ChildElements.Add(dtPreliminarReportSubmissionDate);
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnPRHeaderSeparatorSpan = InitializePRHeaderSeparatorSpanElement(cell,item, rowIdxPreliminaryReportsRepeater);
			cell.ChildElements.Add(spnPRHeaderSeparatorSpan);
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnPRHeaderObjectionsDueDateSentSpan = InitializePRHeaderObjectionsDueDateSentSpanElement(cell,item, rowIdxPreliminaryReportsRepeater);
			cell.ChildElements.Add(spnPRHeaderObjectionsDueDateSentSpan);
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox dtPreliminarReportObjectionsDueDate = InitializePreliminarReportObjectionsDueDateBoxElement(cell,item, rowIdxPreliminaryReportsRepeater);
			cell.ChildElements.Add(dtPreliminarReportObjectionsDueDate);
			// This assigns the same span of 2 as before the children were added, so the cell's
			// final span stays 2.
			cell.ColumnSpan = (IValueWrapper<int?>)new IntValueWrapper(2);
			
            return cell;
        }

        /// <summary>
        /// Builds the bold reference span whose text is the format "Preliminary Report {0} " with
        /// the report's order number as its one argument; item.Value is cast to
        /// PreliminaryReportModelGenerated, so a value of another type throws InvalidCastException.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializePRHeaderReferenceSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
        {
            

            // This wrapper instance is shared by HelpText and Title; Text below gets a separate
            // wrapper built from the same format string and order number.
            StringFormatValueWrapper referenceText = new StringFormatValueWrapper(){FormatString = (IValueWrapper<string>)new StringValueWrapper("Preliminary Report {0} "),
				Values = new CustomList<IValueWrapper<string>>(){((PreliminaryReportModelGenerated)item.Value).OrderNumber}};
			
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan span = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.AwardEdit.spnPRHeaderReferenceSpan@") { 					Controller = this ,
					Id = string.Format("spnPRHeaderReferenceSpan_{0}",rowIdxPreliminaryReportsRepeater),
					CssClass = "Bold" ,
					ParentElement = parent};
					span.HelpText = (IValueWrapper<string>)referenceText;
					span.Title = (IValueWrapper<string>)referenceText;
					span.Text = (IValueWrapper<string>) new StringFormatValueWrapper(){FormatString = (IValueWrapper<string>)new StringValueWrapper("Preliminary Report {0} "),
				Values = new CustomList<IValueWrapper<string>>(){((PreliminaryReportModelGenerated)item.Value).OrderNumber}};
			// Text was just set to a format wrapper, so this branch always runs for this span.
			if (span.Text is StringFormatValueWrapper)
            {
                // Instead of looping over the wrapper's Values, the single entry is taken straight
                // from OrderNumber: with an order number of "7" it holds an empty key and the
                // value "7"; without a value it holds an empty string.
                List<object> sentenceValues = new List<object>();
                    sentenceValues.Add(new{key = string.Empty,value = ((PreliminaryReportModelGenerated)item.Value).OrderNumber.HasValue ? ((PreliminaryReportModelGenerated)item.Value).OrderNumber.Value.ToString() : string.Empty});
                span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            

            return span;
        }

        /// <summary>
        /// Builds the "Sent On:" span placed between the reference and the submission date box,
        /// padded on both sides by its two CSS classes; one wrapper instance serves as its
        /// HelpText, Title and Text.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializePRHeaderSentSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
        {
            

            StringValueWrapper sentText = new StringValueWrapper("Sent On:");
			
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan span = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.AwardEdit.spnPRHeaderSentSpan@") { 					Controller = this ,
					Id = string.Format("spnPRHeaderSentSpan_{0}",rowIdxPreliminaryReportsRepeater),
					CssClass = "PaddingLeft3 PaddingRight3" ,
					ParentElement = parent};
					span.HelpText = (IValueWrapper<string>)sentText;
					span.Title = (IValueWrapper<string>)sentText;
					span.Text = (IValueWrapper<string>)sentText;
			// The same runtime type check as in the labels above; only a format wrapper here would
			// produce a data-sentencevalues attribute on this span.
			if (span.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatWrapper = span.Text as StringFormatValueWrapper;
                // As in the state label, each argument becomes one entry with an empty key, and an
                // argument whose HasValue is false becomes an empty string.
                foreach (IValueWrapper<string> value in formatWrapper.Values)
                {
                    sentenceValues.Add(new{key = string.Empty,value = value.HasValue ? value.Value : string.Empty});
                }
                span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            

            return span;
        }
}
}
