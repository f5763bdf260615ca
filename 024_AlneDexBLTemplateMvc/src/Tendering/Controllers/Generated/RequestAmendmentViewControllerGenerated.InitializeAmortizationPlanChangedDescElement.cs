/*
 * Builds the view elements for three kinds of entries in a repeater of amendment changes: a
 * description of a changed amortization plan, a table row for a removed amortization plan, and a
 * table row for an added payment plan value. Each row method creates the row, then two cells; the
 * first cell holds a status icon image and the second holds a description span. Every method takes
 * the same parent element, the same RequestAmendmentDetailModelValueNode item and the same row
 * index and passes them down unchanged. The row index is appended to every Id, so elements of
 * different repeater rows get distinct Ids only as long as the indexes differ.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DataBinding;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Menus;
using Fenlalio.CommonLibrary.Menus.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DialogsSystematized;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.WidgetsSystematized;
using Fenlalio.CommonLibrary.Search;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.FormComponents.Validation;
using Fenlalio.CommonLibrary.Tree;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.CommonLibrary.Util;
using Fenlalio.Connector.Common.Exceptions;
using Fenlalio.Connector.Common.Metainfo.BusinessDomain;
using Fenlalio.Connector.Common.Metainfo.Entities;
using Fenlalio.Connector.Common.Search.BusinessDomain;
using Fenlalio.Connector.Common.Search.Filters;
using Fenlalio.Connector.Common.Util;
using AlneDex.BLTemplate.Mvc.Resources.I18N;
using Fenlalio.CommonLibrary.MvcLib.AccessControl;
using AlneDex.Mvc.Marketplace.Tendering.Controllers.Std;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services;
using AlneDex.BLTemplate.Services.Tendering;
using AlneDex.BLTemplate.Services.Archive;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using Fenlalio.BI.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.DataBinding;
using Fenlalio.CommonLibrary.Services.DataBinding;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// This class generates view and all corresponding methods for initialize all elements
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated:BusinessLineControllerBase<RequestAmendmentViewModel>
    {


        /// <summary>
        /// This method initialize element spnAmortizationPlanChangedDesc
        /// </summary>
        /// <param name="parent">Parent element of current </param>
        /// <returns>The corresponding element</returns>
        public virtual MVCViewSpan InitializeAmortizationPlanChangedDescElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            // HelpText and Title share this one wrapper instance, while Text gets its own
            // identical instance below. Both fill the {0} placeholder with item.Value.ExtraInfo,
            // so an ExtraInfo holding "A" reads "Payment plan A was changed".
            StringFormatValueWrapper _labelTextValueWrapper = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Payment plan {0} was changed"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.ExtraInfo }) };
            // The scope code is a fixed string and does not vary per row. Only the Id carries the
            // row index, so row 2 gets "spnAmortizationPlanChangedDesc_2". Controller and
            // ParentElement link the span back to this controller and to the cell that called this
            // method.
            MVCViewSpan retValue = new MVCViewSpan(elementScopeCode: "BusinessLine.Tendering.RequestAmendmentView.spnAmortizationPlanChangedDesc@")
            {
                Controller = this,
                Id = String.Format("spnAmortizationPlanChangedDesc_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = _labelTextValueWrapper,
                Title = _labelTextValueWrapper,
                Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Payment plan {0} was changed"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.ExtraInfo }) }
            };


            // The sentence-values attribute is written only when Text is a format wrapper. Text is
            // assigned one just above, so the attribute depends on that assignment staying a
            // StringFormatValueWrapper.
            if (retValue.Text is StringFormatValueWrapper)
            {
                // Serializes a one-entry list with an empty Key and the ExtraInfo value as a
                // string. When ExtraInfo has no value, an empty string is used instead of reading
                // Value, so an ExtraInfo of 5 yields Key "" and Value "5".
                retValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(new List<dynamic> { new { Key = string.Empty, Value = item.Value.ExtraInfo.HasValue ? item.Value.ExtraInfo.Value.ToString() : string.Empty } });
            }
            // The span is returned fully built, and the caller places it in its own child
            // collection.
            return retValue;
        }



        /// <summary>
        /// This method initialize element trAmortizationPlanRemovedRow
        /// </summary>
        /// <param name="parent">Parent element of current </param>
        /// <returns>The corresponding element</returns>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanRemovedAmortizationPlanRemovedRowElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            // The Id follows the path of containers in the view, fieldset, table, repeater,
            // repeater entry and row, and ends with the row index so each removed-plan row stays
            // unique.
            MVCViewTableRow retValue = new MVCViewTableRow()
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationPlanRemoved_trAmortizationPlanRemovedRow_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // The row must exist before its cells are built because it is passed to them as their
            // parent. The collection order sets the column order: the icon cell comes first and
            // the description cell second.
            retValue.Cells = new MVCViewTableCellCollection()
            {
                InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanRemovedAmortizationPlanRemovedRowCell1Element(retValue, item, rowIdxRepeaterChanges),
                InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanRemovedAmortizationPlanRemovedRowCell2Element(retValue, item, rowIdxRepeaterChanges),
            };


            // Returns the row with both cells already attached; nothing else is set on it
            // afterwards.
            return retValue;
        }


        /// <summary>
        /// This method initialize element tdCell1
        /// </summary>
        /// <param name="parent">Parent element of current </param>
        /// <returns>The corresponding element</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanRemovedAmortizationPlanRemovedRowCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            // The cell Id extends the row Id with "_tdCell1", so it inherits the row index and
            // stays unique per row.
            MVCViewTableCell retValue = new MVCViewTableCell()
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationPlanRemoved_trAmortizationPlanRemovedRow_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // The cell holds exactly one child, the change icon, created with this cell as its
            // parent.
            retValue.ChildElements = new MVCViewElementCollection<MVCViewElement>()
            {
                InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanRemovedAmortizationPlanRemovedRowCell1ImgChangeElement(retValue, item, rowIdxRepeaterChanges),
            };


            // The first cell is returned with only the icon in its child collection.
            return retValue;
        }


        /// <summary>
        /// This method initialize element imgImgChange
        /// </summary>
        /// <param name="parent">Parent element of current </param>
        /// <returns>The corresponding element</returns>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanRemovedAmortizationPlanRemovedRowCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            // The image Id adds "_imgImgChange" to the cell Id. The source is the cross icon, a
            // backslash-separated relative path that GenerateContentUrl turns into the URL stored
            // in the wrapper. The icon does not depend on item; only the Id depends on the row
            // index.
            MVCViewImage retValue = new MVCViewImage()
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationPlanRemoved_trAmortizationPlanRemovedRow_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\cross.png"))
            };


            // The image needs no children or attributes beyond its source.
            return retValue;
        }


        /// <summary>
        /// This method initialize element tdCell2
        /// </summary>
        /// <param name="parent">Parent element of current </param>
        /// <returns>The corresponding element</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanRemovedAmortizationPlanRemovedRowCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            // The second cell follows the same Id scheme as the first, ending in "_tdCell2".
            MVCViewTableCell retValue = new MVCViewTableCell()
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationPlanRemoved_trAmortizationPlanRemovedRow_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // The single child is the removed-plan description span, built from the same item and
            // row index so its text and Id match this row.
            retValue.ChildElements = new MVCViewElementCollection<MVCViewElement>()
            {
                InitializeAmortizationPlanRemovedDescElement(retValue, item, rowIdxRepeaterChanges),
            };


            // The second cell is returned with only the description span as its child.
            return retValue;
        }


        /// <summary>
        /// This method initialize element spnAmortizationPlanRemovedDesc
        /// </summary>
        /// <param name="parent">Parent element of current </param>
        /// <returns>The corresponding element</returns>
        public virtual MVCViewSpan InitializeAmortizationPlanRemovedDescElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            // Same construction as the changed-plan description, but the sentence ends in "was
            // removed". HelpText and Title share this wrapper, and Text gets a separate copy.
            StringFormatValueWrapper _labelTextValueWrapper = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Payment plan {0} was removed"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.ExtraInfo }) };
            // The Id is "spnAmortizationPlanRemovedDesc_" followed by the row index, for example
            // "spnAmortizationPlanRemovedDesc_0" for the first row.
            MVCViewSpan retValue = new MVCViewSpan(elementScopeCode: "BusinessLine.Tendering.RequestAmendmentView.spnAmortizationPlanRemovedDesc@")
            {
                Controller = this,
                Id = String.Format("spnAmortizationPlanRemovedDesc_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = _labelTextValueWrapper,
                Title = _labelTextValueWrapper,
                Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("Payment plan {0} was removed"), Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.ExtraInfo }) }
            };


            // The guard again depends on Text being the format wrapper assigned in the initializer
            // above.
            if (retValue.Text is StringFormatValueWrapper)
            {
                // When ExtraInfo has no value, the entry's Value is an empty string rather than a
                // read of Value. With a value present, its ToString result is stored under an
                // empty Key.
                retValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(new List<dynamic> { new { Key = string.Empty, Value = item.Value.ExtraInfo.HasValue ? item.Value.ExtraInfo.Value.ToString() : string.Empty } });
            }
            // The completed span goes back to the second cell of the removed-plan row.
            return retValue;
        }



        /// <summary>
        /// This method initialize element trPaymentPlanValueAddedRow
        /// </summary>
        /// <param name="parent">Parent element of current </param>
        /// <returns>The corresponding element</returns>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueAddedPaymentPlanValueAddedRowElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            // Mirrors the removed-plan row, but its Id path names the payment-plan-value-added
            // repeater entry and row, again ending with the row index.
            MVCViewTableRow retValue = new MVCViewTableRow()
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rptePaymentPlanValueAdded_trPaymentPlanValueAddedRow_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // The cells are built after the row so they can point to it as their parent, and they
            // keep the icon-then-description column order.
            retValue.Cells = new MVCViewTableCellCollection()
            {
                InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueAddedPaymentPlanValueAddedRowCell1Element(retValue, item, rowIdxRepeaterChanges),
                InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueAddedPaymentPlanValueAddedRowCell2Element(retValue, item, rowIdxRepeaterChanges),
            };


            // Returns the added-value row with its two cells attached.
            return retValue;
        }


        /// <summary>
        /// This method initialize element tdCell1
        /// </summary>
        /// <param name="parent">Parent element of current </param>
        /// <returns>The corresponding element</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueAddedPaymentPlanValueAddedRowCell1Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            // The Id takes the row Id plus "_tdCell1" and so carries the same row index.
            MVCViewTableCell retValue = new MVCViewTableCell()
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rptePaymentPlanValueAdded_trPaymentPlanValueAddedRow_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // The only child is the change icon, created with this cell as its parent.
            retValue.ChildElements = new MVCViewElementCollection<MVCViewElement>()
            {
                InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueAddedPaymentPlanValueAddedRowCell1ImgChangeElement(retValue, item, rowIdxRepeaterChanges),
            };


            // The first cell of the added-value row is returned holding just the icon.
            return retValue;
        }


        /// <summary>
        /// This method initialize element imgImgChange
        /// </summary>
        /// <param name="parent">Parent element of current </param>
        /// <returns>The corresponding element</returns>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueAddedPaymentPlanValueAddedRowCell1ImgChangeElement(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            // Differs from the removed-plan icon only in its Id path and its source. It uses the
            // plus icon, resolved through GenerateContentUrl, where the removed-plan row uses the
            // cross.
            MVCViewImage retValue = new MVCViewImage()
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rptePaymentPlanValueAdded_trPaymentPlanValueAddedRow_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(GenerateContentUrl("Images\\BusinessItemIcons\\plus.png"))
            };


            // The image is returned with only its Id, parent, controller and source set.
            return retValue;
        }


        /// <summary>
        /// This method initialize element tdCell2
        /// </summary>
        /// <param name="parent">Parent element of current </param>
        /// <returns>The corresponding element</returns>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesPaymentPlanValueAddedPaymentPlanValueAddedRowCell2Element(MVCViewElement parent, RequestAmendmentDetailModelValueNode item, Int32 rowIdxRepeaterChanges)
        {
            // The second cell's Id ends in "_tdCell2" after the row Id, keeping it unique per row.
            MVCViewTableCell retValue = new MVCViewTableCell()
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rptePaymentPlanValueAdded_trPaymentPlanValueAddedRow_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // The cell's only child comes from InitializePaymentPlanValueAddedDescElement, which
            // receives this cell as parent and the same item and row index.
            retValue.ChildElements = new MVCViewElementCollection<MVCViewElement>()
            {
                InitializePaymentPlanValueAddedDescElement(retValue, item, rowIdxRepeaterChanges),
            };


            // The second cell of the added-value row is returned with the description element as
            // its only child.
            return retValue;
        }


    }
}
