/*
 * Builds the view elements that show a changed budget-origin field of a request amendment as a
 * table row in the changes repeater, covering the General Purpose Participation fields and the
 * Sports And Recreation Check row. Each row method creates an MVCViewTableRow and fills its Cells
 * with an icon cell and a message cell; the icon cell holds a change image and a message cell
 * holds a span whose text is a sentence built from the item's old and new values. Every method
 * takes the same parent, item and rowIdxRepeaterChanges arguments and passes the element it just
 * built down as the parent of its children. The row index is folded into each Id so repeated rows
 * stay distinct, and the value-bearing spans also copy the old and new values into a
 * data-sentencevalues attribute.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// A class to map the model fields to the specified MVC control elements, defined in 'RequestAmendmentViewModel'.
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel> {
        /// <summary>
        /// Initializes the control element for the model value field 'GeneralPurposeParticipationCheckText'.
        /// </summary>
        /// <param name="parent">The parent control element.</param>
        /// <param name="item">The model from which to get the value.</param>
        /// <param name="rowIdxRepeaterChanges">The value of the field 'rowIdxRepeaterChanges'.</param>
        /// <returns>The initialized control element.</returns>
        public virtual MVCViewSpan InitializeGeneralPurposeParticipationCheckTextElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
            AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // The help sentence is a format wrapper rather than a plain string: its two slots take
            // {0} from OldValue and {1} from NewValue, both read from item.Value cast to
            // RequestAmendmentDetailModelGenerated. The cast throws InvalidCastException if
            // item.Value holds another type, and a null item.Value fails on the member access.
            // This one instance is assigned to both HelpText and Title below, so those two always
            // show the same sentence.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The budget origin field 'General Purpose Participation Check - GPP' changed from '{0}' to '{1}'"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).OldValue, ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue }) };
            // Id joins the control name with the repeater row index, so row 3 gives
            // spnGeneralPurposeParticipationCheckText_3 and each row's span stays unique. Text
            // gets its own wrapper with the same sentence and values instead of the helpText
            // instance, so mutating the Text wrapper does not touch the one shared by HelpText and
            // Title.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnGeneralPurposeParticipationCheckText@") {
                Controller = this,
                Id = string.Format("spnGeneralPurposeParticipationCheckText_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = helpText,
                Title = helpText,
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The budget origin field 'General Purpose Participation Check - GPP' changed from '{0}' to '{1}'"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).OldValue, ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue }) },
            };
            // The raw old and new values are also put on the element only when Text is a format
            // wrapper; with the wrapper assigned above, this test is met as long as the Text
            // property keeps the object it was given.
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                // Builds one entry per format slot in sentence order, index 0 for OldValue and
                // index 1 for NewValue, each with an empty Text and the value's ToString result. A
                // side without a value becomes an empty string instead of being left out, so the
                // list always has exactly two entries; for example an old value printing as A and
                // no new value gives {Text "", Value "A"} then {Text "", Value ""}.
                System.Collections.Generic.List<object> value = new System.Collections.Generic.List<object>() { new { Text = string.Empty, Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).OldValue.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).OldValue.Value.ToString() : string.Empty }, new { Text = string.Empty, Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue.Value.ToString() : string.Empty } };
                // JsonHelper.SerializeToHtmlAttribute turns the two-entry list into a string for
                // the data-sentencevalues attribute, so the slot values travel with the span in
                // the markup next to the formatted sentence.
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(value);
            }
            // Nothing here adds the span to parent's children; linking it into a collection is
            // left to the caller.
            return element;
        }

        /// <summary>
        /// Initializes the control element 'trGeneralPurposeParticipationLog'.
        /// </summary>
        /// <param name="parent">The parent control element.</param>
        /// <param name="item">The model from which to get the values.</param>
        /// <param name="rowIdxRepeaterChanges">The value of the field 'rowIdxRepeaterChanges'.</param>
        /// <returns>The initialized control element.</returns>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationElGeneralPurposeParticipationLogElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
            AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // The row id is the full path of container names ending in the row index, so row 0
            // ends in trGeneralPurposeParticipationLog_0, and the child cells append their own
            // names after that index.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeParticipationEl_trGeneralPurposeParticipationLog_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // Cells is filled only after the row exists because each cell needs the finished row
            // instance as its parent; the icon cell is built and listed first, the message cell
            // second.
            element.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection() {
                InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationElGeneralPurposeParticipationLogGeneralPurposeParticipationIcoElement(element, item, rowIdxRepeaterChanges),
                InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationElGeneralPurposeParticipationLogGeneralPurposeParticipationMsgElement(element, item, rowIdxRepeaterChanges),
            };
            // The returned row carries both cells and, through them, the icon image and the
            // message span for this repeater row.
            return element;
        }
        
        /// <summary>
        /// Initializes the control element 'tdGeneralPurposeParticipationIco'.
        /// </summary>
        /// <param name="parent">The parent control element.</param>
        /// <param name="item">The model from which to get the values.</param>
        /// <param name="rowIdxRepeaterChanges">The value of the field 'rowIdxRepeaterChanges'.</param>
        /// <returns>The initialized control element.</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationElGeneralPurposeParticipationLogGeneralPurposeParticipationIcoElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
            AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // The cell id is the row's id with _tdGeneralPurposeParticipationIco appended, so for
            // row 2 it contains trGeneralPurposeParticipationLog_2 followed by the cell name.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeParticipationEl_trGeneralPurposeParticipationLog_{0}_tdGeneralPurposeParticipationIco", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // The icon cell holds a single child, the change image, created with this cell as its
            // parent.
            element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() {
                InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationElGeneralPurposeParticipationLogGeneralPurposeParticipationIcoImgChangeElement(element, item, rowIdxRepeaterChanges),
            };
            return element;
        }
        
        /// <summary>
        /// Initializes the control element 'imgImgChange'.
        /// </summary>
        /// <param name="parent">The parent control element.</param>
        /// <param name="item">The model from which to get the values.</param>
        /// <param name="rowIdxRepeaterChanges">The value of the field 'rowIdxRepeaterChanges'.</param>
        /// <returns>The initialized control element.</returns>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationElGeneralPurposeParticipationLogGeneralPurposeParticipationIcoImgChangeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
            AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // The image is returned directly because it has no children to attach afterwards. Its
            // Source is a fixed relative image path passed through GenerateContentUrl and wrapped
            // as a constant string value, so the same icon appears on every row whatever the item
            // holds.
            return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage() {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeParticipationEl_trGeneralPurposeParticipationLog_{0}_tdGeneralPurposeParticipationIco_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")),
            };
        }
        
        /// <summary>
        /// Initializes the control element 'tdGeneralPurposeParticipationMsg'.
        /// </summary>
        /// <param name="parent">The parent control element.</param>
        /// <param name="item">The model from which to get the values.</param>
        /// <param name="rowIdxRepeaterChanges">The value of the field 'rowIdxRepeaterChanges'.</param>
        /// <returns>The initialized control element.</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationElGeneralPurposeParticipationLogGeneralPurposeParticipationMsgElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
            AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // Same id scheme as the icon cell, with _tdGeneralPurposeParticipationMsg after the
            // row index.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeParticipationEl_trGeneralPurposeParticipationLog_{0}_tdGeneralPurposeParticipationMsg", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // The message cell wraps the General Purpose Participation text span and passes itself
            // as the span's parent, so the span's ParentElement points at the cell that lists it.
            element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() {
                InitializeGeneralPurposeParticipationTextElement(element, item, rowIdxRepeaterChanges),
            };
            return element;
        }
        
        /// <summary>
        /// Initializes the control element for the model value field 'GeneralPurposeParticipationText'.
        /// </summary>
        /// <param name="parent">The parent control element.</param>
        /// <param name="item">The model from which to get the value.</param>
        /// <param name="rowIdxRepeaterChanges">The value of the field 'rowIdxRepeaterChanges'.</param>
        /// <returns>The initialized control element.</returns>
        public virtual MVCViewSpan InitializeGeneralPurposeParticipationTextElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
            AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // Same construction as the Check text span, with the sentence naming General Purpose
            // Participation instead of General Purpose Participation Check; slot {0} again takes
            // OldValue and {1} NewValue from the cast of item.Value, with the same failure on a
            // wrong type or null.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The budget origin field 'General Purpose Participation - GPP' changed from '{0}' to '{1}'"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).OldValue, ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue }) };
            // This id is keyed only by the control name and row index, not by the container path
            // used for the row and cells, so row 1 gives spnGeneralPurposeParticipationText_1.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnGeneralPurposeParticipationText@") {
                Controller = this,
                Id = string.Format("spnGeneralPurposeParticipationText_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = helpText,
                Title = helpText,
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() { FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("The budget origin field 'General Purpose Participation - GPP' changed from '{0}' to '{1}'"), Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).OldValue, ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue }) },
            };
            // As in the Check text span, the values are copied into an attribute only when Text is
            // a format wrapper.
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                // Two entries again, old then new, with a missing value turned into an empty
                // string so the positions keep matching {0} and {1}.
                System.Collections.Generic.List<object> value = new System.Collections.Generic.List<object>() { new { Text = string.Empty, Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).OldValue.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).OldValue.Value.ToString() : string.Empty }, new { Text = string.Empty, Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.RequestAmendmentDetailModelGenerated)item.Value).NewValue.Value.ToString() : string.Empty } };
                // Stored under the same data-sentencevalues key as in the Check text span, so both
                // spans expose their values in one shape.
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(value);
            }
            // The message cell above adds this span to its ChildElements.
            return element;
        }
        
        /// <summary>
        /// Initializes the control element 'trSportsAndRecreationCheckLog'.
        /// </summary>
        /// <param name="parent">The parent control element.</param>
        /// <param name="item">The model from which to get the values.</param>
        /// <param name="rowIdxRepeaterChanges">The value of the field 'rowIdxRepeaterChanges'.</param>
        /// <returns>The initialized control element.</returns>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesSportsAndRecreationCheckElSportsAndRecreationCheckLogElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
            AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // Row for the Sports And Recreation Check change, built like the General Purpose
            // Participation row, with rpteSportsAndRecreationCheckEl and
            // trSportsAndRecreationCheckLog in the id before the row index.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSportsAndRecreationCheckEl_trSportsAndRecreationCheckLog_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // Icon cell first, message cell second, both given this row as parent along with the
            // same item and row index.
            element.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection() {
                InitializeChangesP2GenTableChangesRepeaterChangesSportsAndRecreationCheckElSportsAndRecreationCheckLogSportsAndRecreationCheckIcoElement(element, item, rowIdxRepeaterChanges),
                InitializeChangesP2GenTableChangesRepeaterChangesSportsAndRecreationCheckElSportsAndRecreationCheckLogSportsAndRecreationCheckMsgElement(element, item, rowIdxRepeaterChanges),
            };
            return element;
        }
        
        /// <summary>
        /// Initializes the control element 'tdSportsAndRecreationCheckIco'.
        /// </summary>
        /// <param name="parent">The parent control element.</param>
        /// <param name="item">The model from which to get the values.</param>
        /// <param name="rowIdxRepeaterChanges">The value of the field 'rowIdxRepeaterChanges'.</param>
        /// <returns>The initialized control element.</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesSportsAndRecreationCheckElSportsAndRecreationCheckLogSportsAndRecreationCheckIcoElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent,
            AlneDex.Mvc.Marketplace.Tendering.Models.RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // The cell id appends _tdSportsAndRecreationCheckIco after the row index of its row's
            // id.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSportsAndRecreationCheckEl_trSportsAndRecreationCheckLog_{0}_tdSportsAndRecreationCheckIco", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // Its only child is the change image for this row, built with this cell as parent.
            element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>() {
                InitializeChangesP2GenTableChangesRepeaterChangesSportsAndRecreationCheckElSportsAndRecreationCheckLogSportsAndRecreationCheckIcoImgChangeElement(element, item, rowIdxRepeaterChanges),
            };
            // Returns the cell for the row initializer to place first in its Cells.
            return element;
        }
    }
}
