/*
 * Builds, lazily, part of the budget-info table in the annual purchasing plan edit view: the field
 * and validation cells of row 0 and the three cells of row 1. Each Initialize method creates its
 * element only while its backing field is still null and links it to its parent through
 * ParentElement. Container cells call their children's initializers and then add the resulting
 * fields to their child collection, so the add order is the display order. Because the shared
 * fields are reused, a parent should be initialized before its children, or the children keep a
 * null ParentElement. Some values are copied from Model.CurrentAnnualPurchasingPlan at build time,
 * while others are read later through delegates.
 */
namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    #region Using Directives

    using System;
    using System.Collections.Generic;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Custom;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels;

    using AlneDex.CommonBusiness.Mvc.Models;
    using AlneDex.Mvc.Community.App.Models;
    using AlneDex.Services.Community.Contracts;

    #endregion

    public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<AnnualPurchasingPlanEditPublicModel>
    {
        /// <summary>
        /// Creates the "Field" cell of row 0 and fills it with the budget amount box followed by
        /// its currency span. Once the cell exists, further calls return without rebuilding or
        /// re-adding children.
        /// </summary>
        public virtual void InitializeBudgetInfoBudgetInfoTableRow0Cell2Element()
        {
            if (this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2 == null)
            {
                this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow0_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsBudgetInfoTblBudgetInfoTableTrRow0
                };
                // The collection is created only here, on first build, so the two Add calls below
                // run exactly once per cell instance.
                this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeBudgetGlobalValueElement();
                this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2.ChildElements.Add(this._cbxBudgetGlobalValue);
                this.InitializeBudgetGlobalValueCurrencyElement();
                this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2.ChildElements.Add(this._spnBudgetGlobalValueCurrency);
            }
        }

        /// <summary>
        /// Builds the read-only currency box for the plan's global budget; IsEnabled is false
        /// whatever the model node says.
        /// </summary>
        public virtual void InitializeBudgetGlobalValueElement()
        {
            if (this._cbxBudgetGlobalValue == null)
            {
                // One empty wrapper is shared by HelpText and Title, so both show the same empty
                // text.
                StringValueWrapper currentHelpValueWrapper = new StringValueWrapper("");
                _cbxBudgetGlobalValue = new MvcViewCurrencyBox("Community.App.AnnualPurchasingPlanEditPublic.cbxBudgetGlobalValue")
                {
                    Controller = this,
                    Id = "cbxBudgetGlobalValue",
                    Name = "cbxBudgetGlobalValue",
                    ValueNode = () => Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue,
                    CssClass = "AlignRight Width190",
                    IsEnabled = false,
                    ParentElement = this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2
                };
                _cbxBudgetGlobalValue.HelpText = currentHelpValueWrapper;
                _cbxBudgetGlobalValue.Title = currentHelpValueWrapper;
                _cbxBudgetGlobalValue.Value = Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue;
                // The bounds are copied only when the node exists and the bound wrapper holds a
                // value; otherwise the box keeps whatever MinValue or MaxValue it had by default.
                if (Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue != null && Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.MinValue != null && Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.MinValue.HasValue)
                {
                    _cbxBudgetGlobalValue.MinValue = Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.MinValue;
                }
                if (Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue != null && Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.MaxValue != null && Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.MaxValue.HasValue)
                {
                    _cbxBudgetGlobalValue.MaxValue = Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.MaxValue;
                }
                // Decimal digits come from the plan's DecimalPlaces, and FixedDecimalDigits is set
                // to a constant true wrapper.
                _cbxBudgetGlobalValue.DecimalDigits = Model.CurrentAnnualPurchasingPlan.Value.DecimalPlaces;
                _cbxBudgetGlobalValue.FixedDecimalDigits = new BooleanValueWrapper(true);
                // The identifier depends on the model node's own IsEnabled flag, not on the box,
                // which is always disabled. The identifier named "cbxBudgetGlobalValue" is
                // attached only when the plan is present, the node is non-null and that flag is
                // true.
                if (Model.CurrentAnnualPurchasingPlan.HasValue && Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue != null && Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.IsEnabled)
                {
                    MVCViewElementNodeIdentifier _cbxBudgetGlobalValueIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue);
                    _cbxBudgetGlobalValueIdentifier.Name = "cbxBudgetGlobalValue";
                    Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.NodeId = _cbxBudgetGlobalValueIdentifier;
                }
            }
        }
        /// <summary>
        /// Builds the span that follows the amount box in the same cell.
        /// </summary>
        public virtual void InitializeBudgetGlobalValueCurrencyElement()
        {
            if (this._spnBudgetGlobalValueCurrency == null)
            {
                this._spnBudgetGlobalValueCurrency = new MVCViewSpan
                {
                    Controller = this,
                    Id = "spnBudgetGlobalValueCurrency",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue != null && Model.CurrentAnnualPurchasingPlan.Value.BudgetGlobalValue.HasValue),
                    ParentElement = this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell2
                };
                // The text is built from two parts: a literal space, then the plan's CurrencyCode
                // wrapper. For example, with CurrencyCode "EUR" the span reads " EUR", separated
                // from the amount by the space.
                this._spnBudgetGlobalValueCurrency.Text = new StringBuilderValueWrapper
                {
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
                        {
                            new StringValueWrapper(" "),
                            Model.CurrentAnnualPurchasingPlan.Value.CurrencyCode
                        })
                };
                // When the text is a format wrapper, each part is turned into an object with an
                // empty Type and its Value. Parts without a value become empty strings, and the
                // list is stored in the data-sentencevalues attribute.
                if (_spnBudgetGlobalValueCurrency.Text is StringFormatValueWrapper)
                {
                    List<object> parametrizedSentence = new List<object>();
                    StringFormatValueWrapper tmp = _spnBudgetGlobalValueCurrency.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in tmp.Values)
                    {
                        parametrizedSentence.Add(new
                        {
                            Type = "",
                            Value = valueWrapper.HasValue ? valueWrapper.Value : String.Empty
                        });
                    }
                    // The list is serialized as JSON encoded for an HTML attribute, in the same
                    // order as the wrapper's Values.
                    this._spnBudgetGlobalValueCurrency.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parametrizedSentence);
                }
            }
        }

        /// <summary>
        /// Third cell of row 0, styled "Validation"; unlike the other cells it gets no child
        /// collection here.
        /// </summary>
        public virtual void InitializeBudgetInfoBudgetInfoTableRow0Cell3Element()
        {
            if (this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell3 == null)
            {
                this._fdsBudgetInfoTblBudgetInfoTableTrRow0TdCell3 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow0_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._fdsBudgetInfoTblBudgetInfoTableTrRow0
                };
            }
        }

        /// <summary>
        /// Builds row 1. Its visibility follows BudgetMenorQuantia.IsVisible through a delegate, so
        /// the label, box and validation cells are shown or hidden together at render time.
        /// </summary>
        public virtual void InitializeBudgetInfoBudgetInfoTableRow1Element()
        {
            if (this._fdsBudgetInfoTblBudgetInfoTableTrRow1 == null)
            {
                this._fdsBudgetInfoTblBudgetInfoTableTrRow1 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow1",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAnnualPurchasingPlan.Value.BudgetMenorQuantia.IsVisible),
                    ParentElement = this._fdsBudgetInfoTblBudgetInfoTable
                };
                // Cells are added as label, field, then validation, the same order and styling as
                // row 0.
                this._fdsBudgetInfoTblBudgetInfoTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeBudgetInfoBudgetInfoTableRow1Cell1Element();
                this._fdsBudgetInfoTblBudgetInfoTableTrRow1.Cells.Add(this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1);
                this.InitializeBudgetInfoBudgetInfoTableRow1Cell2Element();
                this._fdsBudgetInfoTblBudgetInfoTableTrRow1.Cells.Add(this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2);
                this.InitializeBudgetInfoBudgetInfoTableRow1Cell3Element();
                this._fdsBudgetInfoTblBudgetInfoTableTrRow1.Cells.Add(this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell3);
            }
        }

        /// <summary>
        /// Creates the "Label" cell of row 1 and adds its single label.
        /// </summary>
        public virtual void InitializeBudgetInfoBudgetInfoTableRow1Cell1Element()
        {
            if (this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1 == null)
            {
                this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsBudgetInfoTblBudgetInfoTableTrRow1
                };
                this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeBudgetMenorQuantiaLabelElement();
                this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1.ChildElements.Add(this._lblBudgetMenorQuantiaLabel);
            }
        }
        /// <summary>
        /// Builds the row 1 label. The string passed to the constructor is separate from the
        /// displayed default text.
        /// </summary>
        public virtual void InitializeBudgetMenorQuantiaLabelElement()
        {
            if (this._lblBudgetMenorQuantiaLabel == null)
            {
                // One wrapper holds the default text and is shared by HelpText, Title and Text, so
                // all three show "Menor Cuantía contract limit: ", trailing space included.
                StringValueWrapper _lblBudgetMenorQuantiaLabelDefaultValue = new StringValueWrapper("Menor Cuantía contract limit: ");

                _lblBudgetMenorQuantiaLabel = new MVCViewLabel("Community.App.AnnualPurchasingPlanEditPublic.lblBudgetMenorQuantiaLabel")
                {
                    Controller = this,
                    Id = "lblBudgetMenorQuantiaLabel",
                    ParentElement = this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell1,
                    HelpText = _lblBudgetMenorQuantiaLabelDefaultValue,
                    Title = _lblBudgetMenorQuantiaLabelDefaultValue,
                    Text = _lblBudgetMenorQuantiaLabelDefaultValue,
                };
                // This block follows the same serialization as the currency span: each part of a
                // format wrapper becomes an object with an empty Type, and missing values become
                // empty strings.
                if (this._lblBudgetMenorQuantiaLabel.Text is StringFormatValueWrapper)
                {
                    List<object> parametrizedSentence = new List<object>();
                    StringFormatValueWrapper tmp = this._lblBudgetMenorQuantiaLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in tmp.Values)
                    {
                        parametrizedSentence.Add(new
                        {
                            Type = "",
                            Value = valueWrapper.HasValue ? valueWrapper.Value : String.Empty
                        });
                    }
                    this._lblBudgetMenorQuantiaLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parametrizedSentence);
                }
            }
        }

        /// <summary>
        /// Creates the "Field" cell of row 1. It mirrors row 0: the BudgetMenorQuantia box first,
        /// then its currency span, each built by its own initializer and added in that order.
        /// </summary>
        public virtual void InitializeBudgetInfoBudgetInfoTableRow1Cell2Element()
        {
            if (this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2 == null)
            {
                this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsBudgetInfo_tblBudgetInfoTable_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsBudgetInfoTblBudgetInfoTableTrRow1
                };
                this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeBudgetMenorQuantiaElement();
                this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2.ChildElements.Add(this._cbxBudgetMenorQuantia);
                this.InitializeBudgetMenorQuantiaCurrencyElement();
                this._fdsBudgetInfoTblBudgetInfoTableTrRow1TdCell2.ChildElements.Add(this._spnBudgetMenorQuantiaCurrency);
            }
        }
    }
}
