/*
 * Builds the per-row view-element tree that renders budget-origin change entries in the changes
 * repeater of the Request Amendment view, for two fields: Comprehensive Early Childhood Care and
 * General Royalty System Check. Each row method creates a table row, then asks the icon-cell
 * method and the message-cell method for its two cells. The icon cell wraps a pencil image, and
 * the message cell wraps a text span that reads "changed from old to new". Every method takes the
 * same parent, item and rowIdxRepeaterChanges arguments and passes the element it just built down
 * as the next parent, so each child's ParentElement points to its container. The row index is
 * built into every Id, which keeps element ids distinct across repeated rows as long as callers
 * pass the same index down the whole chain.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Routing;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Filters;
    using Fenlalio.CommonLibrary.Common.Globalization;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Validators;

    /// <summary>
    /// Base class for the Request Amendment
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.RequestAmendmentViewModel> {
        
        #region Methods
        
        /// <summary>
        /// Creates view elements for Comprehensive Early Childhood Care Check - CECC element of RepeaterChanges of the Request Amendment
        /// </summary>
        public virtual MVCViewSpan InitializeComprehensiveEarlyChildhoodCareCheckTextElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // One wrapper instance is shared by HelpText and Title, so both show the same
            // sentence. {0} is filled from item.Value.OldValue and {1} from item.Value.NewValue;
            // for example, old "12" and new "15" give "...changed from '12' to '15'".
            global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper helpTextWrapper = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {
                    FormatString = new StringValueWrapper("The budget origin field \'Comprehensive Early Childhood Care Check - CECC\' changed from \'{0}\' to \'{1}\'"),
                    Values = new CustomList<global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> [] {
                                item.Value.OldValue,
                                item.Value.NewValue})};
            // The Id suffix is the repeater row index, so row 3 gets
            // "spnComprehensiveEarlyChildhoodCareCheckText_3"; duplicate indices passed by a
            // caller would produce duplicate ids.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnComprehensiveEarlyChildhoodCareCheckText@") {
                    Controller = this,
                    Id = String.Format("spnComprehensiveEarlyChildhoodCareCheckText_{0}", rowIdxRepeaterChanges),
                    ParentElement = parent,
                    HelpText = helpTextWrapper,
                    Title = helpTextWrapper,
                    Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {
                            // Text gets its own wrapper instance, separate from the one shared by
                            // HelpText and Title but built from the same format and the same two
                            // value wrappers.
                            FormatString = new StringValueWrapper("The budget origin field \'Comprehensive Early Childhood Care Check - CECC\' changed from \'{0}\' to \'{1}\'"),
                            Values = new CustomList<global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> [] {
                                        item.Value.OldValue,
                                        item.Value.NewValue})}};
            // This test always succeeds here because Text was just assigned a
            // StringFormatValueWrapper; the attribute is only added when Text is a format wrapper.
            if ((result.Text is StringFormatValueWrapper)) {
                // The list order, old value then new value, mirrors the {0} and {1} placeholders
                // of the format string.
                List<object> sentenceValues = new List<object>() {
                        new {
                                // Key is always empty. A value without HasValue becomes an empty
                                // string rather than null, so the serialized entry is always
                                // present.
                                Key = String.Empty,
                                Value = (item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : String.Empty)},
                        new {
                                Key = String.Empty,
                                Value = (item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : String.Empty)}};
                // The raw old and new values are stored, serialized for use inside an HTML
                // attribute, on the span's data-sentencevalues attribute, next to the formatted
                // sentence.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The span is returned unattached; the caller adds it to its parent's child
            // collection.
            return result;
        }

        /// <summary>
        /// Creates view elements for comprehensiveEarlyChildhoodCareLog element of RepeaterChanges of the Request Amendment
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesComprehensiveEarlyChildhoodCareElComprehensiveEarlyChildhoodCareLogElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // The row takes its parent from the caller. Its Id is a chain of segments for the
            // fieldset, table, repeater, repeater entry and row, ending in the row index; the
            // child cells extend this Id after the index.
            MVCViewTableRow result = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteComprehensiveEarlyChildhoodCareEl_trComprehensiveEarlyChildhoodCareLog_{0}", rowIdxRepeaterChanges),
                    ParentElement = parent};
            // The collection must exist before the cells are added. Adding the icon cell first and
            // the message cell second sets the column order of the row.
            result.Cells = new MVCViewTableCellCollection();
            // The new row is passed as parent, so the cell's ParentElement refers to this row.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell comprehensiveEarlyChildhoodCareIcoView = InitializeChangesP2GenTableChangesRepeaterChangesComprehensiveEarlyChildhoodCareElComprehensiveEarlyChildhoodCareLogComprehensiveEarlyChildhoodCareIcoElement(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(comprehensiveEarlyChildhoodCareIcoView);
            // The message cell gets the same item and row index as the icon cell, so both columns
            // describe the same change entry.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell comprehensiveEarlyChildhoodCareMsgView = InitializeChangesP2GenTableChangesRepeaterChangesComprehensiveEarlyChildhoodCareElComprehensiveEarlyChildhoodCareLogComprehensiveEarlyChildhoodCareMsgElement(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(comprehensiveEarlyChildhoodCareMsgView);
            // The row is returned with both cells filled; the caller attaches it to the repeater
            // entry.
            return result;
        }

        /// <summary>
        /// Creates view elements for comprehensiveEarlyChildhoodCareIco element of RepeaterChanges of the Request Amendment
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesComprehensiveEarlyChildhoodCareElComprehensiveEarlyChildhoodCareLogComprehensiveEarlyChildhoodCareIcoElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // The Id is the row's Id plus "_tdComprehensiveEarlyChildhoodCareIco", so it stays
            // unique per row index.
            MVCViewTableCell result = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteComprehensiveEarlyChildhoodCareEl_trComprehensiveEarlyChildhoodCareLog_{0}_tdComprehensiveEarlyChildhoodCareIco", rowIdxRepeaterChanges),
                    ParentElement = parent};
            // The child collection is created before the image is added, because the cell has no
            // children until this point.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The cell passes itself as parent, so the image's ParentElement is this cell.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage comprehensiveEarlyChildhoodCareIcoImgChangeView = InitializeChangesP2GenTableChangesRepeaterChangesComprehensiveEarlyChildhoodCareElComprehensiveEarlyChildhoodCareLogComprehensiveEarlyChildhoodCareIcoImgChangeElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(comprehensiveEarlyChildhoodCareIcoImgChangeView);
            return result;
        }

        /// <summary>
        /// Creates view elements for comprehensiveEarlyChildhoodCareIcoImgChange element of RepeaterChanges of the Request Amendment
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesComprehensiveEarlyChildhoodCareElComprehensiveEarlyChildhoodCareLogComprehensiveEarlyChildhoodCareIcoImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // The image Id extends the cell Id with "_imgImgChange". The item is not read here, so
            // every change row shows the same icon.
            MVCViewImage result = new MVCViewImage(null) {
                    Controller = this,
                    Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteComprehensiveEarlyChildhoodCareEl_trComprehensiveEarlyChildhoodCareLog_{0}_tdComprehensiveEarlyChildhoodCareIco_imgImgChange", rowIdxRepeaterChanges),
                    ParentElement = parent,
                    Source = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))};
            // The image's Source is already resolved, so the image needs no later setup before
            // rendering.
            return result;
        }

        /// <summary>
        /// Creates view elements for comprehensiveEarlyChildhoodCareMsg element of RepeaterChanges of the Request Amendment
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesComprehensiveEarlyChildhoodCareElComprehensiveEarlyChildhoodCareLogComprehensiveEarlyChildhoodCareMsgElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // The message cell's Id ends in "_tdComprehensiveEarlyChildhoodCareMsg" after the row
            // index, which keeps it distinct from the icon cell in the same row.
            MVCViewTableCell result = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteComprehensiveEarlyChildhoodCareEl_trComprehensiveEarlyChildhoodCareLog_{0}_tdComprehensiveEarlyChildhoodCareMsg", rowIdxRepeaterChanges),
                    ParentElement = parent};
            // The child collection is created fresh so the span built below is its only child.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The message cell uses InitializeComprehensiveEarlyChildhoodCareTextElement, the span
            // whose label has no "Check", for its text.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan comprehensiveEarlyChildhoodCareTextView = InitializeComprehensiveEarlyChildhoodCareTextElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(comprehensiveEarlyChildhoodCareTextView);
            return result;
        }

        /// <summary>
        /// Creates view elements for Comprehensive Early Childhood Care - CECC element of RepeaterChanges of the Request Amendment
        /// </summary>
        public virtual MVCViewSpan InitializeComprehensiveEarlyChildhoodCareTextElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // This is built the same way as the span above, with only the field label in the
            // sentence and the Id prefix differing. {0} and {1} again take the old and new values
            // of item.Value.
            global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper helpTextWrapper = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {
                    FormatString = new StringValueWrapper("The budget origin field \'Comprehensive Early Childhood Care - CECC\' changed from \'{0}\' to \'{1}\'"),
                    Values = new CustomList<global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> [] {
                                item.Value.OldValue,
                                item.Value.NewValue})};
            // For row 0, the Id is "spnComprehensiveEarlyChildhoodCareText_0".
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnComprehensiveEarlyChildhoodCareText@") {
                    Controller = this,
                    Id = String.Format("spnComprehensiveEarlyChildhoodCareText_{0}", rowIdxRepeaterChanges),
                    ParentElement = parent,
                    HelpText = helpTextWrapper,
                    Title = helpTextWrapper,
                    Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() {
                            // This format string must stay identical to the one in
                            // helpTextWrapper, or the tooltip and the visible text would show
                            // different sentences.
                            FormatString = new StringValueWrapper("The budget origin field \'Comprehensive Early Childhood Care - CECC\' changed from \'{0}\' to \'{1}\'"),
                            Values = new CustomList<global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> [] {
                                        item.Value.OldValue,
                                        item.Value.NewValue})}};
            // This condition is always true for the Text assigned just above; it exists only as a
            // guard on the attribute step.
            if ((result.Text is StringFormatValueWrapper)) {
                // The old value comes first, then the new one, each converted with ToString only
                // when HasValue is true and replaced by an empty string otherwise.
                List<object> sentenceValues = new List<object>() {
                        new {
                                Key = String.Empty,
                                Value = (item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : String.Empty)},
                        new {
                                Key = String.Empty,
                                Value = (item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : String.Empty)}};
                // This attribute carries the same two values as the sentence, in JSON form that is
                // safe to place in an HTML attribute.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Returned to the message cell, which adds it as its only child.
            return result;
        }

        /// <summary>
        /// Creates view elements for generalRoyaltySystemCheckLog element of RepeaterChanges of the Request Amendment
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesGeneralRoyaltySystemCheckElGeneralRoyaltySystemCheckLogElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // This row is shaped the same way as the Comprehensive Early Childhood Care row, but
            // its Id segments use GeneralRoyaltySystemCheck, so the two kinds of rows never share
            // ids even at the same row index.
            MVCViewTableRow result = new MVCViewTableRow(null) {
                    Controller = this,
                    Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralRoyaltySystemCheckEl_trGeneralRoyaltySystemCheckLog_{0}", rowIdxRepeaterChanges),
                    ParentElement = parent};
            // The cell order here is the same as in the other row: icon first, message second.
            result.Cells = new MVCViewTableCellCollection();
            // The new row is passed down as parent, together with the unchanged item and row
            // index.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell generalRoyaltySystemCheckIcoView = InitializeChangesP2GenTableChangesRepeaterChangesGeneralRoyaltySystemCheckElGeneralRoyaltySystemCheckLogGeneralRoyaltySystemCheckIcoElement(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(generalRoyaltySystemCheckIcoView);
            // The message cell is built from the same item, so its sentence describes the same
            // change as the icon beside it.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell generalRoyaltySystemCheckMsgView = InitializeChangesP2GenTableChangesRepeaterChangesGeneralRoyaltySystemCheckElGeneralRoyaltySystemCheckLogGeneralRoyaltySystemCheckMsgElement(result, item, rowIdxRepeaterChanges);
            result.Cells.Add(generalRoyaltySystemCheckMsgView);
            // The row is returned filled with its two cells.
            return result;
        }

        /// <summary>
        /// Creates view elements for generalRoyaltySystemCheckIco element of RepeaterChanges of the Request Amendment
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralRoyaltySystemCheckElGeneralRoyaltySystemCheckLogGeneralRoyaltySystemCheckIcoElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // The cell Id is the row Id followed by "_tdGeneralRoyaltySystemCheckIco".
            MVCViewTableCell result = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralRoyaltySystemCheckEl_trGeneralRoyaltySystemCheckLog_{0}_tdGeneralRoyaltySystemCheckIco", rowIdxRepeaterChanges),
                    ParentElement = parent};
            // The child collection must exist before the image is added.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The image receives this cell as its parent.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage generalRoyaltySystemCheckIcoImgChangeView = InitializeChangesP2GenTableChangesRepeaterChangesGeneralRoyaltySystemCheckElGeneralRoyaltySystemCheckLogGeneralRoyaltySystemCheckIcoImgChangeElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(generalRoyaltySystemCheckIcoImgChangeView);
            return result;
        }

        /// <summary>
        /// Creates view elements for generalRoyaltySystemCheckIcoImgChange element of RepeaterChanges of the Request Amendment
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesGeneralRoyaltySystemCheckElGeneralRoyaltySystemCheckLogGeneralRoyaltySystemCheckIcoImgChangeElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // The image Id ends in "_imgImgChange" after the cell Id, in the same way as the other
            // row's icon.
            MVCViewImage result = new MVCViewImage(null) {
                    Controller = this,
                    Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralRoyaltySystemCheckEl_trGeneralRoyaltySystemCheckLog_{0}_tdGeneralRoyaltySystemCheckIco_imgImgChange", rowIdxRepeaterChanges),
                    ParentElement = parent,
                    Source = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))};
            // The item is not used here; the image is the same for every row of this kind.
            return result;
        }

        /// <summary>
        /// Creates view elements for generalRoyaltySystemCheckMsg element of RepeaterChanges of the Request Amendment
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralRoyaltySystemCheckElGeneralRoyaltySystemCheckLogGeneralRoyaltySystemCheckMsgElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges) {
            // The Id ends in "_tdGeneralRoyaltySystemCheckMsg" after the row index.
            MVCViewTableCell result = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralRoyaltySystemCheckEl_trGeneralRoyaltySystemCheckLog_{0}_tdGeneralRoyaltySystemCheckMsg", rowIdxRepeaterChanges),
                    ParentElement = parent};
            // The collection is created fresh, so the text span becomes the cell's single child.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The sentence is produced by InitializeGeneralRoyaltySystemCheckTextElement, with
            // this cell as parent and the same item and row index.
            global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan generalRoyaltySystemCheckTextView = InitializeGeneralRoyaltySystemCheckTextElement(result, item, rowIdxRepeaterChanges);
            result.ChildElements.Add(generalRoyaltySystemCheckTextView);
            // The message cell is returned to the row method, which adds it as the second cell.
            return result;
        }
        #endregion
    }
}
