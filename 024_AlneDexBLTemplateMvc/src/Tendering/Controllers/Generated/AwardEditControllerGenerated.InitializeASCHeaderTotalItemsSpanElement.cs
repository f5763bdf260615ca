/*
 * Builds the view elements for one row of the awarded-suppliers header: a span showing the
 * contract's line count, a "|" separator span, a "Total: " label, a read-only currency box bound
 * to the award total price, and a right-aligned table cell that holds the send-contract link. Each
 * method takes the parent element, the row's AwardSupplierContractReportModelValueNode and the row
 * index, and puts that index into the element id so repeated rows get distinct ids; row 2, for
 * example, yields "spnASCHeaderTotalItemsSpan_2". Where a bound model field is enabled, the method
 * writes a node identifier named after the element id back onto that field, which ties the model
 * node to its element.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.ViewElements.Elements;
using AlneDex.CommonBusiness.MetaModels;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Translator;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
    {
        /// <summary>
        /// Builds the span for the row's line count, which is bound lazily through ValueNode and
        /// also copied into Text when it is present.
        /// </summary>
        public virtual MVCViewSpan InitializeASCHeaderTotalItemsSpanElement(MVCViewElement parent, AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            // The ValueNode lambda casts item.Value each time it runs, so item.Value must be the
            // generated report model type whenever the binding is read.
            MVCViewSpan _result = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("spnASCHeaderTotalItemsSpan_{0}", rowIdxAwardedSuppliersRepeater),
                ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSupplierContractReportModelGenerated)(item.Value)).LineCount, 
                ParentElement = parent
            };
            // Text is the LineCount wrapper only when the row has a value and LineCount.HasValue;
            // otherwise it is null. The explicit cast needs the LineCount object to implement
            // IValueWrapper<string>, while a null result passes through the cast unchanged.
            _result.Text = (IValueWrapper<string>)(item.HasValue && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSupplierContractReportModelGenerated)(item.Value)).LineCount.HasValue ? ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSupplierContractReportModelGenerated)(item.Value)).LineCount : null);
            // A null Text fails this type test, so a row without a line count gets no
            // data-sentencevalues attribute.
            if (_result.Text is StringFormatValueWrapper)
            {
                List<object> _sentenceValues = new List<object>();
                StringFormatValueWrapper _sentenceText = _result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> _sentenceValue in _sentenceText.Values)
                {
                    // Wrapped values that have no value still add an entry, so the list keeps
                    // exactly one entry per wrapped value and in the same order.
                    _sentenceValues.Add(new { key = string.Empty, value = _sentenceValue.HasValue ? _sentenceValue.Value : string.Empty });
                }
                // The list is serialized through the HTML-attribute helper because the JSON ends
                // up inside an attribute value rather than in a script block.
                _result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
            }
            // The node identifier is attached only when the row has a value, LineCount is a
            // non-null reference and the field is enabled. ReferenceEquals is used so that no
            // overloaded equality operator on the wrapper type affects the null test.
            if (item.HasValue && !Object.ReferenceEquals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSupplierContractReportModelGenerated)(item.Value)).LineCount, null) && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSupplierContractReportModelGenerated)(item.Value)).LineCount.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSupplierContractReportModelGenerated)(item.Value)).LineCount);
                // The identifier's Name repeats the element Id format, so the model node and the
                // rendered span resolve to the same name for this row.
                _nodeId.Name = string.Format("spnASCHeaderTotalItemsSpan_{0}", rowIdxAwardedSuppliersRepeater);
                ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSupplierContractReportModelGenerated)(item.Value)).LineCount.NodeId = _nodeId;
            };
            return _result;
        }

        public virtual MVCViewSpan InitializeAwardedSuppliersContractsHeaderTableRow1Cell3ASCHeaderTotalItemsSeparatorElement(MVCViewElement parent, AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            // The id encodes the table, row and cell path plus the row index, e.g. index 0 gives
            // "tblAwardedSuppliersContractsHeaderTable_0_trRow1_tdCell3_spnASCHeaderTotalItemsSeparator".
            MVCViewSpan _result = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tblAwardedSuppliersContractsHeaderTable_{0}_trRow1_tdCell3_spnASCHeaderTotalItemsSeparator", rowIdxAwardedSuppliersRepeater),
                CssClass = "InboxSeparator GrayFont SmallerText", 
                ParentElement = parent
            };
            // The separator text is a fixed literal and is not bound to any model field, so this
            // span sets no ValueNode and no node identifier.
            _result.Text = new StringValueWrapper("|");
            if (_result.Text is StringFormatValueWrapper)
            {
                List<object> _sentenceValues = new List<object>();
                StringFormatValueWrapper _sentenceText = _result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> _sentenceValue in _sentenceText.Values)
                {
                    _sentenceValues.Add(new { key = string.Empty, value = _sentenceValue.HasValue ? _sentenceValue.Value : string.Empty });
                }
                _result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
            }
            return _result;
        }

        public virtual MVCViewLabel InitializeASCHeaderTotalAwardLabelElement(MVCViewElement parent, AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            // One wrapper instance serves as HelpText, Title and Text, so all three show the same
            // "Total: " string.
            StringValueWrapper _helpText = new StringValueWrapper("Total: ");
            MVCViewLabel _result = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblASCHeaderTotalAwardLabel@")
            {
                Controller = this,
                Id = string.Format("lblASCHeaderTotalAwardLabel_{0}", rowIdxAwardedSuppliersRepeater),
                ParentElement = parent, 
                HelpText = _helpText, 
                Title = _helpText, 
                Text = _helpText
            };
            if (_result.Text is StringFormatValueWrapper)
            {
                List<object> _sentenceValues = new List<object>();
                StringFormatValueWrapper _sentenceText = _result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> _sentenceValue in _sentenceText.Values)
                {
                    _sentenceValues.Add(new { key = string.Empty, value = _sentenceValue.HasValue ? _sentenceValue.Value : string.Empty });
                }
                _result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
            }
            return _result;
        }

        public virtual MvcViewCurrencyBox InitializeAwardedSuppliersContractsHeaderTableRow1Cell3AwardTotalPriceElement(MVCViewElement parent, AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            StringValueWrapper _helpText = new StringValueWrapper("");
            // The box is created disabled, so it displays the award total without taking edits.
            MvcViewCurrencyBox _result = new MvcViewCurrencyBox("BusinessLine.Tendering.AwardEdit.tblAwardedSuppliersContractsHeaderTable@_trRow1_tdCell3_cbxAwardTotalPrice")
            {
                Controller = this,
                Id = string.Format("tblAwardedSuppliersContractsHeaderTable_{0}_trRow1_tdCell3_cbxAwardTotalPrice", rowIdxAwardedSuppliersRepeater),
                Name = string.Format("tblAwardedSuppliersContractsHeaderTable_{0}_trRow1_tdCell3_cbxAwardTotalPrice", rowIdxAwardedSuppliersRepeater),
                ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSupplierContractReportModelGenerated)(item.Value)).AwardTotalPrice, 
                IsEnabled = false, 
                ParentElement = parent, 
                HelpText = _helpText, 
                Title = _helpText
            };
            // Unlike the guard further down, these reads do not check item.HasValue, so item.Value
            // must already be a report model when this method is called.
            _result.Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSupplierContractReportModelGenerated)(item.Value)).AwardTotalPrice;
            // MinValue is copied only when the price wrapper exists and its MinValue wrapper
            // exists and has a value. In every other case the box keeps whatever lower bound it
            // has by default.
            if (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSupplierContractReportModelGenerated)(item.Value)).AwardTotalPrice != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSupplierContractReportModelGenerated)(item.Value)).AwardTotalPrice.MinValue != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSupplierContractReportModelGenerated)(item.Value)).AwardTotalPrice.MinValue.HasValue)
                _result.MinValue = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSupplierContractReportModelGenerated)(item.Value)).AwardTotalPrice.MinValue;
            // MaxValue follows the same three-step check as MinValue, so an absent or empty upper
            // bound leaves the box's own default in place.
            if (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSupplierContractReportModelGenerated)(item.Value)).AwardTotalPrice != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSupplierContractReportModelGenerated)(item.Value)).AwardTotalPrice.MaxValue != null && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSupplierContractReportModelGenerated)(item.Value)).AwardTotalPrice.MaxValue.HasValue)
                _result.MaxValue = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSupplierContractReportModelGenerated)(item.Value)).AwardTotalPrice.MaxValue;
            // The decimal places come from the current request and the currency from the buyer
            // dossier, not from the row, so every supplier row is formatted the same way. Both
            // casts need those model values to be present.
            _result.DecimalDigits = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)(Model.CurrentRequest.Value)).TotalsDecimalPlaces;
            _result.CurrencyCode = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)(Model.CurrentBuyerDossier.Value)).ProcedureCurrencyCode;
            // As with the line-count span, the node identifier is attached only for a present row
            // whose AwardTotalPrice is non-null and enabled.
            if (item.HasValue && !Object.ReferenceEquals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSupplierContractReportModelGenerated)(item.Value)).AwardTotalPrice, null) && ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSupplierContractReportModelGenerated)(item.Value)).AwardTotalPrice.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSupplierContractReportModelGenerated)(item.Value)).AwardTotalPrice);
                // The Name matches both the box's Id and its Name, so the node links to the same
                // key the form field uses.
                _nodeId.Name = string.Format("tblAwardedSuppliersContractsHeaderTable_{0}_trRow1_tdCell3_cbxAwardTotalPrice", rowIdxAwardedSuppliersRepeater);
                ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSupplierContractReportModelGenerated)(item.Value)).AwardTotalPrice.NodeId = _nodeId;
            };
            return _result;
        }

        public virtual MVCViewTableCell InitializeAwardedSuppliersContractsHeaderTableRow1Cell4Element(MVCViewElement parent, AwardSupplierContractReportModelValueNode item, int rowIdxAwardedSuppliersRepeater)
        {
            // The cell is right-aligned and takes 10% of the row width.
            MVCViewTableCell _result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("tblAwardedSuppliersContractsHeaderTable_{0}_trRow1_tdCell4", rowIdxAwardedSuppliersRepeater),
                CssClass = "TextAlignRight", 
                Width = new System.Web.UI.WebControls.Unit("10%"), 
                ParentElement = parent
            };
            // A new child collection is assigned before the link is added, so the link becomes the
            // cell's only child.
            _result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The cell is passed as the link's parent, along with the same item and row index, so
            // the link's elements share this row's context.
            MVCViewLink _sendContractSectionElement = InitializeSendContractSectionElement(_result, item, rowIdxAwardedSuppliersRepeater);
            _result.ChildElements.Add(_sendContractSectionElement);
            return _result;
        }
    }
}
