/*
 * Builds the view elements for one row of a preliminary-report repeater on the award edit page:
 * two read-only date-time boxes bound to the row item's submission date and objections due date,
 * two constant text spans, and the header table's row-break row and second row. Every method takes
 * the same parent, item and row index, sets Controller to this controller and ParentElement to the
 * given parent, and derives its Id from a base name plus the row index so that repeated rows never
 * share ids. Composite methods (rows and cells) call their child initializers and pass themselves
 * as the parent, so the tree is built top down in one pass. The date boxes also write a node
 * identifier back onto the model value when that value is enabled, which ties the model node to a
 * rendered name.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.UI;
    using Fenlalio.CommonLibrary.Common.Validation;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Helpers.Validation;
    using Fenlalio.CommonLibrary.MvcLib.Authentication;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.MasterPages;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System;
    using System.Collections.Generic;
    using System.Web;
    
    
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
    {
        
        /// <summary>
        /// Creates <see cref="MVCViewDateTimeBox"/> for <see cref="MVCViewAwardEditTemplate.PreliminaryReportWidgetAnonymous.dtmbPreliminarReportSubmissionDateBox"/>
        /// </summary>
        public virtual MVCViewDateTimeBox InitializePreliminarReportSubmissionDateBoxElement(MVCViewElement parent, PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
        {
            // One empty-text wrapper instance is created per call and assigned to both HelpText
            // and Title below, so the two properties share the same object.
            StringValueWrapper constantValueWrapper0 = new StringValueWrapper("");
            MVCViewDateTimeBox @element;
            MVCViewElementNodeIdentifier __nodeId;
            @element = new MVCViewDateTimeBox("BusinessLine.Tendering.AwardEdit.dtmbPreliminarReportSubmissionDateBox@");
            // Initialize MVCViewElement
            @element.Controller = (MVCControllerBase)(this);
            // Id and Name use the same row-suffixed value, so each repeater row posts under its
            // own key. For example, row index 2 gives "dtmbPreliminarReportSubmissionDateBox_2".
            @element.Id = string.Format("{0}_{1}", "dtmbPreliminarReportSubmissionDateBox", rowIdxPreliminaryReportsRepeater);
            @element.Name = string.Format("{0}_{1}", "dtmbPreliminarReportSubmissionDateBox", rowIdxPreliminaryReportsRepeater);
            // Initialize MVCViewNamedElement
            @element.ValueNode = (() => item.Value.PreliminarReportSubmissionDate);
            // Initialize MVCViewEnableElement
            @element.IsEnabled = false;
            // Initialize MVCViewElement
            @element.ParentElement = parent;
            // HelpText and Title both receive the empty constant wrapper, so this box has no help
            // text or title of its own.
            @element.HelpText = constantValueWrapper0;
            @element.Title = constantValueWrapper0;
            // Initialize MVCViewDateBox
            @element.Value = item.Value.PreliminarReportSubmissionDate;
            // The DateTime pattern makes the box take a time of day as well as a date, unlike a
            // plain date pattern.
            @element.Pattern = MVCViewDateBox.DatePattern.DateTime;
            // ValidateWorkingHours is evaluated once, while the element is built, using this
            // element and the "item_" key for the bound field. The boolean it returns is frozen
            // into a wrapper, so later changes to the inputs it depends on are not picked up until
            // the element is rebuilt.
            @element.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(@element, "item_PreliminarReportSubmissionDate"));
            // The node identifier is attached only when the row item has a value, its submission
            // date node is not null, and that node is enabled. Otherwise the node's existing
            // NodeId is left untouched. The node's IsEnabled is separate from the box's own
            // IsEnabled, which is always false here.
            if ((item.HasValue && (!object.ReferenceEquals(item.Value.PreliminarReportSubmissionDate, null) && item.Value.PreliminarReportSubmissionDate.IsEnabled)))
            {
                __nodeId = new MVCViewElementNodeIdentifier(item.Value.PreliminarReportSubmissionDate);
                // The identifier name carries a "_txt_" infix, so it differs from the element's Id
                // and Name. For example, row index 2 gives
                // "dtmbPreliminarReportSubmissionDateBox_txt_2".
                __nodeId.Name = string.Format("{0}_txt_{1}", "dtmbPreliminarReportSubmissionDateBox", rowIdxPreliminaryReportsRepeater);
                // This writes to the model node held by the item, not to the view element.
                // Building the same row again replaces the previous identifier.
                item.Value.PreliminarReportSubmissionDate.NodeId = __nodeId;
            }
            return @element;
        }
        
        /// <summary>
        /// Creates <see cref="MVCViewSpan"/> for <see cref="MVCViewAwardEditTemplate.PreliminaryReportWidgetAnonymous.spnPRHeaderSeparatorSpan"/>
        /// </summary>
        public virtual MVCViewSpan InitializePRHeaderSeparatorSpanElement(MVCViewElement parent, PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
        {
            // The " | " separator is used as the text, title and help text of the span alike.
            StringValueWrapper constantValueWrapper0 = new StringValueWrapper(" | ");
            MVCViewSpan @element;
            List<object> attrList0;
            StringFormatValueWrapper valueWrapper0;
            @element = new MVCViewSpan("BusinessLine.Tendering.AwardEdit.spnPRHeaderSeparatorSpan@");
            // Initialize MVCViewElement
            @element.Controller = (MVCControllerBase)(this);
            @element.Id = string.Format("{0}_{1}", "spnPRHeaderSeparatorSpan", rowIdxPreliminaryReportsRepeater);
            // Initialize MVCViewElement
            @element.ParentElement = parent;
            @element.HelpText = constantValueWrapper0;
            @element.Title = constantValueWrapper0;
            @element.Text = constantValueWrapper0;
            // The attribute block runs only when Text is a StringFormatValueWrapper. Whether that
            // holds for the StringValueWrapper assigned just above depends on how those wrapper
            // types are related.
            if ((@element.Text is StringFormatValueWrapper))
            {
                attrList0 = new List<object>();
                valueWrapper0 = ((StringFormatValueWrapper)(@element.Text));
                foreach (var value in valueWrapper0.Values)
                {
                    // Each format value becomes an entry with an empty id, and a missing value
                    // becomes an empty string. For example, one value "A" and one empty value
                    // produce [{id:"",val:"A"},{id:"",val:""}].
                    attrList0.Add(new { id = string.Empty, val = (value.HasValue ? value.Value : string.Empty) });
                }
                // The list is serialized into the data-sentencevalues HTML attribute, so any
                // existing value under that key is overwritten.
                @element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attrList0);
            }
            return @element;
        }
        
        /// <summary>
        /// Creates <see cref="MVCViewSpan"/> for <see cref="MVCViewAwardEditTemplate.PreliminaryReportWidgetAnonymous.spnPRHeaderObjectionsDueDateSentSpan"/>
        /// </summary>
        public virtual MVCViewSpan InitializePRHeaderObjectionsDueDateSentSpanElement(MVCViewElement parent, PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
        {
            // The label text is fixed here and reused for the title and help text of the span.
            StringValueWrapper constantValueWrapper0 = new StringValueWrapper("Deadline to Receive Objections:");
            MVCViewSpan @element;
            List<object> attrList0;
            StringFormatValueWrapper valueWrapper0;
            @element = new MVCViewSpan("BusinessLine.Tendering.AwardEdit.spnPRHeaderObjectionsDueDateSentSpan@");
            // Initialize MVCViewElement
            @element.Controller = (MVCControllerBase)(this);
            @element.Id = string.Format("{0}_{1}", "spnPRHeaderObjectionsDueDateSentSpan", rowIdxPreliminaryReportsRepeater);
            // The extra CssClass adds right padding to separate the label from whatever follows it
            // in the header.
            @element.CssClass = ("PaddingRight3");
            // Initialize MVCViewElement
            @element.ParentElement = parent;
            @element.HelpText = constantValueWrapper0;
            @element.Title = constantValueWrapper0;
            @element.Text = constantValueWrapper0;
            // This is the same formatted-text check as in the separator span. It fills
            // data-sentencevalues only when Text is a StringFormatValueWrapper.
            if ((@element.Text is StringFormatValueWrapper))
            {
                attrList0 = new List<object>();
                valueWrapper0 = ((StringFormatValueWrapper)(@element.Text));
                foreach (var value in valueWrapper0.Values)
                {
                    attrList0.Add(new { id = string.Empty, val = (value.HasValue ? value.Value : string.Empty) });
                }
                @element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attrList0);
            }
            return @element;
        }
        
        /// <summary>
        /// Creates <see cref="MVCViewDateTimeBox"/> for <see cref="MVCViewAwardEditTemplate.PreliminaryReportWidgetAnonymous.dtmbPreliminarReportObjectionsDueDateBox"/>
        /// </summary>
        public virtual MVCViewDateTimeBox InitializePreliminarReportObjectionsDueDateBoxElement(MVCViewElement parent, PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
        {
            StringValueWrapper constantValueWrapper0 = new StringValueWrapper("");
            MVCViewDateTimeBox @element;
            MVCViewElementNodeIdentifier __nodeId;
            @element = new MVCViewDateTimeBox("BusinessLine.Tendering.AwardEdit.dtmbPreliminarReportObjectionsDueDateBox@");
            // Initialize MVCViewElement
            @element.Controller = (MVCControllerBase)(this);
            // Ids follow the same row-suffixed scheme as the submission date box. For example, row
            // 0 gives "dtmbPreliminarReportObjectionsDueDateBox_0".
            @element.Id = string.Format("{0}_{1}", "dtmbPreliminarReportObjectionsDueDateBox", rowIdxPreliminaryReportsRepeater);
            @element.Name = string.Format("{0}_{1}", "dtmbPreliminarReportObjectionsDueDateBox", rowIdxPreliminaryReportsRepeater);
            // Initialize MVCViewNamedElement
            @element.ValueNode = (() => item.Value.PreliminarReportObjectionsDueDate);
            // Initialize MVCViewEnableElement
            @element.IsEnabled = false;
            // Initialize MVCViewElement
            @element.ParentElement = parent;
            @element.HelpText = constantValueWrapper0;
            @element.Title = constantValueWrapper0;
            // Initialize MVCViewDateBox
            @element.Value = item.Value.PreliminarReportObjectionsDueDate;
            @element.Pattern = MVCViewDateBox.DatePattern.DateTime;
            // As with the submission date box, the working-hours flag is computed once at build
            // time, here keyed by the objections due date field.
            @element.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(@element, "item_PreliminarReportObjectionsDueDate"));
            // The identifier is attached only when the item has a value and its objections due
            // date node exists and is enabled. A disabled or null node keeps whatever NodeId it
            // had before.
            if ((item.HasValue && (!object.ReferenceEquals(item.Value.PreliminarReportObjectionsDueDate, null) && item.Value.PreliminarReportObjectionsDueDate.IsEnabled)))
            {
                __nodeId = new MVCViewElementNodeIdentifier(item.Value.PreliminarReportObjectionsDueDate);
                // The "_txt_" name keeps the node identifier distinct from the box's Id. For
                // example, row 3 gives "dtmbPreliminarReportObjectionsDueDateBox_txt_3".
                __nodeId.Name = string.Format("{0}_txt_{1}", "dtmbPreliminarReportObjectionsDueDateBox", rowIdxPreliminaryReportsRepeater);
                item.Value.PreliminarReportObjectionsDueDate.NodeId = __nodeId;
            }
            return @element;
        }
        
        /// <summary>
        /// Creates <see cref="MVCViewTableRow"/> for <see cref="MVCViewAwardEditTemplate.PreliminaryReportWidgetAnonymous.tblPreliminaryReportWidgetHeaderTable`TableName`.trRowBreak"/>
        /// </summary>
        public virtual MVCViewTableRow InitializePreliminaryReportWidgetHeaderTableRowBreakElement(MVCViewElement parent, PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
        {
            MVCViewTableRow @element;
            MVCViewTableCell attrCell0;
            // Unlike the spans and boxes, the row is constructed without a key string and gets no
            // Name.
            @element = new MVCViewTableRow();
            // Initialize MVCViewElement
            @element.Controller = (MVCControllerBase)(this);
            // The Id chains the table name, the row index and the row name. For example, row 0
            // gives "tblPreliminaryReportWidgetHeaderTable_0_trRowBreak".
            @element.Id = string.Format("{0}_{1}_{2}", "tblPreliminaryReportWidgetHeaderTable", rowIdxPreliminaryReportsRepeater, "trRowBreak");
            // Initialize MVCViewElement
            @element.ParentElement = parent;
            // Initialize MVCViewTableRow
            @element.Cells = new MVCViewTableCellCollection();
            // The cell is built with this row as its parent before it is added, so its
            // ParentElement already points here when it joins Cells.
            attrCell0 = InitializePreliminaryReportWidgetHeaderTableRowBreakCell1Element(@element, item, rowIdxPreliminaryReportsRepeater);
            @element.Cells.Add(attrCell0);
            return @element;
        }
        
        /// <summary>
        /// Creates <see cref="MVCViewTableCell"/> for <see cref="MVCViewAwardEditTemplate.PreliminaryReportWidgetAnonymous.tblPreliminaryReportWidgetHeaderTable`TableName`.trRowBreak.tdCell1"/>
        /// </summary>
        public virtual MVCViewTableCell InitializePreliminaryReportWidgetHeaderTableRowBreakCell1Element(MVCViewElement parent, PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
        {
            MVCViewTableCell @element;
            MVCViewBreakline compositeChild2;
            @element = new MVCViewTableCell();
            // Initialize MVCViewElement
            @element.Controller = (MVCControllerBase)(this);
            // The cell Id extends the row's Id with "tdCell1". For example, row 1 gives
            // "tblPreliminaryReportWidgetHeaderTable_1_trRowBreak_tdCell1".
            @element.Id = string.Format("{0}_{1}_{2}_{3}", "tblPreliminaryReportWidgetHeaderTable", rowIdxPreliminaryReportsRepeater, "trRowBreak", "tdCell1");
            // Initialize MVCViewElement
            @element.ParentElement = parent;
            // Initialize MVCViewCompositeElement`1
            @element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // This cell holds exactly one child, the break line, which is created with the cell as
            // its parent.
            compositeChild2 = InitializePreliminaryReportWidgetHeaderTableRowBreakCell1BreakLineSummaryWidgetElement(@element, item, rowIdxPreliminaryReportsRepeater);
            @element.ChildElements.Add(compositeChild2);
            return @element;
        }
        
        /// <summary>
        /// Creates <see cref="MVCViewBreakline"/> for <see cref="MVCViewAwardEditTemplate.PreliminaryReportWidgetAnonymous.tblPreliminaryReportWidgetHeaderTable`TableName`.trRowBreak.tdCell1.brkBreakLineSummaryWidget"/>
        /// </summary>
        public virtual MVCViewBreakline InitializePreliminaryReportWidgetHeaderTableRowBreakCell1BreakLineSummaryWidgetElement(MVCViewElement parent, PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
        {
            MVCViewBreakline @element;
            @element = new MVCViewBreakline();
            // Initialize MVCViewElement
            @element.Controller = (MVCControllerBase)(this);
            // The break line sets only Controller, Id and ParentElement. Its five-part Id for row
            // 1 is
            // "tblPreliminaryReportWidgetHeaderTable_1_trRowBreak_tdCell1_brkBreakLineSummaryWidget".
            @element.Id = string.Format("{0}_{1}_{2}_{3}_{4}", "tblPreliminaryReportWidgetHeaderTable", rowIdxPreliminaryReportsRepeater, "trRowBreak", "tdCell1", "brkBreakLineSummaryWidget");
            // Initialize MVCViewElement
            @element.ParentElement = parent;
            return @element;
        }
        
        /// <summary>
        /// Creates <see cref="MVCViewTableRow"/> for <see cref="MVCViewAwardEditTemplate.PreliminaryReportWidgetAnonymous.tblPreliminaryReportWidgetHeaderTable`TableName`.trRow2"/>
        /// </summary>
        public virtual MVCViewTableRow InitializePreliminaryReportWidgetHeaderTableRow2Element(MVCViewElement parent, PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
        {
            MVCViewTableRow @element;
            MVCViewTableCell attrCell0;
            MVCViewTableCell attrCell1;
            @element = new MVCViewTableRow();
            // Initialize MVCViewElement
            @element.Controller = (MVCControllerBase)(this);
            // The Id scheme matches the row-break row but uses "trRow2". For example, row 0 gives
            // "tblPreliminaryReportWidgetHeaderTable_0_trRow2".
            @element.Id = string.Format("{0}_{1}_{2}", "tblPreliminaryReportWidgetHeaderTable", rowIdxPreliminaryReportsRepeater, "trRow2");
            // Initialize MVCViewElement
            @element.ParentElement = parent;
            // Initialize MVCViewTableRow
            @element.Cells = new MVCViewTableCellCollection();
            // Cells are added in the order they are built, so Cell1 comes before Cell2 in the
            // collection. Swapping these calls would change the column order.
            attrCell0 = InitializePreliminaryReportWidgetHeaderTableRow2Cell1Element(@element, item, rowIdxPreliminaryReportsRepeater);
            @element.Cells.Add(attrCell0);
            attrCell1 = InitializePreliminaryReportWidgetHeaderTableRow2Cell2Element(@element, item, rowIdxPreliminaryReportsRepeater);
            @element.Cells.Add(attrCell1);
            return @element;
        }
        
        /// <summary>
        /// Creates <see cref="MVCViewTableCell"/> for <see cref="MVCViewAwardEditTemplate.PreliminaryReportWidgetAnonymous.tblPreliminaryReportWidgetHeaderTable`TableName`.trRow2.tdCell1"/>
        /// </summary>
        public virtual MVCViewTableCell InitializePreliminaryReportWidgetHeaderTableRow2Cell1Element(MVCViewElement parent, PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
        {
            MVCViewTableCell @element;
            MVCViewSpan compositeChild0;
            MVCViewSpan compositeChild1;
            MVCViewLink compositeChild2;
            @element = new MVCViewTableCell();
            // Initialize MVCViewElement
            @element.Controller = (MVCControllerBase)(this);
            @element.Id = string.Format("{0}_{1}_{2}_{3}", "tblPreliminaryReportWidgetHeaderTable", rowIdxPreliminaryReportsRepeater, "trRow2", "tdCell1");
            // The "pull-left" class is set on the first cell only.
            @element.CssClass = ("pull-left");
            // Initialize MVCViewElement
            @element.ParentElement = parent;
            // Initialize MVCViewCompositeElement`1
            @element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The sent-report span, the document counter span and the view-details link are added
            // in that order. Each receives this cell as its parent and the same item and row
            // index.
            compositeChild0 = InitializePRHeaderSentReportSpanElement(@element, item, rowIdxPreliminaryReportsRepeater);
            @element.ChildElements.Add(compositeChild0);
            compositeChild1 = InitializePRHeaderReportDocCounterSpanElement(@element, item, rowIdxPreliminaryReportsRepeater);
            @element.ChildElements.Add(compositeChild1);
            compositeChild2 = InitializeViewDetailsLinkElement(@element, item, rowIdxPreliminaryReportsRepeater);
            @element.ChildElements.Add(compositeChild2);
            return @element;
        }
    }
}
