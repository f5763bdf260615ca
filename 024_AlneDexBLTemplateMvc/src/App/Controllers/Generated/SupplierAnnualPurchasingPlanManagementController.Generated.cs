/*
 * Builds the view elements for one row's TotalValue column in the GridAcquisitionsNeeds grid. Each
 * initializer creates an element, makes the controller its owner, gives it an id that includes the
 * row index and links it to its parent. The two table cells each build one child span with
 * themselves as the parent: one cell holds the currency span and the other holds the "-"
 * placeholder span. The currency box and currency span are shown only when TotalValue exists and
 * has a value, and the placeholder span only when it doesn't, so a row shows either the amount
 * with its currency or the dash.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using AlneDex.BLService;
    using AlneDex.BLService.Contracts;
    using AlneDex.BLTemplate.Mvc.App.Models;
    using AlneDex.Mvc.Community.App.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ClientData;
    using Fenlalio.CommonLibrary.MvcLib.Comparability;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Configuration.ConfigurationItems;
    using Fenlalio.CommonLibrary.MvcLib.Constants.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Constants.SessionNames;
    using Fenlalio.CommonLibrary.MvcLib.Constants.Views;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.Constants;
    using Fenlalio.TreeAdapters.Adapters;
    
    
    /// <summary>
    /// SupplierAnnualPurchasingPlanManagementControllerGenerated
    /// </summary>
    public abstract partial class SupplierAnnualPurchasingPlanManagementControllerGenerated : AlneDex.BLService.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.SupplierAnnualPurchasingPlanManagementModel> {
        
        /// <summary>
        /// Initializer for the UI element
        /// cbxGridAcquisitionsNeedsTotalValueNumBox1
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox InitializeGridAcquisitionsNeedsTotalValueNumBox1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds) {
            // An empty-string wrapper shared as both HelpText and Title, so the box shows no help
            // or tooltip text.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper objectHelpTextwstrNull = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox(@"BusinessLine.App.SupplierAnnualPurchasingPlanManagement.cbxGridAcquisitionsNeedsTotalValueNumBox1@");
            element.Controller = this;
            // Id and Name are identical and end in the row index, so row 3 gives
            // "cbxGridAcquisitionsNeedsTotalValueNumBox1_3"; the NodeId assigned below reuses the
            // same string.
            element.Id = string.Format("cbxGridAcquisitionsNeedsTotalValueNumBox1_{0}", rowIdxGridAcquisitionsNeeds);
            element.Name = string.Format("cbxGridAcquisitionsNeedsTotalValueNumBox1_{0}", rowIdxGridAcquisitionsNeeds);
            // A lambda, so item.Value.TotalValue is read whenever the element asks for its node,
            // not only now.
            element.ValueNode = () => item.Value.TotalValue;
            element.CssClass = "FloatRightImportant";
            // Visibility is a delegate that is checked again each time it is read: true only when
            // TotalValue is non-null and HasValue. It uses the same test as the currency span and
            // the opposite of the placeholder span.
            element.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>(item.Value.TotalValue != null && item.Value.TotalValue.HasValue));
            // The box is always disabled, so the total is shown for reading but can't be edited in
            // this grid.
            element.IsEnabled = false;
            element.ParentElement = parent;
            element.HelpText = objectHelpTextwstrNull;
            element.Title = objectHelpTextwstrNull;
            element.Value = item.Value.TotalValue;
            // The bound is copied only when TotalValue, its MinValue and that value's HasValue all
            // hold; otherwise the element keeps whatever MinValue it starts with.
            if ((item.Value.TotalValue != null) && (item.Value.TotalValue.MinValue != null)) {
                if (item.Value.TotalValue.MinValue.HasValue) {
                    element.MinValue = item.Value.TotalValue.MinValue;
                }
            }
            // Same three-step guard as MinValue, applied to MaxValue.
            if ((item.Value.TotalValue != null) && (item.Value.TotalValue.MaxValue != null)) {
                if (item.Value.TotalValue.MaxValue.HasValue) {
                    element.MaxValue = item.Value.TotalValue.MaxValue;
                }
            }
            // The number of decimals comes from each row's DecimalPlaces, so rows can differ in
            // precision.
            element.DecimalDigits = item.Value.DecimalPlaces;
            // Fixed to true, so the box always shows DecimalDigits places and doesn't trim
            // trailing zeros.
            element.FixedDecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
            // A node identifier is attached only when the row has a value, TotalValue exists and
            // TotalValue is enabled. A disabled or missing TotalValue keeps whatever NodeId it
            // already had.
            if (item.HasValue && (item.Value.TotalValue != null) && item.Value.TotalValue.IsEnabled) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.TotalValue);
                // The identifier's name matches the element's Id and Name, which ties the model
                // node to this row's box.
                nodeIdentifier.Name = string.Format("cbxGridAcquisitionsNeedsTotalValueNumBox1_{0}", rowIdxGridAcquisitionsNeeds);
                item.Value.TotalValue.NodeId = nodeIdentifier;
            }
            return element;
        }
        
        /// <summary>
        /// Initializer for the UI element
        /// tdGridAcquisitionsNeedsColumnTotalValue_tblTotalValueTable_TotalValueRow_tdCurrencyCell
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeGridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRowCurrencyCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            element.Controller = this;
            // Here the row index sits in the middle of the id, so row 3 gives
            // "tdGridAcquisitionsNeedsColumnTotalValue_tblTotalValueTable_3_trTotalValueRow_tdCurrencyCell".
            element.Id = string.Format("tdGridAcquisitionsNeedsColumnTotalValue_tblTotalValueTable_{0}_trTotalValueRow_tdCurrencyCell", rowIdxGridAcquisitionsNeeds);
            element.Width = new System.Web.UI.WebControls.Unit("1%");
            element.ParentElement = parent;
            // The collection must exist before the child span is added to it below.
            element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The span receives this cell as its parent and the same item and row index, so its id
            // and visibility follow the same row.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan childSpnGridAcquisitionsNeedsTotalCurrencySpan1Element = this.InitializeGridAcquisitionsNeedsTotalCurrencySpan1Element(element, item, rowIdxGridAcquisitionsNeeds);
            element.ChildElements.Add(childSpnGridAcquisitionsNeedsTotalCurrencySpan1Element);
            return element;
        }
        
        /// <summary>
        /// Initializer for the UI element
        /// spnGridAcquisitionsNeedsTotalCurrencySpan1
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcquisitionsNeedsTotalCurrencySpan1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            element.Controller = this;
            element.Id = string.Format("spnGridAcquisitionsNeedsTotalCurrencySpan1_{0}", rowIdxGridAcquisitionsNeeds);
            element.CssClass = "PaddingLeft3";
            // Uses the same visibility test as the currency box, so the currency code appears only
            // beside an actual amount.
            element.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>(item.Value.TotalValue != null && item.Value.TotalValue.HasValue));
            element.ParentElement = parent;
            // The text is built from a single space followed by the row's CurrencyCode wrapper,
            // which separates the code from the amount before it.
            element.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringBuilderValueWrapper() {
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                                new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" "),
                                item.Value.CurrencyCode})
                };
            // Only a StringFormatValueWrapper text gets its parts serialized. Each part becomes a
            // pair with an empty key and its value, and a part without a value becomes an empty
            // string. The list goes into the data-sentencevalues HTML attribute.
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                List<Object> sentenceValues = new List<Object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentence = (element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach( Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in sentence.Values) {
                    sentenceValues.Add(new {
                                key = String.Empty, 
                                value = ((sentenceValue.HasValue ? sentenceValue.Value : String.Empty))
                            });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return element;
        }
        
        /// <summary>
        /// Initializer for the UI element
        /// tdGridAcquisitionsNeedsColumnTotalValue_tblTotalValueTable_TotalValueRow_tdNoDataCell
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeGridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRowNoDataCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
            element.Controller = this;
            // Id follows the currency cell's pattern but ends in tdNoDataCell, so both cells of a
            // row stay distinct.
            element.Id = string.Format("tdGridAcquisitionsNeedsColumnTotalValue_tblTotalValueTable_{0}_trTotalValueRow_tdNoDataCell", rowIdxGridAcquisitionsNeeds);
            element.Width = new System.Web.UI.WebControls.Unit("1%");
            element.ParentElement = parent;
            element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The placeholder span is built with this cell as its parent.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan childSpnGridAcquisitionsNeedsTotalValueSpan2Element = this.InitializeGridAcquisitionsNeedsTotalValueSpan2Element(element, item, rowIdxGridAcquisitionsNeeds);
            element.ChildElements.Add(childSpnGridAcquisitionsNeedsTotalValueSpan2Element);
            return element;
        }
        
        /// <summary>
        /// Initializer for the UI element
        /// spnGridAcquisitionsNeedsTotalValueSpan2
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcquisitionsNeedsTotalValueSpan2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.App.Models.SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds) {
            // A "-" wrapper used below as HelpText, Title and Text, so an empty total shows a dash
            // with the same tooltip.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper objectHelpTextwstrNull = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.spnGridAcquisitionsNeedsTotalValueSpan2@");
            element.Controller = this;
            element.Id = string.Format("spnGridAcquisitionsNeedsTotalValueSpan2_{0}", rowIdxGridAcquisitionsNeeds);
            element.CssClass = "FloatRightImportant";
            // The exact opposite of the currency box test: visible when TotalValue is null or has
            // no value, so for any row only one of the two shows.
            element.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>(item.Value.TotalValue == null || !item.Value.TotalValue.HasValue));
            element.ParentElement = parent;
            element.HelpText = objectHelpTextwstrNull;
            element.Title = objectHelpTextwstrNull;
            element.Text = objectHelpTextwstrNull;
            // Same serialization step as the currency span; it adds the data-sentencevalues
            // attribute only when Text is a StringFormatValueWrapper.
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                List<Object> sentenceValues = new List<Object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentence = (element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach( Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceValue in sentence.Values) {
                    sentenceValues.Add(new {
                                key = String.Empty, 
                                value = ((sentenceValue.HasValue ? sentenceValue.Value : String.Empty))
                            });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return element;
        }
    }
}
