/*
 * Builds part of the award edit screen as a tree of view elements for the objections table inside
 * each preliminary report. The header-row method makes the row, hides or shows it through
 * PreliminaryRerportHasObjections, and fills it with five header cells in a fixed order. Cells 1
 * to 3 each wrap one fixed-text label. The link method builds the per-objection link that opens a
 * modal dialog for that objection. Every element receives this controller, its parent element and
 * the repeater row indexes, and those indexes are what make the element Ids unique across the
 * nested repeaters.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    
    
    /// <summary>
    /// Controller class for BusinessLine.Tendering.AwardEdit.
    /// </summary>
    public abstract partial class AwardEditControllerGenerated : global::AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {

        /// <summary>
        /// Initializes Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink ViewObjectionAction.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeViewObjectionActionElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelValueNode objectionsListRepeaterItem, int rowIdxObjectionsListRepeater, global::AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
        {
            // HelpText, Title and Text below all share this one wrapper instance, so the tooltip,
            // the title and the visible caption always show the same fixed string.
            global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper elementText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Motive");
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink lnkViewObjectionActionElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.AwardEdit.lnkViewObjectionAction@@");
            // Each element in this class gets this controller as Controller and the caller's
            // element as ParentElement, which links every node upward in the view tree.
            lnkViewObjectionActionElement.Controller = this;
            // The outer preliminary-report index comes first and the objection row index second,
            // so report 2, objection 5 gives "lnkViewObjectionAction_2_5". Swapping the arguments
            // would make Ids collide across reports.
            lnkViewObjectionActionElement.Id = string.Format("lnkViewObjectionAction_{0}_{1}", rowIdxPreliminaryReportsRepeater, rowIdxObjectionsListRepeater);
            lnkViewObjectionActionElement.CssClass = "btn btn-link HeaderUnderline pull-right";
            lnkViewObjectionActionElement.ParentElement = parent;
            lnkViewObjectionActionElement.HelpText = elementText;
            lnkViewObjectionActionElement.Title = elementText;
            lnkViewObjectionActionElement.Text = elementText;
            // The delegate returns false every time it is asked, so the link never requests a new
            // window. Clicking it runs the modal trigger added further down instead.
            lnkViewObjectionActionElement.OpenInNewWindow = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate
            {
                return false;
            }
            );
            // This block runs only when Text holds a StringFormatValueWrapper. The plain
            // StringValueWrapper assigned above takes this path only if that type is a
            // StringFormatValueWrapper; otherwise no data-sentencevalues attribute is written.
            if ((lnkViewObjectionActionElement.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                // This list collects one entry per format argument, kept in the order the Values
                // sequence yields them, and is serialized into a single attribute.
                global::System.Collections.Generic.List<object> objectValueAttribute = new global::System.Collections.Generic.List<object>();
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatElementText = (lnkViewObjectionActionElement.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> stringFormatArgument in stringFormatElementText.Values)
                {
                    // Each entry has an empty propertyType and the argument's value, or an empty
                    // string when it has none. Two arguments, one holding "A" and one holding
                    // nothing, give
                    // [{propertyType:"",propertyValue:"A"},{propertyType:"",propertyValue:""}].
                    objectValueAttribute.Add(new {
                        propertyType = string.Empty, propertyValue = (stringFormatArgument.HasValue ? stringFormatArgument.Value : string.Empty)
                    }
                    );
                }
                // The list is stored as an HTML-attribute-encoded JSON string under
                // data-sentencevalues. Elements whose text is not a format wrapper never get this
                // attribute.
                lnkViewObjectionActionElement.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objectValueAttribute);
            }
            // The click trigger opens an 800 by 400 modal with id AwardObjectionReplySupportModal.
            // It loads the View action of AwardObjectionReplySupport in the AREA_NAME area, with
            // an iframe scrollbar, closes on a modal click but not on Esc, and shows a title. That
            // title is read from the model's AwardObjectionReplyModalTitle when this initializer
            // runs, not when the link is clicked.
            lnkViewObjectionActionElement.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger() {
                        Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                            new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                        new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                                // The id argument comes from the objection row. The
                                                // node is cast to its ValueNodeBase form so its
                                                // Value can be read, and that Value is cast to the
                                                // model type that exposes Id. The row item must
                                                // therefore be non-null and must hold an objection
                                                // result set value. Its Id is captured now, at build
                                                // time.
                                                Name = "id", 
                                                Value = ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModelGenerated)((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.Tendering.Models.GetObjectionMessagesByAwardUniqueIdentifierQueryResultSetModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(objectionsListRepeaterItem)).Value).Id
                                            }}), 
                        DialogHeight = 400, 
                        DialogWidth = 800, 
                        IframeScrollBar = true, 
                        ScrollBar = false, 
                        EscClose = false, 
                        ModalClose = true, 
                        ShowTitle = true, 
                        ModalDialogId = "AwardObjectionReplySupportModal", 
                        Title = base.Model.AwardObjectionReplyModalTitle.Value, 
                        AreaName = AREA_NAME, 
                        ControllerName = "AwardObjectionReplySupport", 
                        ActionName = "View"});
            // The link is returned without being added to any collection. The cell methods below
            // show the pattern: the caller adds the child to its parent's ChildElements.
            return lnkViewObjectionActionElement;
        }
        
        /// <summary>
        /// Initializes Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderRow ObjectionsListObjectionsRow.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderRow InitializeObjectionsListObjectionsRowElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
        {
            // One header row is built per preliminary report. It takes only the report index,
            // because column headers do not vary by objection row.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderRow thrObjectionsRowElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderRow();
            thrObjectionsRowElement.Controller = this;
            // Report index 3 gives "tblObjectionsList_3_thrObjectionsRow". The cell Ids below
            // extend this prefix with "_thCell1" and so on.
            thrObjectionsRowElement.Id = string.Format("tblObjectionsList_{0}_thrObjectionsRow", rowIdxPreliminaryReportsRepeater);
            thrObjectionsRowElement.CssClass = "WidgetTableHeader WidgetGridHeader";
            // Visibility is stored as a delegate, not computed here.
            // PreliminaryRerportHasObjections is called with the report's UniqueIdentifier only
            // when the wrapper is asked for its value, so the header row follows the current
            // objection data.
            thrObjectionsRowElement.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(delegate
            {
                // This uses the same cast chain as the link's id argument: the node becomes a
                // ValueNodeBase, its Value becomes the preliminary report model, and
                // UniqueIdentifier is read from that. A null item would fail only when the
                // delegate runs.
                return PreliminaryRerportHasObjections(((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.PreliminaryReportModelGenerated)((global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<global::AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(item)).Value).UniqueIdentifier);
            }
            );
            thrObjectionsRowElement.ParentElement = parent;
            // The Cells collection has to be created before any Add call below; without it the
            // first Add would have no collection to add to.
            thrObjectionsRowElement.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCellCollection();
            // Each cell receives this row as parent plus the same item and report index. Cells are
            // added in order 1 through 5, which is the order they hold in Cells.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell thrObjectionsRowCell1Element = InitializeObjectionsListObjectionsRowCell1Element(thrObjectionsRowElement, item, rowIdxPreliminaryReportsRepeater);
            thrObjectionsRowElement.Cells.Add(thrObjectionsRowCell1Element);
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell thrObjectionsRowCell2Element = InitializeObjectionsListObjectionsRowCell2Element(thrObjectionsRowElement, item, rowIdxPreliminaryReportsRepeater);
            thrObjectionsRowElement.Cells.Add(thrObjectionsRowCell2Element);
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell thrObjectionsRowCell3Element = InitializeObjectionsListObjectionsRowCell3Element(thrObjectionsRowElement, item, rowIdxPreliminaryReportsRepeater);
            thrObjectionsRowElement.Cells.Add(thrObjectionsRowCell3Element);
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell thrObjectionsRowCell4Element = InitializeObjectionsListObjectionsRowCell4Element(thrObjectionsRowElement, item, rowIdxPreliminaryReportsRepeater);
            thrObjectionsRowElement.Cells.Add(thrObjectionsRowCell4Element);
            // The fifth cell is added last, after which the fully built row is returned to the
            // caller.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell thrObjectionsRowCell5Element = InitializeObjectionsListObjectionsRowCell5Element(thrObjectionsRowElement, item, rowIdxPreliminaryReportsRepeater);
            thrObjectionsRowElement.Cells.Add(thrObjectionsRowCell5Element);
            return thrObjectionsRowElement;
        }
        
        /// <summary>
        /// Initializes Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell ObjectionsListObjectionsRowCell1.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell InitializeObjectionsListObjectionsRowCell1Element(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
        {
            // The first column header cell holds the company label.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell thCell1Element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell();
            thCell1Element.Controller = this;
            // The Id is scoped by report index only, for example
            // "tblObjectionsList_3_thrObjectionsRow_thCell1", which matches the row Id prefix.
            thCell1Element.Id = string.Format("tblObjectionsList_{0}_thrObjectionsRow_thCell1", rowIdxPreliminaryReportsRepeater);
            // Cells 1 and 2 take 20% each and cell 3 takes 10% of the table width.
            thCell1Element.Width = new global::System.Web.UI.WebControls.Unit("20%");
            thCell1Element.ParentElement = parent;
            // ChildElements has to exist before the label is added to it two lines below.
            thCell1Element.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The cell passes itself as parent, so the label's ParentElement is this cell, not the
            // row.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel lblCompanyLabelElement = InitializeCompanyLabelElement(thCell1Element, item, rowIdxPreliminaryReportsRepeater);
            thCell1Element.ChildElements.Add(lblCompanyLabelElement);
            return thCell1Element;
        }
        
        /// <summary>
        /// Initializes Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel CompanyLabel.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeCompanyLabelElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
        {
            // The header text is a fixed English string wrapped once and shared by HelpText, Title
            // and Text.
            global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper elementText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Company");
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel lblCompanyLabelElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblCompanyLabel@");
            lblCompanyLabelElement.Controller = this;
            // Label Ids carry only the report index, for example "lblCompanyLabel_3". There is one
            // label per report's table, unlike the link, which also needs the objection index.
            lblCompanyLabelElement.Id = string.Format("lblCompanyLabel_{0}", rowIdxPreliminaryReportsRepeater);
            lblCompanyLabelElement.ParentElement = parent;
            lblCompanyLabelElement.HelpText = elementText;
            lblCompanyLabelElement.Title = elementText;
            lblCompanyLabelElement.Text = elementText;
            // This is the same format-wrapper check as in the link method. It writes
            // data-sentencevalues only when Text is a StringFormatValueWrapper.
            if ((lblCompanyLabelElement.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                global::System.Collections.Generic.List<object> objectValueAttribute = new global::System.Collections.Generic.List<object>();
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatElementText = (lblCompanyLabelElement.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> stringFormatArgument in stringFormatElementText.Values)
                {
                    // Each entry has an empty propertyType and the argument's value, falling back
                    // to an empty string when HasValue is false.
                    objectValueAttribute.Add(new {
                        propertyType = string.Empty, propertyValue = (stringFormatArgument.HasValue ? stringFormatArgument.Value : string.Empty)
                    }
                    );
                }
                lblCompanyLabelElement.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objectValueAttribute);
            }
            // The label goes back to InitializeObjectionsListObjectionsRowCell1Element, which adds
            // it to that cell's ChildElements.
            return lblCompanyLabelElement;
        }
        
        /// <summary>
        /// Initializes Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell ObjectionsListObjectionsRowCell2.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell InitializeObjectionsListObjectionsRowCell2Element(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
        {
            // The second column header cell, at 20% width, holds the received-objections label. It
            // follows the same build steps as cell 1.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell thCell2Element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell();
            thCell2Element.Controller = this;
            thCell2Element.Id = string.Format("tblObjectionsList_{0}_thrObjectionsRow_thCell2", rowIdxPreliminaryReportsRepeater);
            thCell2Element.Width = new global::System.Web.UI.WebControls.Unit("20%");
            thCell2Element.ParentElement = parent;
            // The child collection is created first so the received-objections label can be added
            // to it.
            thCell2Element.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel lblReceivedObjectionsLabelElement = InitializeReceivedObjectionsLabelElement(thCell2Element, item, rowIdxPreliminaryReportsRepeater);
            thCell2Element.ChildElements.Add(lblReceivedObjectionsLabelElement);
            return thCell2Element;
        }
        
        /// <summary>
        /// Initializes Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel ReceivedObjectionsLabel.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeReceivedObjectionsLabelElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
        {
            // The caption "Received Objections" is shared by HelpText, Title and Text through one
            // wrapper.
            global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper elementText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Received Objections");
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel lblReceivedObjectionsLabelElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblReceivedObjectionsLabel@");
            lblReceivedObjectionsLabelElement.Controller = this;
            // Report index 3 gives "lblReceivedObjectionsLabel_3".
            lblReceivedObjectionsLabelElement.Id = string.Format("lblReceivedObjectionsLabel_{0}", rowIdxPreliminaryReportsRepeater);
            lblReceivedObjectionsLabelElement.ParentElement = parent;
            lblReceivedObjectionsLabelElement.HelpText = elementText;
            lblReceivedObjectionsLabelElement.Title = elementText;
            lblReceivedObjectionsLabelElement.Text = elementText;
            // data-sentencevalues is set only when Text holds a StringFormatValueWrapper.
            if ((lblReceivedObjectionsLabelElement.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                global::System.Collections.Generic.List<object> objectValueAttribute = new global::System.Collections.Generic.List<object>();
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatElementText = (lblReceivedObjectionsLabelElement.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> stringFormatArgument in stringFormatElementText.Values)
                {
                    objectValueAttribute.Add(new {
                        propertyType = string.Empty, propertyValue = (stringFormatArgument.HasValue ? stringFormatArgument.Value : string.Empty)
                    }
                    );
                }
                lblReceivedObjectionsLabelElement.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objectValueAttribute);
            }
            // The caller, cell 2's initializer, adds this label to its ChildElements.
            return lblReceivedObjectionsLabelElement;
        }
        
        /// <summary>
        /// Initializes Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell ObjectionsListObjectionsRowCell3.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell InitializeObjectionsListObjectionsRowCell3Element(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
        {
            // The third column header cell holds the reception date label. At 10% it is half as
            // wide as cells 1 and 2.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell thCell3Element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableHeaderCell();
            thCell3Element.Controller = this;
            thCell3Element.Id = string.Format("tblObjectionsList_{0}_thrObjectionsRow_thCell3", rowIdxPreliminaryReportsRepeater);
            thCell3Element.Width = new global::System.Web.UI.WebControls.Unit("10%");
            thCell3Element.ParentElement = parent;
            // ChildElements has to be set before the label is added below.
            thCell3Element.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel lblReceptionDateLabelElement = InitializeReceptionDateLabelElement(thCell3Element, item, rowIdxPreliminaryReportsRepeater);
            thCell3Element.ChildElements.Add(lblReceptionDateLabelElement);
            return thCell3Element;
        }
        
        /// <summary>
        /// Initializes Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel ReceptionDateLabel.
        /// </summary>
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeReceptionDateLabelElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
        {
            // The fixed caption "Reception Date" is shared by HelpText, Title and Text.
            global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper elementText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reception Date");
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel lblReceptionDateLabelElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblReceptionDateLabel@");
            lblReceptionDateLabelElement.Controller = this;
            // The Id depends only on the report index, for example "lblReceptionDateLabel_3".
            lblReceptionDateLabelElement.Id = string.Format("lblReceptionDateLabel_{0}", rowIdxPreliminaryReportsRepeater);
            lblReceptionDateLabelElement.ParentElement = parent;
            lblReceptionDateLabelElement.HelpText = elementText;
            lblReceptionDateLabelElement.Title = elementText;
            lblReceptionDateLabelElement.Text = elementText;
            // This check matches the other labels: a StringFormatValueWrapper text has its
            // arguments serialized into data-sentencevalues, and any other text leaves the
            // attribute unset.
            if ((lblReceptionDateLabelElement.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                global::System.Collections.Generic.List<object> objectValueAttribute = new global::System.Collections.Generic.List<object>();
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatElementText = (lblReceptionDateLabelElement.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> stringFormatArgument in stringFormatElementText.Values)
                {
                    // One entry is added per argument, holding an empty propertyType and the
                    // argument's value or an empty string.
                    objectValueAttribute.Add(new {
                        propertyType = string.Empty, propertyValue = (stringFormatArgument.HasValue ? stringFormatArgument.Value : string.Empty)
                    }
                    );
                }
                lblReceptionDateLabelElement.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(objectValueAttribute);
            }
            // The label is returned to cell 3's initializer, which adds it as that cell's only
            // child.
            return lblReceptionDateLabelElement;
        }
    }
}

#pragma warning restore 1591
