/*
 * Builds the view-element tree for the log rows of the amendment changes table, one row for each
 * change item in the changes repeater, covering the Participation For Education Check,
 * Participation For Education and Participation For Health Check fields. A row builder creates the
 * table row and fills it with an icon cell and then a message cell, passing the same change item
 * and repeater row index down to each child builder. The icon cell holds a pencil image, and the
 * message cell holds a span whose sentence is filled from the item's old and new values. Every
 * element gets this controller, its parent element and an Id that embeds the repeater row index,
 * so repeated rows get distinct Ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Model;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Common.Helpers;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Common.Views;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Views;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<RequestAmendmentViewModel>
    {
        /// <summary>
        /// Builds the icon cell of the Participation For Education Check log row. It creates an
        /// empty child collection and adds the pencil image as the cell's only child, so the
        /// image's ParentElement is this cell.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesParticipationForEducationCheckElParticipationForEducationCheckLogParticipationForEducationCheckIcoElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The row index is placed in the Id, so row 3 yields
            // "..._trParticipationForEducationCheckLog_3_tdParticipationForEducationCheckIco".
            // Without it, cells from different repeater rows would share one Id.
            var tagResult = new MVCViewTableCell() { Controller = this, Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteParticipationForEducationCheckEl_trParticipationForEducationCheckLog_{0}_tdParticipationForEducationCheckIco", rowIdxRepeaterChanges), ParentElement = parent };
            // ChildElements is assigned a fresh collection before the Add below, so the Add always
            // targets this new collection.
            tagResult.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var changeElement = InitializeChangesP2GenTableChangesRepeaterChangesParticipationForEducationCheckElParticipationForEducationCheckLogParticipationForEducationCheckIcoImgChangeElement(tagResult, item, rowIdxRepeaterChanges);
            tagResult.ChildElements.Add(changeElement);
            return tagResult;
        }

        /// <summary>
        /// Returns the pencil image for the Participation For Education Check icon cell. The item
        /// argument is accepted but not read here; only the row index and the parent element affect
        /// the result.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesParticipationForEducationCheckElParticipationForEducationCheckLogParticipationForEducationCheckIcoImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The Id extends the parent cell's Id with "_imgImgChange". The image source is a
            // fixed content path resolved through GenerateContentUrl and wrapped as a constant
            // string value.
            var tagResult = new MVCViewImage() { Controller = this, Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteParticipationForEducationCheckEl_trParticipationForEducationCheckLog_{0}_tdParticipationForEducationCheckIco_imgImgChange", rowIdxRepeaterChanges), ParentElement = parent, Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")) };
            return tagResult;
        }

        /// <summary>
        /// Builds the message cell of the Participation For Education Check log row, holding one
        /// span that states the field's old and new values.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesParticipationForEducationCheckElParticipationForEducationCheckLogParticipationForEducationCheckMsgElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var tagResult = new MVCViewTableCell() { Controller = this, Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteParticipationForEducationCheckEl_trParticipationForEducationCheckLog_{0}_tdParticipationForEducationCheckMsg", rowIdxRepeaterChanges), ParentElement = parent };
            tagResult.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span receives this cell as its parent together with the same item and row index,
            // so its Id carries the same row number as the cell.
            var changeElement = InitializeParticipationForEducationCheckTextElement(tagResult, item, rowIdxRepeaterChanges);
            tagResult.ChildElements.Add(changeElement);
            return tagResult;
        }

        /// <summary>
        /// Builds the sentence span for a change to the Participation For Education Check field.
        /// The sentence is a format string in which item.Value.OldValue fills {0} and
        /// item.Value.NewValue fills {1}, in that array order. If the old value were 10 and the new
        /// 20, the placeholders would read '10' and '20'.
        /// </summary>
        public virtual MVCViewSpan InitializeParticipationForEducationCheckTextElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // This one wrapper instance is assigned to both HelpText and Title below. Text gets a
            // separate wrapper with the same format string and the same two values.
            var textWrapper = new StringFormatValueWrapper() { FormatString = new StringValueWrapper(@"The budget origin field 'Participation For Education Check - PFE' changed from '{0}' to '{1}'"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue }) };
            // The span's Id is "spnParticipationForEducationCheckText_" plus the row index, so row
            // 0 gives "spnParticipationForEducationCheckText_0", unlike the longer path-style Ids
            // of the cells.
            var tagResult = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnParticipationForEducationCheckText@") { Controller = this, Id = String.Format("spnParticipationForEducationCheckText_{0}", rowIdxRepeaterChanges), ParentElement = parent, HelpText = textWrapper, Title = textWrapper, Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper(@"The budget origin field 'Participation For Education Check - PFE' changed from '{0}' to '{1}'"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue }) } };
            // Text was set to a StringFormatValueWrapper on the line above, so this branch runs
            // each time this method is called.
            if (tagResult.Text is StringFormatValueWrapper)
            {
                // Builds two entries, each with an empty Key and its value converted with
                // ToString, in old-then-new order to match {0} and {1}. A value whose HasValue is
                // false becomes an empty string instead of having Value read.
                var value = new List<object>() { new { Key = String.Empty, Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : String.Empty }, new { Key = String.Empty, Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : String.Empty } };
                // The list is serialized by JsonHelper into the span's data-sentencevalues
                // attribute, so the rendered element carries the two sentence values next to its
                // text.
                tagResult.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(value);
            }
            return tagResult;
        }

        /// <summary>
        /// Builds the log row for the Participation For Education field. It creates the row,
        /// assigns an empty cell collection, then adds the icon cell before the message cell, so
        /// the icon is first in Cells.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesParticipationForEducationElParticipationForEducationLogElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The row Id ends with the row index, for example
            // "..._trParticipationForEducationLog_5" for row 5. Its child cells append their own
            // suffixes to this pattern.
            var tagResult = new MVCViewTableRow() { Controller = this, Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteParticipationForEducationEl_trParticipationForEducationLog_{0}", rowIdxRepeaterChanges), ParentElement = parent };
            tagResult.Cells = new MVCViewTableCellCollection();
            // Each cell is built with this row as its parent, so the cell's ParentElement and its
            // place in Cells point to the same row.
            var cellsParticipationForEducationIco = InitializeChangesP2GenTableChangesRepeaterChangesParticipationForEducationElParticipationForEducationLogParticipationForEducationIcoElement(tagResult, item, rowIdxRepeaterChanges);
            tagResult.Cells.Add(cellsParticipationForEducationIco);
            var cellsParticipationForEducationMsg = InitializeChangesP2GenTableChangesRepeaterChangesParticipationForEducationElParticipationForEducationLogParticipationForEducationMsgElement(tagResult, item, rowIdxRepeaterChanges);
            tagResult.Cells.Add(cellsParticipationForEducationMsg);
            return tagResult;
        }

        /// <summary>
        /// Builds the icon cell of the Participation For Education log row, in the same way as the
        /// Education Check icon cell but with this field's Id segments.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesParticipationForEducationElParticipationForEducationLogParticipationForEducationIcoElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var tagResult = new MVCViewTableCell() { Controller = this, Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteParticipationForEducationEl_trParticipationForEducationLog_{0}_tdParticipationForEducationIco", rowIdxRepeaterChanges), ParentElement = parent };
            tagResult.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var changeElement = InitializeChangesP2GenTableChangesRepeaterChangesParticipationForEducationElParticipationForEducationLogParticipationForEducationIcoImgChangeElement(tagResult, item, rowIdxRepeaterChanges);
            tagResult.ChildElements.Add(changeElement);
            return tagResult;
        }

        /// <summary>
        /// Returns the pencil image for the Participation For Education icon cell, using the same
        /// fixed content path as the other icon images. The item argument is not read.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesParticipationForEducationElParticipationForEducationLogParticipationForEducationIcoImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var tagResult = new MVCViewImage() { Controller = this, Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteParticipationForEducationEl_trParticipationForEducationLog_{0}_tdParticipationForEducationIco_imgImgChange", rowIdxRepeaterChanges), ParentElement = parent, Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")) };
            return tagResult;
        }

        /// <summary>
        /// Builds the message cell of the Participation For Education log row, containing the
        /// single span from InitializeParticipationForEducationTextElement.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesParticipationForEducationElParticipationForEducationLogParticipationForEducationMsgElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var tagResult = new MVCViewTableCell() { Controller = this, Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteParticipationForEducationEl_trParticipationForEducationLog_{0}_tdParticipationForEducationMsg", rowIdxRepeaterChanges), ParentElement = parent };
            tagResult.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var changeElement = InitializeParticipationForEducationTextElement(tagResult, item, rowIdxRepeaterChanges);
            tagResult.ChildElements.Add(changeElement);
            return tagResult;
        }

        /// <summary>
        /// Builds the sentence span for a change to the Participation For Education field. It
        /// follows the same steps as the Education Check span, with a different field label in the
        /// sentence and a different span Id prefix.
        /// </summary>
        public virtual MVCViewSpan InitializeParticipationForEducationTextElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // HelpText and Title share this wrapper, and Text gets its own copy built from the
            // same format string and the same old and new values.
            var textWrapper = new StringFormatValueWrapper() { FormatString = new StringValueWrapper(@"The budget origin field 'Participation For Education - PFE' changed from '{0}' to '{1}'"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue }) };
            var tagResult = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnParticipationForEducationText@") { Controller = this, Id = String.Format("spnParticipationForEducationText_{0}", rowIdxRepeaterChanges), ParentElement = parent, HelpText = textWrapper, Title = textWrapper, Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper(@"The budget origin field 'Participation For Education - PFE' changed from '{0}' to '{1}'"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue }) } };
            if (tagResult.Text is StringFormatValueWrapper)
            {
                // When a value has no HasValue, it is written as an empty string in the JSON, so
                // both entries are always present, in old-then-new order.
                var value = new List<object>() { new { Key = String.Empty, Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : String.Empty }, new { Key = String.Empty, Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : String.Empty } };
                tagResult.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(value);
            }
            return tagResult;
        }

        /// <summary>
        /// Builds the log row for the Participation For Health Check field, with the icon cell
        /// first and the message cell second, each built for this row.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesParticipationForHealthCheckElParticipationForHealthCheckLogElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var tagResult = new MVCViewTableRow() { Controller = this, Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteParticipationForHealthCheckEl_trParticipationForHealthCheckLog_{0}", rowIdxRepeaterChanges), ParentElement = parent };
            tagResult.Cells = new MVCViewTableCellCollection();
            // The icon cell's Id extends this row's Id with "_tdParticipationForHealthCheckIco",
            // keeping the row index in the middle of the path.
            var cellsParticipationForHealthCheckIco = InitializeChangesP2GenTableChangesRepeaterChangesParticipationForHealthCheckElParticipationForHealthCheckLogParticipationForHealthCheckIcoElement(tagResult, item, rowIdxRepeaterChanges);
            tagResult.Cells.Add(cellsParticipationForHealthCheckIco);
            // The message cell is added after the icon cell, which fixes its position as the
            // second entry in Cells.
            var cellsParticipationForHealthCheckMsg = InitializeChangesP2GenTableChangesRepeaterChangesParticipationForHealthCheckElParticipationForHealthCheckLogParticipationForHealthCheckMsgElement(tagResult, item, rowIdxRepeaterChanges);
            tagResult.Cells.Add(cellsParticipationForHealthCheckMsg);
            return tagResult;
        }

        /// <summary>
        /// Builds the icon cell of the Participation For Health Check log row, with the pencil
        /// image as its only child.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesParticipationForHealthCheckElParticipationForHealthCheckLogParticipationForHealthCheckIcoElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var tagResult = new MVCViewTableCell() { Controller = this, Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteParticipationForHealthCheckEl_trParticipationForHealthCheckLog_{0}_tdParticipationForHealthCheckIco", rowIdxRepeaterChanges), ParentElement = parent };
            tagResult.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var changeElement = InitializeChangesP2GenTableChangesRepeaterChangesParticipationForHealthCheckElParticipationForHealthCheckLogParticipationForHealthCheckIcoImgChangeElement(tagResult, item, rowIdxRepeaterChanges);
            tagResult.ChildElements.Add(changeElement);
            return tagResult;
        }

        /// <summary>
        /// Returns the pencil image for the Participation For Health Check icon cell. Only the row
        /// index and the parent element shape the result.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesParticipationForHealthCheckElParticipationForHealthCheckLogParticipationForHealthCheckIcoImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The Id is the parent cell's Id plus "_imgImgChange", so for row 2 it ends in
            // "_trParticipationForHealthCheckLog_2_tdParticipationForHealthCheckIco_imgImgChange".
            var tagResult = new MVCViewImage() { Controller = this, Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteParticipationForHealthCheckEl_trParticipationForHealthCheckLog_{0}_tdParticipationForHealthCheckIco_imgImgChange", rowIdxRepeaterChanges), ParentElement = parent, Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")) };
            return tagResult;
        }
    }
}
