/*
 * Builds the view-element tree for rows of the amendment "changes" repeater, where each row
 * reports that one named field changed from an old value to a new one. A row builder creates a
 * table row, then an icon cell holding a pencil image and a message cell holding a text span, and
 * adds them to the row in that order. Each builder receives its parent element, the current change
 * item and the repeater row index; it embeds that index in the element Id and returns the new
 * element for the caller to add to the parent's collection. The span builders fill a format
 * sentence with the item's old and new values and also write those values as JSON into a
 * data-sentencevalues attribute. Every builder is public virtual, so a derived controller can
 * replace any level of the tree.
 */
using AlneDex.CertificateValidator.Client;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Messages;
using Fenlalio.CommonLibrary.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.General;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.ReferenceData;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.Services.Community.Contracts.Resources;
using Newtonsoft.Json;
using StarterSTSLib;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Mvc;
using System.Web.Security;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated:
        CommunityControllerBase<RequestAmendmentViewModel>
	{
        /// <summary>
        /// Builds the message cell for a 'Participation For Health Check' change row. It creates
        /// the cell, then adds the span built by InitializeParticipationForHealthCheckTextElement
        /// as its only child. The row index keeps Ids distinct across repeater rows: index 3 gives
        /// "..._trParticipationForHealthCheckLog_3_tdParticipationForHealthCheckMsg".
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesParticipationForHealthCheckElParticipationForHealthCheckLogParticipationForHealthCheckMsgElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // ChildElements is created in the initializer because the span is added to it right
            // after; the cell itself is the parent of that span.
            MVCViewTableCell prnt = new MVCViewTableCell(null) 
            {
                Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteParticipationForHealthCheckEl_trParticipationForHealthCheckLog_{0}_tdParticipationForHealthCheckMsg", rowIdxRepeaterChanges), ParentElement = parent, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            // The cell is passed as parent before the span exists, so the span's ParentElement
            // points back here, and the Add below links the other direction.
            MVCViewSpan spnParticipationForHealthCheckText = this.InitializeParticipationForHealthCheckTextElement(prnt, item, rowIdxRepeaterChanges);
            prnt.ChildElements.Add(spnParticipationForHealthCheckText);
            return prnt;
        }

        /// <summary>
        /// Builds the span whose text reads "The budget origin field 'Participation For Health
        /// Check - PFH' changed from '{0}' to '{1}'", filled from the item's old and new values.
        /// For example, an old value A and a new value B yield "...changed from 'A' to 'B'".
        /// </summary>
        public virtual MVCViewSpan InitializeParticipationForHealthCheckTextElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // HelpText and Title share this one wrapper object, while Text gets its own wrapper
            // with the same format string and values. A change made to this object therefore shows
            // in both the tooltip and the help text, but not in the visible text.
            StringFormatValueWrapper splaceholderFieldValue = new StringFormatValueWrapper() { FormatString=new StringValueWrapper("The budget origin field 'Participation For Health Check - PFH' changed from '{0}' to '{1}'"),Values=new CustomList<IValueWrapper<string>>(item.Value.OldValue,item.Value.NewValue) };
            MVCViewSpan ctrl = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnParticipationForHealthCheckText@")
			{ Controller = this, Id = string.Format("spnParticipationForHealthCheckText_{0}",rowIdxRepeaterChanges), ParentElement = parent, HelpText = splaceholderFieldValue, Title =splaceholderFieldValue, Text = new StringFormatValueWrapper() { FormatString=new StringValueWrapper("The budget origin field 'Participation For Health Check - PFH' changed from '{0}' to '{1}'"),Values=new CustomList<IValueWrapper<string>>(item.Value.OldValue,item.Value.NewValue) } };
            // Text is assigned a StringFormatValueWrapper just above, so as the code stands this
            // block runs every time; the test only matters if an override assigns another kind of
            // value.
            if(ctrl.Text is StringFormatValueWrapper)
			{
				// List order follows the placeholders: the old value comes first for {0}, and the
				// new value second for {1}. Each entry has an empty Type and a string Val.
				var sentenceVals = new List<object>()
				{
					new
					{
						// A value without HasValue becomes an empty string rather than null. For
						// example, a change with no old value serialises its first entry with Val
						// "".
						Type = string.Empty,
						Val = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty
					},
					new
					{
						Type = string.Empty,
						Val = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty
					}
				};

				// The values are serialised by JsonHelper.SerializeToHtmlAttribute, so the raw old
				// and new values travel with the rendered span alongside the already formatted
				// sentence.
				ctrl.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceVals);
			}

            return ctrl;
        }

        /// <summary>
        /// Builds the table row for a 'Participation For Health' change. It adds the icon cell
        /// first and the message cell second, and that order of Add calls sets the column order.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesParticipationForHealthElParticipationForHealthLogElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableRow prnt = new MVCViewTableRow(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteParticipationForHealthEl_trParticipationForHealthLog_{0}", rowIdxRepeaterChanges), ParentElement = parent };
            // Cells must exist before the two Add calls below. The row uses a cell collection
            // rather than ChildElements.
            prnt.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell tblCellParticipationForHealthIco = this.InitializeChangesP2GenTableChangesRepeaterChangesParticipationForHealthElParticipationForHealthLogParticipationForHealthIcoElement(prnt, item, rowIdxRepeaterChanges);
            prnt.Cells.Add(tblCellParticipationForHealthIco);
            MVCViewTableCell tblCellParticipationForHealthMsg = this.InitializeChangesP2GenTableChangesRepeaterChangesParticipationForHealthElParticipationForHealthLogParticipationForHealthMsgElement(prnt, item, rowIdxRepeaterChanges);
            prnt.Cells.Add(tblCellParticipationForHealthMsg);
            return prnt;
        }

        /// <summary>
        /// Builds the icon cell of the 'Participation For Health' row, holding one change image as
        /// its child.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesParticipationForHealthElParticipationForHealthLogParticipationForHealthIcoElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell prnt = new MVCViewTableCell(null) 
            {
                Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteParticipationForHealthEl_trParticipationForHealthLog_{0}_tdParticipationForHealthIco", rowIdxRepeaterChanges), ParentElement = parent, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            MVCViewImage imgImgChange = this.InitializeChangesP2GenTableChangesRepeaterChangesParticipationForHealthElParticipationForHealthLogParticipationForHealthIcoImgChangeElement(prnt, item, rowIdxRepeaterChanges);
            prnt.ChildElements.Add(imgImgChange);
            return prnt;
        }

        /// <summary>
        /// The image source is resolved through GenerateContentUrl from a relative path with
        /// backslashes. All three fields in this file use the same pencil icon.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesParticipationForHealthElParticipationForHealthLogParticipationForHealthIcoImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage ctrl = new MVCViewImage(null)
			{ Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteParticipationForHealthEl_trParticipationForHealthLog_{0}_tdParticipationForHealthIco_imgImgChange", rowIdxRepeaterChanges), ParentElement = parent, Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png")) };

            return ctrl;
        }

        /// <summary>
        /// Builds the message cell of the 'Participation For Health' row, holding the span from
        /// InitializeParticipationForHealthTextElement.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesParticipationForHealthElParticipationForHealthLogParticipationForHealthMsgElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell prnt = new MVCViewTableCell(null) 
            {
                Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteParticipationForHealthEl_trParticipationForHealthLog_{0}_tdParticipationForHealthMsg", rowIdxRepeaterChanges), ParentElement = parent, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            MVCViewSpan spnParticipationForHealthText = this.InitializeParticipationForHealthTextElement(prnt, item, rowIdxRepeaterChanges);
            prnt.ChildElements.Add(spnParticipationForHealthText);
            return prnt;
        }

        /// <summary>
        /// Works the same way as the 'Participation For Health Check' span, but uses the label
        /// 'Participation For Health - PFH' and a different resource key and Id prefix. Unlike the
        /// cell and image Ids, the span Id carries only its name and the row index, so row 0 gives
        /// "spnParticipationForHealthText_0".
        /// </summary>
        public virtual MVCViewSpan InitializeParticipationForHealthTextElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // This wrapper is shared by HelpText and Title, and Text is given its own separate
            // copy built from the same format and values.
            StringFormatValueWrapper splaceholderFieldValue = new StringFormatValueWrapper() { FormatString=new StringValueWrapper("The budget origin field 'Participation For Health - PFH' changed from '{0}' to '{1}'"),Values=new CustomList<IValueWrapper<string>>(item.Value.OldValue,item.Value.NewValue) };
            MVCViewSpan ctrl = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnParticipationForHealthText@")
			{ Controller = this, Id = string.Format("spnParticipationForHealthText_{0}",rowIdxRepeaterChanges), ParentElement = parent, HelpText = splaceholderFieldValue, Title =splaceholderFieldValue, Text = new StringFormatValueWrapper() { FormatString=new StringValueWrapper("The budget origin field 'Participation For Health - PFH' changed from '{0}' to '{1}'"),Values=new CustomList<IValueWrapper<string>>(item.Value.OldValue,item.Value.NewValue) } };
            // With Text set just above to a StringFormatValueWrapper, the attribute is always
            // written unless an override changes that.
            if(ctrl.Text is StringFormatValueWrapper)
			{
				// Old value first and new value second, matching {0} and {1}. A missing value
				// becomes an empty string.
				var sentenceVals = new List<object>()
				{
					new
					{
						Type = string.Empty,
						Val = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty
					},
					new
					{
						Type = string.Empty,
						Val = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty
					}
				};

				// The value is stored under the same data-sentencevalues attribute name as the
				// other span, so any consumer of that attribute handles both fields alike.
				ctrl.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceVals);
			}

            return ctrl;
        }

        /// <summary>
        /// Builds the table row for a 'General Purpose Participation Check' change. It follows the
        /// same icon-then-message structure, with Ids rooted at
        /// rpteGeneralPurposeParticipationCheckEl.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationCheckElGeneralPurposeParticipationCheckLogElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableRow prnt = new MVCViewTableRow(null) { Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeParticipationCheckEl_trGeneralPurposeParticipationCheckLog_{0}", rowIdxRepeaterChanges), ParentElement = parent };
            // The cell collection is created before any cell is added.
            prnt.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell tblcellGeneralPurposeParticipationCheckIco = this.InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationCheckElGeneralPurposeParticipationCheckLogGeneralPurposeParticipationCheckIcoElement(prnt, item, rowIdxRepeaterChanges);
            prnt.Cells.Add(tblcellGeneralPurposeParticipationCheckIco);
            MVCViewTableCell tblCellGeneralPurposeParticipationCheckMsg = this.InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationCheckElGeneralPurposeParticipationCheckLogGeneralPurposeParticipationCheckMsgElement(prnt, item, rowIdxRepeaterChanges);
            prnt.Cells.Add(tblCellGeneralPurposeParticipationCheckMsg);
            return prnt;
        }

        /// <summary>
        /// Builds the icon cell of the 'General Purpose Participation Check' row, holding its
        /// change image as the only child.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationCheckElGeneralPurposeParticipationCheckLogGeneralPurposeParticipationCheckIcoElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell prnt = new MVCViewTableCell(null) 
            {
                Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeParticipationCheckEl_trGeneralPurposeParticipationCheckLog_{0}_tdGeneralPurposeParticipationCheckIco", rowIdxRepeaterChanges), ParentElement = parent, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            MVCViewImage imgImgChange = this.InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationCheckElGeneralPurposeParticipationCheckLogGeneralPurposeParticipationCheckIcoImgChangeElement(prnt, item, rowIdxRepeaterChanges);
            prnt.ChildElements.Add(imgImgChange);
            return prnt;
        }

        /// <summary>
        /// Builds the pencil image for this row. Its Id repeats the full path of the cell plus
        /// "_imgImgChange", for example
        /// "..._trGeneralPurposeParticipationCheckLog_2_tdGeneralPurposeParticipationCheckIco_imgImgChange"
        /// for row 2.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationCheckElGeneralPurposeParticipationCheckLogGeneralPurposeParticipationCheckIcoImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage ctrl = new MVCViewImage(null)
			{ Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeParticipationCheckEl_trGeneralPurposeParticipationCheckLog_{0}_tdGeneralPurposeParticipationCheckIco_imgImgChange", rowIdxRepeaterChanges), ParentElement = parent, Source = new StringValueWrapper(this.GenerateContentUrl("Images\\BusinessItemIcons\\pencil--exclamation.png")) };

            return ctrl;
        }

        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeParticipationCheckElGeneralPurposeParticipationCheckLogGeneralPurposeParticipationCheckMsgElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Builds the message cell of the 'General Purpose Participation Check' row.
            MVCViewTableCell prnt = new MVCViewTableCell(null) 
            {
                Controller = this, Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeParticipationCheckEl_trGeneralPurposeParticipationCheckLog_{0}_tdGeneralPurposeParticipationCheckMsg", rowIdxRepeaterChanges), ParentElement = parent, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            // The cell is passed as parent, so the returned span's ParentElement points here
            // before it is added to ChildElements.
            MVCViewSpan spnGeneralPurposeParticipationCheckText = this.InitializeGeneralPurposeParticipationCheckTextElement(prnt, item, rowIdxRepeaterChanges);
            prnt.ChildElements.Add(spnGeneralPurposeParticipationCheckText);
            return prnt;
        }
    }
}
