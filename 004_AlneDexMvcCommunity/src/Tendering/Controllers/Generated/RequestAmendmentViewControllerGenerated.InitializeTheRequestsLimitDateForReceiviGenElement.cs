/*
 * Builds, for one row of a repeated list of changes, the view elements that show that a request's
 * limit date was changed, for the receiving-replies, opening-replies and opening-envelopes dates.
 * Each row builder creates a table row and asks two cell builders for its cells in order. The
 * first cell holds a change icon image and the second holds one or more text spans. Every builder
 * receives the parent element, the change item and the row index. It sets the parent link on the
 * new element and uses the row index to make the element Id distinct per row.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    using System.Web;
    using System.Web.Http;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewModel> {
        
        /// <summary>
        /// Builds the span for a changed receiving-replies limit date. It formats
        /// item.Value.NewValue through FormatToHowLongDateTimePattern and places the result into a
        /// fixed sentence, then attaches the same value as a JSON attribute. Because it is virtual,
        /// a derived class can replace the text or markup for this case alone.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheRequestsLimitDateForReceiviGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // One format wrapper is shared by HelpText and Title, so both carry the same sentence
            // object. Text gets its own wrapper built from the same format string and value. The
            // {0} placeholder takes the single value in the Values list, so the list must keep
            // exactly one entry.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper textFormat1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The request\'s limit date for receiving replies was changed to {0}"),
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                            this.FormatToHowLongDateTimePattern(item.Value.NewValue)})};
            // The constructor string is the same for every row, while Id differs per row. For
            // rowIdxRepeaterChanges = 3 the Id becomes "spnTheRequestsLimitDateForReceiviGen_3".
            // Two rows given the same index would get the same Id.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan control = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheRequestsLimitDateForReceiviGen@") {
                Controller = this,
                Id = string.Format("spnTheRequestsLimitDateForReceiviGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = textFormat1,
                Title = textFormat1,
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The request\'s limit date for receiving replies was changed to {0}"),
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                                this.FormatToHowLongDateTimePattern(item.Value.NewValue)})}};
            // The test checks the runtime type of Text. Text was assigned a
            // StringFormatValueWrapper just above, so the data-sentencevalues attribute is written
            // here.
            if ((control.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                List<object> model = new List<object>();
                // The list holds one anonymous entry with an empty Name and the formatted date as
                // Value. FormatToHowLongDateTimePattern is called again here rather than reusing
                // the earlier result. Its return value is cast to ValueWrapper<string>, and that
                // cast throws InvalidCastException if the returned wrapper is of another type.
                // When HasValue is false, Value becomes an empty string instead of reading the
                // wrapped value.
                model.Add(new {
                            Name = string.Empty,
                            Value = ((((Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<string>)(this.FormatToHowLongDateTimePattern(item.Value.NewValue))).HasValue ? ((Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<string>)(this.FormatToHowLongDateTimePattern(item.Value.NewValue))).Value.ToString() : string.Empty))});
                // The serialized list is stored under the data-sentencevalues key of the span's
                // Attributes, so the value placed into the sentence is also available as separate
                // markup data.
                control.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(model);
            }
            return control;
        }
        
        /// <summary>
        /// Builds the table row for a changed opening-replies date. Cell1 carries the change icon
        /// and Cell2 carries the sentence span. Each cell builder receives the row as its parent,
        /// so the cells and the row refer to each other.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForOpenRepliesChangedDateForOpenRepliesElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // The row Id is two string literals joined before formatting. For index 0 it ends in
            // "trChangedDateForOpenReplies_0", and the cell Ids below extend that same prefix.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow control = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDateForOpenReplies_" +
                        "trChangedDateForOpenReplies_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // A new cell collection is created before any cell is added, so any cells already set
            // on the row are replaced.
            control.Cells = new MVCViewTableCellCollection();
            // Cell1 is added before Cell2, and that order is the order of the cells in the row's
            // collection.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cellresult = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForOpenRepliesChangedDateForOpenRepliesCell1Element(control, item, rowIdxRepeaterChanges);
            control.Cells.Add(cellresult);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cellresult1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForOpenRepliesChangedDateForOpenRepliesCell2Element(control, item, rowIdxRepeaterChanges);
            control.Cells.Add(cellresult1);
            return control;
        }
        
        /// <summary>
        /// Wraps the change icon in the first cell of the opening-replies row. The cell gets a
        /// fresh child collection holding only the image.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForOpenRepliesChangedDateForOpenRepliesCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // The cell Id is the row Id followed by "_tdCell1". For example, index 2 gives
            // "..._trChangedDateForOpenReplies_2_tdCell1".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell containerControl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDateForOpenReplies_" +
                        "trChangedDateForOpenReplies_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // The child collection must exist before the Add call below. The image builder only
            // sets its own ParentElement, so this Add is what puts the image under the cell.
            containerControl.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage control = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForOpenRepliesChangedDateForOpenRepliesCell1ImgChangeElement(containerControl, item, rowIdxRepeaterChanges);
            containerControl.ChildElements.Add(control);
            return containerControl;
        }
        
        /// <summary>
        /// Creates the icon image with an Id ending in "_tdCell1_imgImgChange". Its Source is the
        /// string returned by GenerateContentUrl for the relative pencil icon path, wrapped in a
        /// StringValueWrapper.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForOpenRepliesChangedDateForOpenRepliesCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage control = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null) {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDateForOpenReplies_" +
                        "trChangedDateForOpenReplies_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png")),
            };
            return control;
        }
        
        /// <summary>
        /// Builds the second cell of the opening-replies row, holding the sentence span. The same
        /// item and row index are passed down so the span's text and Id match this row.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForOpenRepliesChangedDateForOpenRepliesCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell containerControl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDateForOpenReplies_" +
                        "trChangedDateForOpenReplies_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // A fresh child collection is set before the span is added, so this cell holds just
            // the one span.
            containerControl.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan control = this.InitializeTheRequestsLimitDateForOpeningGenElement(containerControl, item, rowIdxRepeaterChanges);
            containerControl.ChildElements.Add(control);
            return containerControl;
        }
        
        /// <summary>
        /// Same pattern as the receiving-replies span, but with the opening-replies sentence and an
        /// Id prefix of "spnTheRequestsLimitDateForOpeningGen_". The date comes from
        /// item.Value.NewValue through FormatToHowLongDateTimePattern.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeTheRequestsLimitDateForOpeningGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper textFormat1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper {
                FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The request\'s limit date for opening replies was changed to {0}"),
                Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                            this.FormatToHowLongDateTimePattern(item.Value.NewValue)})};
            // HelpText and Title share textFormat1, while Text has a separate wrapper with the
            // same format and value. Changing the wording means editing both format strings.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan control = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnTheRequestsLimitDateForOpeningGen@") {
                Controller = this,
                Id = string.Format("spnTheRequestsLimitDateForOpeningGen_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = textFormat1,
                Title = textFormat1,
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper {
                    FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The request\'s limit date for opening replies was changed to {0}"),
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                                this.FormatToHowLongDateTimePattern(item.Value.NewValue)})}};
            // Text was set to a StringFormatValueWrapper above, so the sentence values are
            // serialized into data-sentencevalues.
            if ((control.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                List<object> model = new List<object>();
                // The value is the formatted NewValue when the wrapper reports HasValue, otherwise
                // an empty string. The wrapper is obtained from a new call to
                // FormatToHowLongDateTimePattern, and the cast to ValueWrapper<string> throws if
                // the returned type differs.
                model.Add(new {
                            Name = string.Empty,
                            Value = ((((Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<string>)(this.FormatToHowLongDateTimePattern(item.Value.NewValue))).HasValue ? ((Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<string>)(this.FormatToHowLongDateTimePattern(item.Value.NewValue))).Value.ToString() : string.Empty))});
                control.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(model);
            }
            return control;
        }
        
        /// <summary>
        /// Builds the table row for a changed opening-envelopes date. The row gets a new cell
        /// collection, then Cell1 with the icon and Cell2 with the text spans, in that order. The
        /// split literal "Envel" + "opes" joins into "Envelopes" in the Id.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForOpeningEnvelopesChangedDateForOpeningEnvelopesElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow control = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDateForOpeningEnvel" +
                        "opes_trChangedDateForOpeningEnvelopes_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // Creating the collection here replaces any earlier cells, so the row ends with
            // exactly the two cells added below.
            control.Cells = new MVCViewTableCellCollection();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cellresult = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForOpeningEnvelopesChangedDateForOpeningEnvelopesCell1Element(control, item, rowIdxRepeaterChanges);
            control.Cells.Add(cellresult);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cellresult1 = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForOpeningEnvelopesChangedDateForOpeningEnvelopesCell2Element(control, item, rowIdxRepeaterChanges);
            control.Cells.Add(cellresult1);
            return control;
        }
        
        /// <summary>
        /// First cell of the opening-envelopes row, holding only the change icon. Its Id is the row
        /// Id with "_tdCell1" appended.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForOpeningEnvelopesChangedDateForOpeningEnvelopesCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell containerControl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDateForOpeningEnvel" +
                        "opes_trChangedDateForOpeningEnvelopes_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            containerControl.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage control = this.InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForOpeningEnvelopesChangedDateForOpeningEnvelopesCell1ImgChangeElement(containerControl, item, rowIdxRepeaterChanges);
            containerControl.ChildElements.Add(control);
            return containerControl;
        }
        
        /// <summary>
        /// Same icon image as in the opening-replies row, with an Id under the opening-envelopes
        /// row prefix. The pencil icon path goes through GenerateContentUrl.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForOpeningEnvelopesChangedDateForOpeningEnvelopesCell1ImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage control = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null) {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDateForOpeningEnvel" +
                        "opes_trChangedDateForOpeningEnvelopes_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png")),
            };
            return control;
        }
        
        /// <summary>
        /// Second cell of the opening-envelopes row. Unlike the opening-replies row, this cell
        /// holds two spans.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedDateForOpeningEnvelopesChangedDateForOpeningEnvelopesCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell containerControl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedDateForOpeningEnvel" +
                        "opes_trChangedDateForOpeningEnvelopes_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // The child collection is created fresh, so this cell holds only the two spans added
            // below.
            containerControl.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The first span is built by InitializeOpeningEnvelopeChangedDateElement, with this
            // cell as parent and the same item and row index.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan control = this.InitializeOpeningEnvelopeChangedDateElement(containerControl, item, rowIdxRepeaterChanges);
            containerControl.ChildElements.Add(control);
            // The second span comes from InitializeTheRequestsDateForOpeningEnvelGenElement and is
            // added after the first, so it follows it in ChildElements.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan control1 = this.InitializeTheRequestsDateForOpeningEnvelGenElement(containerControl, item, rowIdxRepeaterChanges);
            containerControl.ChildElements.Add(control1);
            return containerControl;
        }
    }
}
