/*
 * Builds the two grid cells that show one result row's budget global value: a wide cell with a
 * disabled currency box bound to the row's BudgetGlobalValue, and a narrow cell with a span for
 * the row's currency code. Each cell method creates its cell, then calls its element method with
 * the cell as parent and adds the result as that cell's child. rowIdxResultList goes into every Id
 * and Name, so elements of different rows stay distinct. The box and the span both hide when
 * BudgetGlobalValue is null or holds no value.
 */
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Marketplace.App.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementBulkActionModel>
    {
        /// <summary>
        /// Initializes the Table Cell element for the specified <paramref name = "parent" />.
        /// </summary>
        /// <returns> A newly created and initialized <see cref = "Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /> object. </returns>
        public virtual MVCViewTableCell InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBudgetGlobalValueColGlobalValueTableGlobalValueRowNumericCellElement(MVCViewElement parent, AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The number cell gets 99% of the row width, leaving 1% for the currency cell. For row
            // 3 the Id ends in _tblGlobalValueTable_3_trGlobalValueRow_tdNumericCell.
            var viewElement = new MVCViewTableCell
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBudgetGlobalValueCol_tblGlobalValueTable_{rowIdxResultList}_trGlobalValueRow_tdNumericCell",
                Width = new System.Web.UI.WebControls.Unit("99%"),
                ParentElement = parent,
            };
            // The collection is created just before the box is added, so the cell starts with the
            // box as its single child.
            viewElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MvcViewCurrencyBox elInv0;
            (viewElement.ChildElements).Add(elInv0 = InitializeGlobalValueNumBoxElement(viewElement, item, rowIdxResultList));
            return viewElement;
        }

        /// <summary>
        /// Initializes the view element for the specified <paramref name = "parent" />.
        /// </summary>
        /// <returns> A newly created and initialized <see cref = "Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox" /> object. </returns>
        public virtual MvcViewCurrencyBox InitializeGlobalValueNumBoxElement(MVCViewElement parent, AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One wrapper instance is given to both HelpText and Title, so a change made through
            // it shows in both.
            var helpTextValueWrapper = new StringValueWrapper("");
            // IsVisible is a delegate, so the null and HasValue check runs each time visibility is
            // read rather than once here. IsEnabled is false, so the box only displays the value.
            var viewElement = new MvcViewCurrencyBox("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.cbxGlobalValueNumBox@")
            {
                Controller = this,
                Id = $"cbxGlobalValueNumBox_{rowIdxResultList}",
                Name = $"cbxGlobalValueNumBox_{rowIdxResultList}",
                ValueNode = () => item.Value.BudgetGlobalValue,
                CssClass = "FloatRightImportant",
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.BudgetGlobalValue != null && (item.Value.BudgetGlobalValue).HasValue),
                IsEnabled = false,
                ParentElement = parent,
                HelpText = helpTextValueWrapper,
                Title = helpTextValueWrapper,
            };
            // Value is set from the same node that ValueNode returns, so the box starts with the
            // row's current value.
            viewElement.Value = item.Value.BudgetGlobalValue;
            // A minimum is copied only when the node exists and its MinValue is set; otherwise the
            // box keeps whatever minimum it already had.
            if (item.Value.BudgetGlobalValue != null && (item.Value.BudgetGlobalValue).MinValue != null && (item.Value.BudgetGlobalValue).MinValue.HasValue)
            {
                viewElement.MinValue = (item.Value.BudgetGlobalValue).MinValue;
            }

            // The maximum follows the same rule as the minimum above.
            if (item.Value.BudgetGlobalValue != null && (item.Value.BudgetGlobalValue).MaxValue != null && (item.Value.BudgetGlobalValue).MaxValue.HasValue)
            {
                viewElement.MaxValue = (item.Value.BudgetGlobalValue).MaxValue;
            }

            // The number of decimal digits comes from the row's DecimalPlaces and is then marked
            // as fixed.
            viewElement.DecimalDigits = item.Value.DecimalPlaces;
            viewElement.FixedDecimalDigits = new BooleanValueWrapper(true);
            // Only a present, enabled value gets a node identifier. Its Name equals the box's
            // Name, for example cbxGlobalValueNumBox_3 for row 3, so the model node and the box
            // carry the same name.
            if (item.HasValue && (item.Value.BudgetGlobalValue) != null && (item.Value.BudgetGlobalValue).IsEnabled)
            {
                var identifier = new MVCViewElementNodeIdentifier(item.Value.BudgetGlobalValue);
                identifier.Name = $"cbxGlobalValueNumBox_{rowIdxResultList}";
                (item.Value.BudgetGlobalValue).NodeId = identifier;
            }

            return viewElement;
        }

        /// <summary>
        /// Initializes the Table Cell element for the specified <paramref name = "parent" />.
        /// </summary>
        /// <returns> A newly created and initialized <see cref = "Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell" /> object. </returns>
        public virtual MVCViewTableCell InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBudgetGlobalValueColGlobalValueTableGlobalValueRowCurrencyCellElement(MVCViewElement parent, AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The currency cell is 1% wide so that the number cell beside it keeps nearly the
            // whole row.
            var viewElement = new MVCViewTableCell
            {
                Controller = this,
                Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBudgetGlobalValueCol_tblGlobalValueTable_{rowIdxResultList}_trGlobalValueRow_tdCurrencyCell",
                Width = new System.Web.UI.WebControls.Unit("1%"),
                ParentElement = parent,
            };
            viewElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan elInv1;
            (viewElement.ChildElements).Add(elInv1 = InitializeGlobalValueNumBoxCurrencySpanElement(viewElement, item, rowIdxResultList));
            return viewElement;
        }

        /// <summary>
        /// Initializes the view element for the specified <paramref name = "parent" />.
        /// </summary>
        /// <returns> A newly created and initialized <see cref = "Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan" /> object. </returns>
        public virtual MVCViewSpan InitializeGlobalValueNumBoxCurrencySpanElement(MVCViewElement parent, AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The span uses the same visibility condition as the box, so the currency code appears
            // only next to a shown number.
            var viewElement = new MVCViewSpan
            {
                Controller = this,
                Id = $"spnGlobalValueNumBoxCurrencySpan_{rowIdxResultList}",
                CssClass = "PaddingLeft3",
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.BudgetGlobalValue != null && (item.Value.BudgetGlobalValue).HasValue),
                ParentElement = parent,
            };
            // The text joins a single space and the row's CurrencyCode wrapper, so the code is set
            // off from the number.
            viewElement.Text = new StringBuilderValueWrapper { Values = new CustomList<IValueWrapper<string>> { new StringValueWrapper(" "), (item.Value).CurrencyCode, } };
            if (viewElement.Text is StringFormatValueWrapper)
            {
                // For a format wrapper, each argument becomes an entry with an empty name and its
                // value, or an empty string when the argument has no value.
                var sentenceValues = new List<object>();
                var format = viewElement.Text as StringFormatValueWrapper;
                foreach (var arg in format.Values)
                {
                    sentenceValues.Add(new
                    {
                        _name = string.Empty,
                        _value = arg.HasValue ? arg.Value : string.Empty
                    });
                }

                // The entries are serialized into the data-sentencevalues attribute, so they go
                // out with the span's markup.
                viewElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            return viewElement;
        }
    }
}
