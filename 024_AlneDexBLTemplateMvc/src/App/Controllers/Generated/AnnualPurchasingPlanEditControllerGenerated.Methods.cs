/*
 * Builds the view elements for one grid column that shows a temporary acquisition's expected value
 * in the actual budget, one set of elements per row index. Each row gets two table cells. The
 * first holds a read-only currency box and a currency-code span, both shown only when the value is
 * present. The second holds a "-" span shown only when the value is absent. Both cells are always
 * built, and visibility is decided later by delegates that re-read the item. Decimal places and
 * currency code come from the model's current annual purchasing plan, so that plan must be loaded
 * before any initializer here runs.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using System.Collections.Generic;
using System.Runtime;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.ReferenceData.MetaModels;
using Fenlalio.CommonLibrary.MetaModels;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Bindings;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary;
using AlneDex.CommonBusiness.Mvc.App;
using AlneDex.CommonBusiness.Mvc.Document;
using AlneDex.CommonBusiness.Services.Contracts.Entities;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Community.App.ViewElements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
    {
        
        #region Static Members
        #endregion
        #region Methods
        
        
        #region Virtual Element Initializers
        #region List Of Acquisitions Inclusions To The Annual Purchasing Plan Collapsable Panel
        #region Temporary Acquisitions Tree
        #region Tree Node - Temporary Acquisition
        #region Grid Column - Acquisition Value In Actual Budget 
        #region Acquisition Value In Actual Budget Number Box Element
        /// <summary>
        /// Creates the disabled currency box for one row and binds it to the item's expected
        /// actual-budget value node; when that node is enabled, it also stamps the node with an
        /// identifier named like the box.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox InitializeGridAcqValueInActualBudgetNumBoxElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid) {
            // One wrapper is shared by both HelpText and Title, so both stay empty.
            StringValueWrapper emptyStringValue = new StringValueWrapper("");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox retVal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.App.AnnualPurchasingPlanEdit.cbxGridAcqValueInActualBudgetNumBox@");
            retVal.Controller = this;
            // The row index makes Id and Name unique per row; for example, row 3 yields
            // "cbxGridAcqValueInActualBudgetNumBox_3", and Id and Name always match.
            retVal.Id = string.Format("cbxGridAcqValueInActualBudgetNumBox_{0}", rowIdxTempAcqGrid);
            retVal.Name = string.Format("cbxGridAcqValueInActualBudgetNumBox_{0}", rowIdxTempAcqGrid);
            // The lambda reads the node at evaluation time rather than capturing it now, so a
            // later swap of the node is still seen.
            retVal.ValueNode = () => item.Value.ExpectedValueActualBudget;
            retVal.CssClass = "FloatRightImportant";
            // The null check comes before HasValue, so a row with no node is hidden instead of
            // throwing; this is the exact opposite of the "-" span's condition.
            retVal.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => item.Value.ExpectedValueActualBudget != null && item.Value.ExpectedValueActualBudget.HasValue);
            // Disabled because the column only displays the value.
            retVal.IsEnabled = false;
            retVal.ParentElement = parent;
            retVal.HelpText = emptyStringValue;
            retVal.Title = emptyStringValue;
            retVal.Value = item.Value.ExpectedValueActualBudget;
            // Bounds are copied only when the node exists and carries a bound; otherwise the box
            // keeps its own default minimum, and the maximum below follows the same rule.
            if (item.Value.ExpectedValueActualBudget != null && item.Value.ExpectedValueActualBudget.MinValue != null && item.Value.ExpectedValueActualBudget.MinValue.HasValue) {
                retVal.MinValue = item.Value.ExpectedValueActualBudget.MinValue;
            }
            if (item.Value.ExpectedValueActualBudget != null && item.Value.ExpectedValueActualBudget.MaxValue != null && item.Value.ExpectedValueActualBudget.MaxValue.HasValue) {
                retVal.MaxValue = item.Value.ExpectedValueActualBudget.MaxValue;
            }
            // Reads decimal places from the plan, so a missing plan or plan value fails here for
            // every row.
            retVal.DecimalDigits = base.Model.CurrentAnnualPurchasingPlan.Value.DecimalPlaces;
            // Turns the fixed decimal-digit setting on, so all rows share the plan's precision.
            retVal.FixedDecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
            // Inject node identifier
            if ((item.HasValue && item.Value.ExpectedValueActualBudget != null) && item.Value.ExpectedValueActualBudget.IsEnabled) {
                MVCViewElementNodeIdentifier GenerateTempNodeId = new MVCViewElementNodeIdentifier(item.Value.ExpectedValueActualBudget);
                // Gives the identifier the same formatted name as the box, so the node and its
                // row's box share one name.
                GenerateTempNodeId.Name = string.Format("cbxGridAcqValueInActualBudgetNumBox_{0}", rowIdxTempAcqGrid);
                item.Value.ExpectedValueActualBudget.NodeId = GenerateTempNodeId;
            }
            return retVal;
        }
        #endregion
        #region Acquisition Value In Actual Budget Table Actual Budget Value Row Currency Cell Element
        /// <summary>
        /// Builds the narrow 1%-width cell that holds the currency-code span for one row.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeGridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowCurrencyCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell retVal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            retVal.Controller = this;
            // The row index sits inside the id, for example
            // "..._tblActualBudgetValueTable_0_trActualBudgetValueRow_tdCurrencyCell" for row 0.
            retVal.Id = string.Format("tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_{0}_trActualBudgetValueRow_tdCurrencyCell", rowIdxTempAcqGrid);
            retVal.Width = new System.Web.UI.WebControls.Unit("1%");
            retVal.ParentElement = parent;
            retVal.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The child span is built with this cell as its parent, so the span's ParentElement
            // points back at the cell.
            retVal.ChildElements.Add(InitializeGridAcqValueInActualBudgetCurrencySpanElement(retVal, item, rowIdxTempAcqGrid));
            return retVal;
        }
        #endregion
        #region Acquisition Value In Actual Budget Currency Span Element
        /// <summary>
        /// Builds the span that prints the plan's currency code after the amount for one row.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqValueInActualBudgetCurrencySpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan retVal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            retVal.Controller = this;
            retVal.Id = string.Format("spnGridAcqValueInActualBudgetCurrencySpan_{0}", rowIdxTempAcqGrid);
            retVal.CssClass = "PaddingLeft3";
            // Uses the same visibility test as the currency box, so the code appears and
            // disappears with the amount.
            retVal.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => item.Value.ExpectedValueActualBudget != null && item.Value.ExpectedValueActualBudget.HasValue);
            retVal.ParentElement = parent;
            // The text joins a single space with the plan's currency code, which separates the
            // code from the amount; the code wrapper is read from the plan, so it follows any
            // later change to it.
            retVal.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringBuilderValueWrapper() {Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {new StringValueWrapper(" "), base.Model.CurrentAnnualPurchasingPlan.Value.CurrencyCode})};
            // When the text is a format wrapper, each of its values becomes a {filter, text}
            // entry, with a value that has none becoming an empty string, and the list is
            // serialized into the data-sentencevalues attribute.
            if (retVal.Text is StringFormatValueWrapper) {
                List<object> info = new List<object>();
                StringFormatValueWrapper txt = retVal.Text as StringFormatValueWrapper;
                foreach (var vars in txt.Values) {
                    info.Add(new {filter = string.Empty, text = (vars.HasValue ? vars.Value : string.Empty)});
                }
                retVal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(info);
            }
            return retVal;
        }
        #endregion
        #region Acquisition Value In Actual Budget Table Actual Budget Value Row No Data Cell Element
        /// <summary>
        /// Builds the companion 1%-width cell that holds the "-" placeholder span for the same row.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeGridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowNoDataCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell retVal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            retVal.Controller = this;
            // Differs from the currency cell's id only in its final segment, so the two cells of a
            // row never clash.
            retVal.Id = string.Format("tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_{0}_trActualBudgetValueRow_tdNoDataCell", rowIdxTempAcqGrid);
            retVal.Width = new System.Web.UI.WebControls.Unit("1%");
            retVal.ParentElement = parent;
            retVal.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            retVal.ChildElements.Add(InitializeGridAcqValueInActualBudgetSpan2Element(retVal, item, rowIdxTempAcqGrid));
            return retVal;
        }
        #endregion
        #region Acquisition Value In Actual Budget Span 2 Element
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqValueInActualBudgetSpan2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid) {
            // This wrapper holds "-", so help text, title and visible text all read "-".
            StringValueWrapper emptyStringValue = new StringValueWrapper("-");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan retVal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEdit.spnGridAcqValueInActualBudgetSpan2@");
            retVal.Controller = this;
            retVal.Id = string.Format("spnGridAcqValueInActualBudgetSpan2_{0}", rowIdxTempAcqGrid);
            retVal.CssClass = "FloatRightImportant";
            // Visible exactly when the currency box is hidden, so each row shows either the amount
            // and code or the dash, never both.
            retVal.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => item.Value.ExpectedValueActualBudget == null || !item.Value.ExpectedValueActualBudget.HasValue);
            retVal.ParentElement = parent;
            retVal.HelpText = emptyStringValue;
            retVal.Title = emptyStringValue;
            retVal.Text = emptyStringValue;
            // Same attribute serialization as the currency span: each format value becomes a
            // {filter, text} entry, with missing values written as empty strings.
            if (retVal.Text is StringFormatValueWrapper) {
                List<object> info = new List<object>();
                StringFormatValueWrapper txt = retVal.Text as StringFormatValueWrapper;
                foreach (var vars in txt.Values) {
                    info.Add(new {filter = string.Empty, text = (vars.HasValue ? vars.Value : string.Empty)});
                }
                retVal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(info);
            }
            return retVal;
        }
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
