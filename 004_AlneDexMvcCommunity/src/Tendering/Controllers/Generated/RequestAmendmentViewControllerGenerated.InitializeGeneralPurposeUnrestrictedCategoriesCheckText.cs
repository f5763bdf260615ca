/*
 * Builds the view elements that show one budget-origin field change from a repeated changes list
 * as a table row: an icon cell with a pencil image next to a message cell with a sentence span.
 * Each row builder creates the row, gets its icon and message cells from other builders and adds
 * them in that order. Each cell builder in turn gets its single child from a deeper builder. Every
 * builder takes the parent element, the same AmendmentNoticeDetailModelValueNode and the repeater
 * row index, and puts that index into the element Id so that repeated rows get distinct ids.
 * Because every builder is virtual and parents call children through it, a subclass that overrides
 * one builder changes what its parent inserts.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Community.Auction.Models;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Reflection;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    using Fenlalio.CommonLibrary.Validations;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.Translator.Mvc;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using System.Web.Routing;
    using Fenlalio.CommonLibrary.Attributes;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.Archive.Client;
    using Fenlalio.CommonLibrary.MvcLib.Controls;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.IO;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rendering;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.CertificateValidator.Client;
    

    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase< RequestAmendmentViewModel>
    {
        /// <summary>
        /// Calls the setup code for the InitializeGeneralPurposeUnrestrictedCategoriesCheckTextElement 
        /// </summary>
        /// <param name="item">The item which order to setup for.</param>
        /// <returns>returns the newly constructed element.<br />
        /// <small><b>Definition owner is <c>RequestAmendmentViewControllerGenerated</c>.</b></small></returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGeneralPurposeUnrestrictedCategoriesCheckTextElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The sentence wrapper pairs the format string with the item's old and new values in
            // that order, so {0} is filled from OldValue and {1} from NewValue. This single
            // instance is assigned to both HelpText and Title below.
            var sentenceFormat = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
{
FormatString = new StringValueWrapper("The budget origin field 'General purpose unrestricted municipalities categories 4, 5 and 6 Check - GPUC' changed from '{0}' to '{1}'"),
Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
item.Value.OldValue,
item.Value.NewValue})};
            // Text gets its own wrapper with the same format string and values rather than
            // sentenceFormat, so Text is a separate object from HelpText and Title. The Id holds
            // only the span name and the row index; for example, index 2 gives
            // "spnGeneralPurposeUnrestrictedCategoriesCheckText_2".
            var spnGeneralPurposeUnrestrictedCategoriesCheckText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnGeneralPurposeUnrestrictedCategoriesCheckText@")
             {
                Controller = this,
                Id = String.Format("spnGeneralPurposeUnrestrictedCategoriesCheckText_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
HelpText = sentenceFormat,
Title = sentenceFormat,
Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
{
FormatString = new StringValueWrapper("The budget origin field 'General purpose unrestricted municipalities categories 4, 5 and 6 Check - GPUC' changed from '{0}' to '{1}'"),
Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
item.Value.OldValue,
item.Value.NewValue})}
             };
            // The data-sentencevalues attribute is written only when Text holds a
            // StringFormatValueWrapper, which it does right after the assignment above. If Text is
            // changed to another kind of value, the span is returned without that attribute.
            if (spnGeneralPurposeUnrestrictedCategoriesCheckText.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            { 
				// There is one entry per placeholder: the old value first and the new value
				// second, to match {0} and {1}. A value whose HasValue is false is written as an
				// empty string, and only a value that has one is read through Value.ToString().
				// For example, with no old value but a new value present, the entries hold "" and
				// the new value's text. PlaceHolder is always empty here.
				var sentenceValues = new List<object>
				{
					 new { PlaceHolder=string.Empty, OriginalValue = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty },
					 new { PlaceHolder=string.Empty, OriginalValue = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty }
				};
				// JsonHelper.SerializeToHtmlAttribute turns the list into the attribute value, so
				// the markup carries the unformatted old and new values next to the formatted
				// sentence text.
				spnGeneralPurposeUnrestrictedCategoriesCheckText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
             // The span is returned without being added to parent, because only ParentElement is
             // set here. The caller puts it into its own child collection, as the message cell
             // builders do.
             return spnGeneralPurposeUnrestrictedCategoriesCheckText;
        }

        /// <summary>
        /// Calls the setup code for the InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesElGeneralPurposeUnrestrictedCategoriesLogElement 
        /// </summary>
        /// <param name="item">The item which order to setup for.</param>
        /// <returns>returns the newly constructed element.<br />
        /// <small><b>Definition owner is <c>RequestAmendmentViewControllerGenerated</c>.</b></small></returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesElGeneralPurposeUnrestrictedCategoriesLogElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The row starts with an empty cell collection that the two cells below are added to.
            // Its Id puts the index right after the row name; for example, index 0 ends in
            // "_trGeneralPurposeUnrestrictedCategoriesLog_0". The cell and image ids then extend
            // that same prefix.
            var trGeneralPurposeUnrestrictedCategoriesLog = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
             {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeUnrestrictedCategoriesEl_trGeneralPurposeUnrestrictedCategoriesLog_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                Cells = new MVCViewTableCellCollection()
             };
            // The icon cell is built and added before the message cell, so it comes first in
            // Cells. Both cells get this row as parent and the same item and index.
            MVCViewTableCell tdGeneralPurposeUnrestrictedCategoriesIco = InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesElGeneralPurposeUnrestrictedCategoriesLogGeneralPurposeUnrestrictedCategoriesIcoElement(trGeneralPurposeUnrestrictedCategoriesLog, item, rowIdxRepeaterChanges);
             trGeneralPurposeUnrestrictedCategoriesLog.Cells.Add(tdGeneralPurposeUnrestrictedCategoriesIco);
            MVCViewTableCell tdGeneralPurposeUnrestrictedCategoriesMsg = InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesElGeneralPurposeUnrestrictedCategoriesLogGeneralPurposeUnrestrictedCategoriesMsgElement(trGeneralPurposeUnrestrictedCategoriesLog, item, rowIdxRepeaterChanges);
             trGeneralPurposeUnrestrictedCategoriesLog.Cells.Add(tdGeneralPurposeUnrestrictedCategoriesMsg);
             // The row is returned with both cells in place. Adding it to parent is left to the
             // caller.
             return trGeneralPurposeUnrestrictedCategoriesLog;
        }

        /// <summary>
        /// Calls the setup code for the InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesElGeneralPurposeUnrestrictedCategoriesLogGeneralPurposeUnrestrictedCategoriesIcoElement 
        /// </summary>
        /// <param name="item">The item which order to setup for.</param>
        /// <returns>returns the newly constructed element.<br />
        /// <small><b>Definition owner is <c>RequestAmendmentViewControllerGenerated</c>.</b></small></returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesElGeneralPurposeUnrestrictedCategoriesLogGeneralPurposeUnrestrictedCategoriesIcoElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The cell starts with an empty child collection, and the image is added to it next.
            // Its Id is the row Id with "_tdGeneralPurposeUnrestrictedCategoriesIco" appended; for
            // example, index 3 gives
            // "..._trGeneralPurposeUnrestrictedCategoriesLog_3_tdGeneralPurposeUnrestrictedCategoriesIco".
            var tdGeneralPurposeUnrestrictedCategoriesIco = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
             {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeUnrestrictedCategoriesEl_trGeneralPurposeUnrestrictedCategoriesLog_{0}_tdGeneralPurposeUnrestrictedCategoriesIco", rowIdxRepeaterChanges),
                ParentElement = parent,
                ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
             };
            // The image is built with this cell as its parent and becomes the cell's only child.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgImgChange = InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesElGeneralPurposeUnrestrictedCategoriesLogGeneralPurposeUnrestrictedCategoriesIcoImgChangeElement(tdGeneralPurposeUnrestrictedCategoriesIco, item, rowIdxRepeaterChanges);
             tdGeneralPurposeUnrestrictedCategoriesIco.ChildElements.Add(imgImgChange);
             return tdGeneralPurposeUnrestrictedCategoriesIco;
        }

        /// <summary>
        /// Calls the setup code for the InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesElGeneralPurposeUnrestrictedCategoriesLogGeneralPurposeUnrestrictedCategoriesIcoImgChangeElement 
        /// </summary>
        /// <param name="item">The item which order to setup for.</param>
        /// <returns>returns the newly constructed element.<br />
        /// <small><b>Definition owner is <c>RequestAmendmentViewControllerGenerated</c>.</b></small></returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesElGeneralPurposeUnrestrictedCategoriesLogGeneralPurposeUnrestrictedCategoriesIcoImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Source is resolved through GenerateContentUrl from a fixed relative path, so every
            // such row shows the same pencil icon whatever the item holds. The item and index only
            // affect the Id, which adds "_imgImgChange" to the icon cell Id.
            var imgImgChange = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null)
             {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeUnrestrictedCategoriesEl_trGeneralPurposeUnrestrictedCategoriesLog_{0}_tdGeneralPurposeUnrestrictedCategoriesIco_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
             };
             return imgImgChange;
        }

        /// <summary>
        /// Calls the setup code for the InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesElGeneralPurposeUnrestrictedCategoriesLogGeneralPurposeUnrestrictedCategoriesMsgElement 
        /// </summary>
        /// <param name="item">The item which order to setup for.</param>
        /// <returns>returns the newly constructed element.<br />
        /// <small><b>Definition owner is <c>RequestAmendmentViewControllerGenerated</c>.</b></small></returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesGeneralPurposeUnrestrictedCategoriesElGeneralPurposeUnrestrictedCategoriesLogGeneralPurposeUnrestrictedCategoriesMsgElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // Like the icon cell, this cell starts empty and holds a single child, which here is
            // the sentence span. Its Id is the row Id with
            // "_tdGeneralPurposeUnrestrictedCategoriesMsg" appended.
            var tdGeneralPurposeUnrestrictedCategoriesMsg = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
             {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteGeneralPurposeUnrestrictedCategoriesEl_trGeneralPurposeUnrestrictedCategoriesLog_{0}_tdGeneralPurposeUnrestrictedCategoriesMsg", rowIdxRepeaterChanges),
                ParentElement = parent,
                ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
             };
            // The message cell uses the sentence whose field name has no "Check", built by
            // InitializeGeneralPurposeUnrestrictedCategoriesTextElement below, not the Check span
            // built at the top.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnGeneralPurposeUnrestrictedCategoriesText = InitializeGeneralPurposeUnrestrictedCategoriesTextElement(tdGeneralPurposeUnrestrictedCategoriesMsg, item, rowIdxRepeaterChanges);
             tdGeneralPurposeUnrestrictedCategoriesMsg.ChildElements.Add(spnGeneralPurposeUnrestrictedCategoriesText);
             return tdGeneralPurposeUnrestrictedCategoriesMsg;
        }

        /// <summary>
        /// Calls the setup code for the InitializeGeneralPurposeUnrestrictedCategoriesTextElement 
        /// </summary>
        /// <param name="item">The item which order to setup for.</param>
        /// <returns>returns the newly constructed element.<br />
        /// <small><b>Definition owner is <c>RequestAmendmentViewControllerGenerated</c>.</b></small></returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGeneralPurposeUnrestrictedCategoriesTextElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // This is built the same way as the Check span above. Only the field name inside the
            // sentence, the span key and the Id differ. The old value fills {0} and the new value
            // fills {1}, and this one instance is again shared by HelpText and Title.
            var sentenceFormat = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
{
FormatString = new StringValueWrapper("The budget origin field 'General purpose unrestricted municipalities categories 4, 5 and 6 - GPUC' changed from '{0}' to '{1}'"),
Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
item.Value.OldValue,
item.Value.NewValue})};
            // Text again gets its own wrapper with the same content as sentenceFormat. With index
            // 5 the Id becomes "spnGeneralPurposeUnrestrictedCategoriesText_5", with no row or
            // cell prefix. It differs from the Check span's Id only by the span name.
            var spnGeneralPurposeUnrestrictedCategoriesText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.RequestAmendmentView.spnGeneralPurposeUnrestrictedCategoriesText@")
             {
                Controller = this,
                Id = String.Format("spnGeneralPurposeUnrestrictedCategoriesText_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
HelpText = sentenceFormat,
Title = sentenceFormat,
Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
{
FormatString = new StringValueWrapper("The budget origin field 'General purpose unrestricted municipalities categories 4, 5 and 6 - GPUC' changed from '{0}' to '{1}'"),
Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
item.Value.OldValue,
item.Value.NewValue})}
             };
            // As in the Check span, the attribute is added only while Text is a
            // StringFormatValueWrapper.
            if (spnGeneralPurposeUnrestrictedCategoriesText.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            { 
				// The entries follow placeholder order: old value, then new value. A value whose
				// HasValue is false becomes an empty string, and only values that have one are
				// read through Value.ToString().
				var sentenceValues = new List<object>
				{
					 new { PlaceHolder=string.Empty, OriginalValue = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty },
					 new { PlaceHolder=string.Empty, OriginalValue = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty }
				};
				// The serialized list goes under the same attribute name as in the Check span, so
				// both sentence spans expose their values in the markup in the same way.
				spnGeneralPurposeUnrestrictedCategoriesText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
             return spnGeneralPurposeUnrestrictedCategoriesText;
        }

        /// <summary>
        /// Calls the setup code for the InitializeChangesP2GenTableChangesRepeaterChangesSpecialAllocationsCheckElSpecialAllocationsCheckLogElement 
        /// </summary>
        /// <param name="item">The item which order to setup for.</param>
        /// <returns>returns the newly constructed element.<br />
        /// <small><b>Definition owner is <c>RequestAmendmentViewControllerGenerated</c>.</b></small></returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesSpecialAllocationsCheckElSpecialAllocationsCheckLogElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The row has the same shape as the GPUC row above, this time for the special
            // allocations check change. It starts with an empty cell collection, and its Id puts
            // the index right after "_trSpecialAllocationsCheckLog_".
            var trSpecialAllocationsCheckLog = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
             {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSpecialAllocationsCheckEl_trSpecialAllocationsCheckLog_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                Cells = new MVCViewTableCellCollection()
             };
            // The icon cell is added first and the message cell second, so cell order matches the
            // GPUC row. Both cells get this row as parent.
            MVCViewTableCell tdSpecialAllocationsCheckIco = InitializeChangesP2GenTableChangesRepeaterChangesSpecialAllocationsCheckElSpecialAllocationsCheckLogSpecialAllocationsCheckIcoElement(trSpecialAllocationsCheckLog, item, rowIdxRepeaterChanges);
             trSpecialAllocationsCheckLog.Cells.Add(tdSpecialAllocationsCheckIco);
            MVCViewTableCell tdSpecialAllocationsCheckMsg = InitializeChangesP2GenTableChangesRepeaterChangesSpecialAllocationsCheckElSpecialAllocationsCheckLogSpecialAllocationsCheckMsgElement(trSpecialAllocationsCheckLog, item, rowIdxRepeaterChanges);
             trSpecialAllocationsCheckLog.Cells.Add(tdSpecialAllocationsCheckMsg);
             return trSpecialAllocationsCheckLog;
        }

        /// <summary>
        /// Calls the setup code for the InitializeChangesP2GenTableChangesRepeaterChangesSpecialAllocationsCheckElSpecialAllocationsCheckLogSpecialAllocationsCheckIcoElement 
        /// </summary>
        /// <param name="item">The item which order to setup for.</param>
        /// <returns>returns the newly constructed element.<br />
        /// <small><b>Definition owner is <c>RequestAmendmentViewControllerGenerated</c>.</b></small></returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesSpecialAllocationsCheckElSpecialAllocationsCheckLogSpecialAllocationsCheckIcoElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The cell starts with an empty child collection, and the image is added to it next.
            // Its Id is the row Id with "_tdSpecialAllocationsCheckIco" appended.
            var tdSpecialAllocationsCheckIco = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
             {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSpecialAllocationsCheckEl_trSpecialAllocationsCheckLog_{0}_tdSpecialAllocationsCheckIco", rowIdxRepeaterChanges),
                ParentElement = parent,
                ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
             };
            // The local is named imgImgChange as in the GPUC builder, but here it comes from the
            // SpecialAllocationsCheck image builder, with this cell as parent.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgImgChange = InitializeChangesP2GenTableChangesRepeaterChangesSpecialAllocationsCheckElSpecialAllocationsCheckLogSpecialAllocationsCheckIcoImgChangeElement(tdSpecialAllocationsCheckIco, item, rowIdxRepeaterChanges);
             tdSpecialAllocationsCheckIco.ChildElements.Add(imgImgChange);
             return tdSpecialAllocationsCheckIco;
        }

        /// <summary>
        /// Calls the setup code for the InitializeChangesP2GenTableChangesRepeaterChangesSpecialAllocationsCheckElSpecialAllocationsCheckLogSpecialAllocationsCheckIcoImgChangeElement 
        /// </summary>
        /// <param name="item">The item which order to setup for.</param>
        /// <returns>returns the newly constructed element.<br />
        /// <small><b>Definition owner is <c>RequestAmendmentViewControllerGenerated</c>.</b></small></returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesSpecialAllocationsCheckElSpecialAllocationsCheckLogSpecialAllocationsCheckIcoImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The image uses the same fixed pencil icon path as the GPUC row. Only the Id segment
            // naming the row and cell differs, so the two images still get different ids for the
            // same index.
            var imgImgChange = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null)
             {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSpecialAllocationsCheckEl_trSpecialAllocationsCheckLog_{0}_tdSpecialAllocationsCheckIco_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
             };
             return imgImgChange;
        }

        /// <summary>
        /// Calls the setup code for the InitializeChangesP2GenTableChangesRepeaterChangesSpecialAllocationsCheckElSpecialAllocationsCheckLogSpecialAllocationsCheckMsgElement 
        /// </summary>
        /// <param name="item">The item which order to setup for.</param>
        /// <returns>returns the newly constructed element.<br />
        /// <small><b>Definition owner is <c>RequestAmendmentViewControllerGenerated</c>.</b></small></returns>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesSpecialAllocationsCheckElSpecialAllocationsCheckLogSpecialAllocationsCheckMsgElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // This cell holds a single span child, and its Id is the row Id with
            // "_tdSpecialAllocationsCheckMsg" appended.
            var tdSpecialAllocationsCheckMsg = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
             {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSpecialAllocationsCheckEl_trSpecialAllocationsCheckLog_{0}_tdSpecialAllocationsCheckMsg", rowIdxRepeaterChanges),
                ParentElement = parent,
                ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
             };
            // The sentence span comes from InitializeSpecialAllocationsCheckTextElement, called
            // with this cell as parent and with the same item and index as the row.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnSpecialAllocationsCheckText = InitializeSpecialAllocationsCheckTextElement(tdSpecialAllocationsCheckMsg, item, rowIdxRepeaterChanges);
             tdSpecialAllocationsCheckMsg.ChildElements.Add(spnSpecialAllocationsCheckText);
             // The cell is returned with the span as its only child. Adding it to the row is done
             // by the row builder above.
             return tdSpecialAllocationsCheckMsg;
        }

    }
}
