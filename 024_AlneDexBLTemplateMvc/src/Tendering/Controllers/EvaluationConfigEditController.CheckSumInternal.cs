/*
 * Checks that the weight percentages of the evaluation criteria add up to 100, and re-renders
 * criteria rows in a flat tree. CheckSumInternal first stores the posted JSON evaluation data and
 * saves the view model. It then gathers groups of criteria nodes keyed by Depth, from the top
 * level and, through the recursive GetCriteriaGroups, from every nested SubItems level. Each group
 * whose weights do not total exactly 100 adds a warning to the Criteria node and marks it invalid,
 * and a success message appears only when no group fails. The refresh helpers look up the flat
 * tree data under CRITERIA_FLAT_TREE_DATA_KEY and render the row of each top-level criterion
 * again.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.Translator.Services.Contracts.Core;

    public partial class EvaluationConfigEditController : EvaluationConfigEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Override CheckSumInternal
        /// </summary>
        protected override ActionResult CheckSumInternal(FormCollection frmData)
        {
            // Without criteria nothing is checked or saved, and the else branch only shows an info
            // message.
            if (this.Model.CurrentEvalItem.Value.Criteria.HasValue)
            {
                // The JSON data is stored and the model saved before validation, so the save
                // happens whether or not the sums turn out correct.
                this.Model.JSONEvaluationData.Value = this.CheckSumViewModelsDataJSONStringEvaluation;
                SaveViewModel();

                #region Checks Sum

                // Top-level nodes are grouped by the value of their Depth, and each group is then
                // checked as one set of weights.
                List<IGrouping<int, EvaluationConfigCriterionModelValueNode>> currentNodeCheckInList =
                    this.Model.CurrentEvalItem.Value.Criteria.Value.ChildNodes.GroupBy(o => o.Value.Depth.Value.Value).ToList();

                // Only nodes with SubItems contribute nested groups, because leaf criteria already
                // sit in the top-level groups.
                foreach (EvaluationConfigCriterionModelValueNode criteria in this.Model.CurrentEvalItem.Value.Criteria.Value.ChildNodes)
                {
                    if (criteria.Value.SubItems.HasValue)
                    {
                        currentNodeCheckInList.AddRange(this.GetCriteriaGroups(criteria));
                    }
                }

                // This flag is set once any group fails, so the success message below appears only
                // when every group sums to 100.
                bool inputsSet = false;
                foreach (IGrouping<int, EvaluationConfigCriterionModelValueNode> groupNodeList in currentNodeCheckInList)
                {
                    decimal weightSum = 0.0M;
                    StringBuilder criteriasIds = new StringBuilder();

                    foreach (EvaluationConfigCriterionModelValueNode child in groupNodeList.ToList())
                    {
                        // A criterion without a weight counts as 0, so a group with one 100% item
                        // and one empty item still passes.
                        weightSum += child.Value.WeightPercentage.HasValue ? child.Value.WeightPercentage.Value.Value : 0.0M;
                        // Each id is the Level cut before its last dot and wrapped in quotes, so a
                        // Level of "1.2.3" appends "'1.2',".
                        criteriasIds.Append("'").Append(
                            child.Value.Level.Value.Substring(0, child.Value.Level.Value.LastIndexOf(".")))
                            .Append("',");
                    }

                    // The comparison is exact on decimals, so weights of 33.33, 33.33 and 33.33
                    // sum to 99.99 and fail.
                    if (weightSum != 100.0M)
                    {
                        inputsSet = true;
                        // This runs for every failing group, pointing the summary at
                        // CurrentEvalItem and flagging the Criteria node as invalid.
                        this.InitializeValidationSummary();
                        this.ValidationSummary.ValueNode = () => this.Model.CurrentEvalItem;
                        this.Model.CurrentEvalItem.Value.Criteria.IsValid = false;
                        TranslatorValueWrapper warningTxt = new TranslatorValueWrapper()
                        {
                            ScreenCode = "Global.Messages.WeightsSumValidationNotCorrect",
                            ScopeCode = SentenceTypeDataContract.FrontOffice,
                            DefaultValue = new StringValueWrapper("The sum of criteria {0} is {1}% and should be 100%.")
                        };
                        // The trailing comma is cut from the id list and the sum is formatted with
                        // ".##", so the message reads like "The sum of criteria '1.2' is 82.5% and
                        // should be 100%."
                        this.Model.CurrentEvalItem.Value.Criteria.AddValidationMessage(new MVCViewMessage()
                        {
                            Text = string.Format(
                                warningTxt.Value,
                                criteriasIds.ToString().Substring(0, criteriasIds.ToString().LastIndexOf(",")),
                                weightSum.ToString(".##")),
                            MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Warning
                        });
                    }
                }

                if (!inputsSet)
                {
                    TranslatorValueWrapper txt = new TranslatorValueWrapper()
                    {
                        ScreenCode = "Global.Messages.WeightsSumValidationCorrect",
                        ScopeCode = SentenceTypeDataContract.FrontOffice,
                        DefaultValue = new StringValueWrapper("All weights sums are correct!")
                    };

                    // The success message goes to the controller's Messages, while warnings are
                    // attached to the Criteria node itself.
                    this.Messages.Add(new MVCViewMessage() { Text = txt.Value, MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Success });
                }

                #endregion Checks Sum
            }
            else
            {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Info, Helpers.BusinessLineSentences.TenderingMessages.EvaluationConfigEditNoCriteriaWarningMessage.Value);
            }
            
            // The action always returns an empty result, and its outcome is carried only by the
            // messages and validation state set above.
            return new EmptyResult();
        }

        /// <summary>
        /// Recursive fetch of repeated nodes on the criteria tree.
        /// </summary>
        private List<IGrouping<int, EvaluationConfigCriterionModelValueNode>> GetCriteriaGroups(EvaluationConfigCriterionModelValueNode criteria)
        {
            // This stays null when the node has no SubItems, but every caller checks SubItems
            // first, so AddRange never receives null.
            List<IGrouping<int, EvaluationConfigCriterionModelValueNode>> retNodeList = null;
            if (criteria.Value.SubItems.HasValue)
            {
                // The direct SubItems children are grouped by depth, giving one entry per depth
                // value at this level.
                retNodeList = criteria.Value.SubItems.Value.ChildNodes.GroupBy(o => o.Value.Depth.Value.Value).ToList();

                // The method recurses into each child that has its own SubItems and appends those
                // groups, so this level's groups come first and deeper ones follow in the order of
                // the children.
                foreach (EvaluationConfigCriterionModelValueNode child in criteria.Value.SubItems.Value)
                {
                    if (child.Value.SubItems.HasValue)
                    {
                        List<IGrouping<int, EvaluationConfigCriterionModelValueNode>> newRecursiveList = this.GetCriteriaGroups(child);
                        retNodeList.AddRange(newRecursiveList);
                    }
                }
            }
            return retNodeList;
        }

        /// <summary>
        /// Refreshes the Simple Criteria FlatTree Lines
        /// Can be called after a Criteria value change in order to reflect the changes in the given flatTree
        /// </summary>
        private void RefreshSimpleCriteriaFlatTreeLines()
        {
            // Refresh the flat tree
            if (this.Model.CurrentEvalItem.Value.Criteria.HasValue)
            {
                // Only top-level ChildNodes are refreshed here, and nested SubItems rows are not
                // visited.
                foreach (EvaluationConfigCriterionModelValueNode node in this.Model.CurrentEvalItem.Value.Criteria.Value.ChildNodes)
                {
                    this.RefreshCriteriaLine(node.Value);
                }
            }
        }

        /// <summary>
        /// Given a Criteria RowData item, calls, for existent grid renders, the pertinent re-render
        /// </summary>
        private void RefreshCriteriaLine(EvaluationConfigCriterionModel node)
        {
            // The cast expects flat tree data under this key, and GetRowData then finds the row
            // belonging to this criterion model.
            MVCViewFlatTreeData data = (MVCViewFlatTreeData)this.GetElementData(CRITERIA_FLAT_TREE_DATA_KEY);
            MVCViewFlatTreeRowData rowData = data.GetRowData(node);
            // The node is set as the row creator's tag before the row is rendered again.
            rowData.RowCreator.SetTag(node);
            rowData.RenderRow(this, true, false);
        }
    }
}
