#pragma warning disable 1591

using System;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using FlatTree = Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.BLTemplate.Mvc.Tendering
{
    namespace Controllers.Generated
    {
        
        
        /// <summary>
        /// Controller class for MVC Razor Pages.
        /// </summary>
        public abstract partial class EvaluationConfigViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigViewModel>
        {
            /// <summary>
            /// Creates the tree of elements that represent the Razor View.
            /// </summary>
            /// <param name="parent">The parent.</param>
            /// <param name="variablesGridItem">The variables grid item.</param>
            /// <param name="rowIdxVariablesGrid">The row idx variables grid.</param>
            /// <param name="item">The item.</param>
            /// <param name="rowIdxRepeaterEvaluationItems">The row idx repeater evaluation items.</param>
            /// <returns>An instance of the root view element.</returns>
            public virtual MVCViewTextBox InitializeCurrencyDisplayP3GenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode variablesGridItem, int rowIdxVariablesGrid, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
            {
                // The same wrapper instance serves as both HelpText and Title, so both start out
                // empty and stay identical.
                StringValueWrapper helpAndTitle = new StringValueWrapper("");

                // One text box is built per evaluation item and variable row. Both indexes go into
                // the Id, so repeated rows do not collide.
                MVCViewTextBox textBox = new MVCViewTextBox("BusinessLine.Tendering.EvaluationConfigView.txtCurrencyDisplayP3Gen@@")
                {
                    Controller = this,
                    Id = string.Format("txtCurrencyDisplayP3Gen_{0}_{1}", rowIdxRepeaterEvaluationItems, rowIdxVariablesGrid),
                    Name = string.Format("txtCurrencyDisplayP3Gen_{0}_{1}", rowIdxRepeaterEvaluationItems, rowIdxVariablesGrid),
                    ValueNode = (() => Model.CurrentCurrency.Value.Code),
                    IsEnabled = false,
                    ParentElement = parent,
                    HelpText = helpAndTitle,
                    Title = helpAndTitle,
                    Value = new StringValueWrapper(
                        Model.CurrentCurrency.HasValue && Model.CurrentCurrency.Value.Code != null && Model.CurrentCurrency.Value.Code.HasValue
                            ? CurrencyRefDataCache.Instance.Get(Model.CurrentCurrency.Value.Code.Value).Description.Value
                            : string.Empty),
                    MaxLength = 100
                };

                // The node id is attached only when a currency is present, its Code node is not
                // null and that node is enabled. Otherwise the Code node keeps whatever NodeId it
                // already had, and the text box is still returned.
                if (Model.CurrentCurrency.HasValue && Model.CurrentCurrency.Value.Code != null &&
                    Model.CurrentCurrency.Value.Code.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdCurrencyDisplayP3Gen =
                        new MVCViewElementNodeIdentifier(Model.CurrentCurrency.Value.Code);

                    // The node name must match the text box Id and Name built above, for example
                    // "txtCurrencyDisplayP3Gen_2_0" for evaluation item 2 and variable row 0. That
                    // match is what ties the model node to this rendered field.
                    nodeIdCurrencyDisplayP3Gen.Name = String.Format("txtCurrencyDisplayP3Gen_{0}_{1}", rowIdxRepeaterEvaluationItems, rowIdxVariablesGrid);

                    Model.CurrentCurrency.Value.Code.NodeId = nodeIdCurrencyDisplayP3Gen;

                }
                return textBox;
            }

            /// <summary>
            /// Creates the tree of elements that represent the Razor View.
            /// </summary>
            /// <param name="parent">The parent.</param>
            /// <param name="item">The item.</param>
            /// <param name="rowIdxRepeaterEvaluationItems">The row idx repeater evaluation items.</param>
            /// <returns>An instance of the root view element.</returns>
            public virtual MVCViewTableRow InitializeEvalRulesEvalCriteriaRowCriteriaElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
            {
                // Row is shown only when the item's Criteria node is visible and an evaluation
                // method is set. Because && binds tighter than ||, it reads as BestValue, or
                // LowestValue together with an evaluation system identifier. BestValue alone is
                // enough; LowestValue without an identifier hides the row. The delegate is
                // evaluated on each read, so visibility follows later model changes.
                MVCViewTableRow tableRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = string.Format("fdsEvalRules_{0}_tblEvalCriteria_trRowCriteria", rowIdxRepeaterEvaluationItems),
                    IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.Criteria.IsVisible && Model.CurrentEval.Value.EvaluationMethod.HasValue && (Model.CurrentEval.Value.EvaluationMethod.Value.Equals(EvaluationConfigMethodDataContract.BestValue) || Model.CurrentEval.Value.EvaluationMethod.Value.Equals(EvaluationConfigMethodDataContract.LowestValue) && item.Value.EvaluationSystemIdentifier.HasValue)),
                    ParentElement = parent
                };
                // The row holds one cell, which contains the criteria tree.
                tableRow.Cells = new MVCViewTableCellCollection
                {
                    InitializeEvalRulesEvalCriteriaRowCriteriaCell1Element(tableRow, item, rowIdxRepeaterEvaluationItems)
                };
                return tableRow;
            }

            /// <summary>
            /// Creates the tree of elements that represent the Razor View.
            /// </summary>
            /// <param name="parent">The parent.</param>
            /// <param name="item">The item.</param>
            /// <param name="rowIdxRepeaterEvaluationItems">The row idx repeater evaluation items.</param>
            /// <returns>An instance of the root view element.</returns>
            public virtual MVCViewTableCell InitializeEvalRulesEvalCriteriaRowCriteriaCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
            {
                MVCViewTableCell tableCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = string.Format("fdsEvalRules_{0}_tblEvalCriteria_trRowCriteria_tdCell1", rowIdxRepeaterEvaluationItems),
                    ParentElement = parent,
                    ColumnSpan = new IntValueWrapper(3)
                };
                // Child order sets render order: two line breaks, then the criteria tree.
                tableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>
                {
                    InitializeEvalRulesEvalCriteriaRowCriteriaCell1br1Element(tableCell, item, rowIdxRepeaterEvaluationItems),
                    InitializeEvalRulesEvalCriteriaRowCriteriaCell1br2Element(tableCell, item, rowIdxRepeaterEvaluationItems),
                    InitializeCriteriaElement(tableCell, item, rowIdxRepeaterEvaluationItems)
                };
                return tableCell;
            }

            /// <summary>
            /// Creates the tree of elements that represent the Razor View.
            /// </summary>
            /// <param name="parent">The parent.</param>
            /// <param name="item">The item.</param>
            /// <param name="rowIdxRepeaterEvaluationItems">The row idx repeater evaluation items.</param>
            /// <returns>An instance of the root view element.</returns>
            public virtual MVCViewBreakline InitializeEvalRulesEvalCriteriaRowCriteriaCell1br1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
            {
                // The br1 and br2 Ids must stay distinct within each item, because both break
                // lines sit in the same cell.
                MVCViewBreakline br = new MVCViewBreakline
                {
                    Controller = this,
                    Id = string.Format("fdsEvalRules_{0}_tblEvalCriteria_trRowCriteria_tdCell1_brkbr1", rowIdxRepeaterEvaluationItems),
                    ParentElement = parent
                };
                return br;
            }

            /// <summary>
            /// Creates the tree of elements that represent the Razor View.
            /// </summary>
            /// <param name="parent">The parent.</param>
            /// <param name="item">The item.</param>
            /// <param name="rowIdxRepeaterEvaluationItems">The row idx repeater evaluation items.</param>
            /// <returns>An instance of the root view element.</returns>
            public virtual MVCViewBreakline InitializeEvalRulesEvalCriteriaRowCriteriaCell1br2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
            {
                MVCViewBreakline br = new MVCViewBreakline
                {
                    Controller = this,
                    Id = string.Format("fdsEvalRules_{0}_tblEvalCriteria_trRowCriteria_tdCell1_brkbr2", rowIdxRepeaterEvaluationItems),
                    ParentElement = parent
                };
                return br;
            }

            /// <summary>
            /// Creates the tree of elements that represent the Razor View.
            /// </summary>
            /// <param name="parent">The parent.</param>
            /// <param name="item">The item.</param>
            /// <param name="rowIdxRepeaterEvaluationItems">The row idx repeater evaluation items.</param>
            /// <returns>An instance of the root view element.</returns>
            public virtual FlatTree.MVCViewFlatTree InitializeCriteriaElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
            {
                FlatTree.MVCViewFlatTree flatTreeCriteria = new FlatTree.MVCViewFlatTree
                {
                    Controller = this,
                    Id = string.Format("fltCriteria_{0}", rowIdxRepeaterEvaluationItems),
                    ParentElement = parent
                };
                // The flat tree starts with no children here. The hook receives only the tree and
                // the item index, not the item, and is the place where content can be added.
                OnAfterCriteriaElementHasInitialized(flatTreeCriteria, rowIdxRepeaterEvaluationItems);
                return flatTreeCriteria;
            }

            /// <summary>
            /// Creates the tree of elements that represent the Razor View.
            /// </summary>
            /// <param name="parent">The parent.</param>
            /// <param name="item">The item.</param>
            /// <param name="rowIdxRepeaterEvaluationItems">The row idx repeater evaluation items.</param>
            /// <returns>An instance of the root view element.</returns>
            public virtual MVCViewTableRow InitializeEvalRulesEvalCriteriaSeparatorElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
            {
                // The separator row has no visibility condition, so it renders for every
                // evaluation method, unlike the rows around it.
                MVCViewTableRow tableRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = string.Format("fdsEvalRules_{0}_tblEvalCriteria_trSeparator", rowIdxRepeaterEvaluationItems),
                    ParentElement = parent
                };
                tableRow.Cells = new MVCViewTableCellCollection
                {
                    InitializeEvalRulesEvalCriteriaSeparatorCell1Element(tableRow, item, rowIdxRepeaterEvaluationItems)
                };
                return tableRow;
            }

            /// <summary>
            /// Creates the tree of elements that represent the Razor View.
            /// </summary>
            /// <param name="parent">The parent.</param>
            /// <param name="item">The item.</param>
            /// <param name="rowIdxRepeaterEvaluationItems">The row idx repeater evaluation items.</param>
            /// <returns>An instance of the root view element.</returns>
            public virtual MVCViewTableCell InitializeEvalRulesEvalCriteriaSeparatorCell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
            {
                MVCViewTableCell tableCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = string.Format("fdsEvalRules_{0}_tblEvalCriteria_trSeparator_tdCell1", rowIdxRepeaterEvaluationItems),
                    ParentElement = parent,
                    ColumnSpan = new IntValueWrapper(3)
                };
                // The separator cell has no child elements; it only adds spacing.
                return tableCell;
            }

            /// <summary>
            /// Creates the tree of elements that represent the Razor View.
            /// </summary>
            /// <param name="parent">The parent.</param>
            /// <param name="item">The item.</param>
            /// <param name="rowIdxRepeaterEvaluationItems">The row idx repeater evaluation items.</param>
            /// <returns>An instance of the root view element.</returns>
            public virtual MVCViewTableRow InitializeRowTieBreakingRulesElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
            {
                // Same method test as the criteria row, with two differences. It also requires a
                // DefinitionType and a non-empty item, and it does not look at Criteria.IsVisible.
                // BestValue alone qualifies, while LowestValue also needs
                // item.Value.EvaluationSystemIdentifier.
                MVCViewTableRow tableRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = string.Format("trRowTieBreakingRules_{0}", rowIdxRepeaterEvaluationItems),
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentEval.Value.EvaluationMethod.HasValue && Model.CurrentEval.Value.DefinitionType.HasValue && item.HasValue && (Model.CurrentEval.Value.EvaluationMethod.Value.Equals(EvaluationConfigMethodDataContract.BestValue) || Model.CurrentEval.Value.EvaluationMethod.Value.Equals(EvaluationConfigMethodDataContract.LowestValue) && item.Value.EvaluationSystemIdentifier.HasValue)),
                    ParentElement = parent
                };
                // The tie-breaking row holds a single cell, built by
                // InitializeRowTieBreakingRulesCell1Element.
                tableRow.Cells = new MVCViewTableCellCollection
                {
                    InitializeRowTieBreakingRulesCell1Element(tableRow, item, rowIdxRepeaterEvaluationItems)
                };
                return tableRow;
            }
        }
    }
}

#pragma warning restore 1591
