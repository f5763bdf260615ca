/*
 * Builds the view-element subtrees for two kinds of change-log rows shown inside the changes
 * repeater of the request amendment view: one for the special allocations field and one for the
 * school feeding programs check. Each row method creates a table row and fills it with an icon
 * cell and then a message cell, in that order. The icon cell holds a pencil image, and the message
 * cell holds a span built by a separate text method. Every method takes the parent element, the
 * current repeater item and the repeater row index, and passes all three down, so each child
 * records its parent and gets an index-specific Id.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;
    using AlneDex.Mvc.Marketplace.Tendering.Eligibility;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.Tendering.Events;
    using AlneDex.Mvc.Marketplace.Tendering.ViewModels;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.ViewModels;
    using Newtonsoft.Json;
    using AlneDex.Mvc.CommonBusiness.ResultObjects;
    using AlneDex.Mvc.CommonBusiness;
    using AlneDex.Mvc.CommonBusiness.ProcurementProcedures;
    using AlneDex.Mvc.Marketplace.Specifications;
    using AlneDex.Mvc.CommonBusiness.Configuration.ConfigByOwnerByPerson;
    using System.Web.Mvc;
    using AlneDex.BusinessItemLibrary.Mvc;
    using AlneDex.BLTemplate.Services.Contracts.Community;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MetaModels.DataTypes;
    using Fenlalio.CommonLibrary.MvcLib.Core;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib;
    using AlneDex.BLTemplate.Mvc.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Models;
    
    
    /// <summary>
    /// Base class for <see cref="RequestAmendmentViewController"/>.
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestAmendmentViewModel>
    {
        /// <summary>
        /// Builds the special allocations log row for one repeater item, with exactly two cells:
        /// the icon cell first and the message cell second, so the icon renders on the left.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesSpecialAllocationsElSpecialAllocationsLogElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableRow result;
            MVCViewTableCell cell;
            // The row's Id carries the repeater row index, so each repeated row gets its own Id;
            // for index 3 it ends in "_trSpecialAllocationsLog_3", and every child Id below
            // extends this prefix.
            MVCViewTableRow specialAllocationsLog = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSpecialAllocationsEl_trSpecialAllocationsLog_{0}",rowIdxRepeaterChanges),
                ParentElement = parent
            };
            result = specialAllocationsLog;
            // The cell collection must be created before the Add calls below, because the row is
            // constructed with no cells.
            specialAllocationsLog.Cells = new MVCViewTableCellCollection();
            // The row itself is passed as the parent, so the cell's ParentElement points back to
            // this row; the item and index are forwarded unchanged.
            cell = this.InitializeChangesP2GenTableChangesRepeaterChangesSpecialAllocationsElSpecialAllocationsLogSpecialAllocationsIcoElement(specialAllocationsLog, item, rowIdxRepeaterChanges);
            specialAllocationsLog.Cells.Add(cell);
            cell = this.InitializeChangesP2GenTableChangesRepeaterChangesSpecialAllocationsElSpecialAllocationsLogSpecialAllocationsMsgElement(specialAllocationsLog, item, rowIdxRepeaterChanges);
            specialAllocationsLog.Cells.Add(cell);
            return result;
        }
        
        /// <summary>
        /// Builds the icon cell of the special allocations row, holding a single change image.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesSpecialAllocationsElSpecialAllocationsLogSpecialAllocationsIcoElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell result;
            MVCViewImage changeElement;
            MVCViewTableCell specialAllocationsIco = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSpecialAllocationsEl_trSpecialAllocationsLog_{0}_tdSpecialAllocationsIco",rowIdxRepeaterChanges),
                ParentElement = parent
            };
            result = specialAllocationsIco;
            // Created empty before adding the image, because the cell is constructed without a
            // child collection.
            specialAllocationsIco.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            changeElement = this.InitializeChangesP2GenTableChangesRepeaterChangesSpecialAllocationsElSpecialAllocationsLogSpecialAllocationsIcoImgChangeElement(specialAllocationsIco, item, rowIdxRepeaterChanges);
            specialAllocationsIco.ChildElements.Add(changeElement);
            return result;
        }
        
        /// <summary>
        /// Builds the pencil image shown in the special allocations icon cell; it reads nothing
        /// from the item, so every row shows the same icon and differs only by Id.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesSpecialAllocationsElSpecialAllocationsLogSpecialAllocationsIcoImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage result;
            MVCViewImage imgChange = new MVCViewImage(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSpecialAllocationsEl_trSpecialAllocationsLog_{0}_tdSpecialAllocationsIco_imgImgChange",rowIdxRepeaterChanges),
                ParentElement = parent
            };
            result = imgChange;
            // The source is the content URL generated from the relative icon path, wrapped as a
            // fixed string value.
            imgChange.Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));
            return result;
        }
        
        /// <summary>
        /// Builds the message cell of the special allocations row, which holds the descriptive span
        /// as its only child.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesSpecialAllocationsElSpecialAllocationsLogSpecialAllocationsMsgElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell result;
            MVCViewSpan specialAllocationsText;
            MVCViewTableCell specialAllocationsMsg = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSpecialAllocationsEl_trSpecialAllocationsLog_{0}_tdSpecialAllocationsMsg",rowIdxRepeaterChanges),
                ParentElement = parent
            };
            result = specialAllocationsMsg;
            specialAllocationsMsg.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span is built with this cell as its parent, and its Id uses the same row index
            // as the cell.
            specialAllocationsText = this.InitializeSpecialAllocationsTextElement(specialAllocationsMsg, item, rowIdxRepeaterChanges);
            specialAllocationsMsg.ChildElements.Add(specialAllocationsText);
            return result;
        }
        
        /// <summary>
        /// Builds the span that describes a special allocations change, using the old and new
        /// values from the item's model to fill the sentence's two placeholders.
        /// </summary>
        public virtual MVCViewSpan InitializeSpecialAllocationsTextElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The item's Value is cast to RequestAmendmentDetailModelGenerated, and its OldValue
            // and NewValue fill placeholders {0} and {1} in that order. The same format instance
            // is assigned to both HelpText and Title below.
            StringFormatValueWrapper specialAllocationsTextTextFormat = new StringFormatValueWrapper()
            {
                FormatString = new StringValueWrapper("The budget origin field \'Special Allocations - SA\' changed from \'{0}\' to \'{1}\'"),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                                ((RequestAmendmentDetailModelGenerated)(item.Value))
                                .OldValue,
                            ((RequestAmendmentDetailModelGenerated)(item.Value))
                                .NewValue}),};
            // Text is given its own format wrapper with the same sentence and values, so it is a
            // separate instance from the one shared by HelpText and Title.
            MVCViewSpan result = new MVCViewSpan("BusinessLine.Tendering.RequestAmendmentView.spnSpecialAllocationsText@") {
                    Controller = this,
                    Id = string.Format("spnSpecialAllocationsText_{0}",rowIdxRepeaterChanges),
                    ParentElement = parent,
                    HelpText = specialAllocationsTextTextFormat,
                    Title = specialAllocationsTextTextFormat,
                    Text = new StringFormatValueWrapper()
                    {
                        FormatString = new StringValueWrapper("The budget origin field \'Special Allocations - SA\' changed from \'{0}\' to \'{1}\'"),
                        Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                                ((RequestAmendmentDetailModelGenerated)(item.Value))
                                .OldValue,
                            ((RequestAmendmentDetailModelGenerated)(item.Value))
                                .NewValue}),}
                } as MVCViewSpan;
            // When Text is a format wrapper, the raw placeholder values are also written to an
            // HTML attribute so they are available alongside the rendered sentence.
            if (result.Text is StringFormatValueWrapper)
            {
                // Each value becomes an object with an empty Format and a string Value. If an old
                // or new value has no value, its string is empty instead of being converted. For
                // example, no OldValue and a NewValue of 250 give Values "" and "250".
                var tempSentenceValues = new { value1 = new { Format = string.Empty, Value = ((((RequestAmendmentDetailModelGenerated)(item.Value)).OldValue.HasValue) ? ((((RequestAmendmentDetailModelGenerated)(item.Value)).OldValue.Value).ToString()) : string.Empty) }, value2 = new { Format = string.Empty, Value = ((((RequestAmendmentDetailModelGenerated)(item.Value)).NewValue.HasValue) ? ((((RequestAmendmentDetailModelGenerated)(item.Value)).NewValue.Value).ToString()) : string.Empty) } };
            	// The list order matches the placeholder order: value1 for {0} (old) and value2
            	// for {1} (new).
            	List<object> sentenceValues = new List<object>() {tempSentenceValues.value1, tempSentenceValues.value2};
                // The list is serialized through the library's HTML-attribute JSON helper and
                // stored as data-sentencevalues, replacing any earlier value under that key.
                result.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return result;
        }
        
        /// <summary>
        /// Builds the school feeding programs check log row for one repeater item, following the
        /// same layout as the special allocations row: the icon cell first, then the message cell.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesSchoolFeedingProgramsCheckElSchoolFeedingProgramsCheckLogElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableRow result;
            MVCViewTableCell cell;
            // The Id follows the same index-suffixed pattern as the special allocations row but
            // uses its own element names, so the two kinds of row never share an Id for the same
            // index.
            MVCViewTableRow schoolFeedingProgramsCheckLog = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSchoolFeedingProgramsCheckEl_trSchoolFeedingProgramsCheckLog_{0}",rowIdxRepeaterChanges),
                ParentElement = parent
            };
            result = schoolFeedingProgramsCheckLog;
            schoolFeedingProgramsCheckLog.Cells = new MVCViewTableCellCollection();
            // The row is passed as the parent of both cells, and the cells are added in
            // icon-then-message order.
            cell = this.InitializeChangesP2GenTableChangesRepeaterChangesSchoolFeedingProgramsCheckElSchoolFeedingProgramsCheckLogSchoolFeedingProgramsCheckIcoElement(schoolFeedingProgramsCheckLog, item, rowIdxRepeaterChanges);
            schoolFeedingProgramsCheckLog.Cells.Add(cell);
            cell = this.InitializeChangesP2GenTableChangesRepeaterChangesSchoolFeedingProgramsCheckElSchoolFeedingProgramsCheckLogSchoolFeedingProgramsCheckMsgElement(schoolFeedingProgramsCheckLog, item, rowIdxRepeaterChanges);
            schoolFeedingProgramsCheckLog.Cells.Add(cell);
            return result;
        }
        
        /// <summary>
        /// Builds the icon cell of the school feeding programs check row, holding one change image.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesSchoolFeedingProgramsCheckElSchoolFeedingProgramsCheckLogSchoolFeedingProgramsCheckIcoElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell result;
            MVCViewImage changeElement;
            MVCViewTableCell schoolFeedingProgramsCheckIco = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSchoolFeedingProgramsCheckEl_trSchoolFeedingProgramsCheckLog_{0}_tdSchoolFeedingProgramsCheckIco",rowIdxRepeaterChanges),
                ParentElement = parent
            };
            result = schoolFeedingProgramsCheckIco;
            schoolFeedingProgramsCheckIco.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            changeElement = this.InitializeChangesP2GenTableChangesRepeaterChangesSchoolFeedingProgramsCheckElSchoolFeedingProgramsCheckLogSchoolFeedingProgramsCheckIcoImgChangeElement(schoolFeedingProgramsCheckIco, item, rowIdxRepeaterChanges);
            schoolFeedingProgramsCheckIco.ChildElements.Add(changeElement);
            return result;
        }
        
        /// <summary>
        /// Builds the change image for the school feeding programs check row; it uses the same
        /// pencil icon as the special allocations row and differs only in its Id.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesSchoolFeedingProgramsCheckElSchoolFeedingProgramsCheckLogSchoolFeedingProgramsCheckIcoImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage result;
            MVCViewImage imgChange = new MVCViewImage(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSchoolFeedingProgramsCheckEl_trSchoolFeedingProgramsCheckLog_{0}_tdSchoolFeedingProgramsCheckIco_imgImgChange",rowIdxRepeaterChanges),
                ParentElement = parent
            };
            result = imgChange;
            imgChange.Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"));
            return result;
        }
        
        /// <summary>
        /// Builds the message cell of the school feeding programs check row, whose single child is
        /// the span returned by InitializeSchoolFeedingProgramsCheckTextElement.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesSchoolFeedingProgramsCheckElSchoolFeedingProgramsCheckLogSchoolFeedingProgramsCheckMsgElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell result;
            MVCViewSpan schoolFeedingProgramsCheckText;
            MVCViewTableCell schoolFeedingProgramsCheckMsg = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteSchoolFeedingProgramsCheckEl_trSchoolFeedingProgramsCheckLog_{0}_tdSchoolFeedingProgramsCheckMsg",rowIdxRepeaterChanges),
                ParentElement = parent
            };
            result = schoolFeedingProgramsCheckMsg;
            schoolFeedingProgramsCheckMsg.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The text method receives this cell as its parent, along with the same item and row
            // index used for the cell's Id.
            schoolFeedingProgramsCheckText = this.InitializeSchoolFeedingProgramsCheckTextElement(schoolFeedingProgramsCheckMsg, item, rowIdxRepeaterChanges);
            schoolFeedingProgramsCheckMsg.ChildElements.Add(schoolFeedingProgramsCheckText);
            return result;
        }
    }
}
