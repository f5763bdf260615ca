/*
 * Removes the selected formula variables from an evaluation system and re-renders the parts of the
 * page that change as a result, and sets the display text of two cells in the variables grid.
 * RemoveSelectedVariablesInternal sends the selected variable ids, the current system id and the
 * dirty scales to the evaluation service. Only if the service reports success does it prune
 * Model.Variables, clear the selection and copy any changed scales back into Model.Scales before
 * re-rendering. Each refresh method first re-initializes its grid element from the current model
 * and then renders it into the writer from CreateHtmlTextWriter. It returns an EmptyResult, so the
 * rendered markup is the only output. The two cell overrides call the base initializer first and
 * then replace the element's Text.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated;
using AlneDex.Mvc.Marketplace.Business.TenderingSupport.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.Common.Util;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.DataErrors;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.GenericEntity;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers
{
    public partial class EvaluationSystemEditController : EvaluationSystemEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Every path returns an EmptyResult; with no selection, or a selection without child
        /// nodes, no service call is made and the model is left as it is.
        /// </summary>
        protected override ActionResult RemoveSelectedVariablesInternal()
        {
            if (this.Model.SelectedVariables.HasValue && this.Model.SelectedVariables.Value.ChildNodesCount > 0)
            {
                bool deletedSuccessfuly = false;

                RemoveVariableFromEvaluationSystemRequestMessage requestMessage = new RemoveVariableFromEvaluationSystemRequestMessage(UserContext.CurrentUserContext);
                requestMessage.VariableIdsToRemove = new CustomListDataContract<Int64>(new CustomList<long>());
                // This assumes CurrentEvalSystem and its Id both hold values; the removal is
                // always scoped to that one system.
                requestMessage.EvalSystemId = this.Model.CurrentEvalSystem.Value.Id.Value.Value;
                // The scales from GetDirtyScales are converted to their contract form and sent
                // along with the removal.
                requestMessage.DirtyScales = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.GetDirtyScales());

                NodeBase<RelativeEvaluationScaleModelValueNode> changedScales = null;

                // Each child node's value is a variable id; a node listed twice adds its id twice.
                foreach (var varNode in this.Model.SelectedVariables.Value.ChildNodes)
                {
                    requestMessage.VariableIdsToRemove.Add(varNode.Value.Value);
                }

                // The client is disposed at the end of the using block, so the success flag and
                // changed scales are copied out of the response inside it.
                using (EvaluationServiceClient cl = new EvaluationServiceClient())
                {
                    RemoveVariableFromEvaluationSystemResponseMessage result = cl.RemoveVariableFromEvaluationSystem(requestMessage);
                    // Passing a null parent converts the returned ChangedScales into a stand-alone
                    // model tree.
                    changedScales = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform((NodeBase<RelativeEvaluationScaleModelValueNode>)null, result.ChangedScales);
                    deletedSuccessfuly = result.Success;
                }

                // On a reported failure nothing in the model changes and nothing is re-rendered.
                if (deletedSuccessfuly)
                {
                    foreach (var node in this.Model.SelectedVariables.Value.ChildNodes)
                    {
                        // Variables are matched to selected nodes by comparing the variable's Id
                        // with the selected node's value.
                        var variable = this.Model.Variables.Value.ChildNodes.FirstOrDefault(o => o.Value.Id.Value.Value == node.Value.Value);
                        if (variable != null)
                        {
                            this.Model.Variables.Value.RemoveChildNode(variable);
                        }

                        if (this.Model.Variables.HasValue)
                        {
                            var variable1 = this.Model.Variables.Value.ChildNodes.FirstOrDefault(o => o.Value.Id.Value.Value == node.Value.Value);

                            if (variable1 != null)
                            {
                                this.Model.Variables.Value.RemoveChildNode(variable1);
                            }
                        }
                    }

                    // Replacing the selection with an empty node means a repeated call finds
                    // ChildNodesCount 0 and returns at once.
                    this.Model.SelectedVariables.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();

                    //update varibles grid
                    RefreshVariablesGrid();

                    // Only scales that the service reports as changed are touched, and a changed
                    // scale with no matching id in Model.Scales is skipped.
                    if (changedScales != null && changedScales.Count() > 0)
                    {
                        foreach (var scale in changedScales)
                        {
                            var sc = this.Model.Scales.Value.ChildNodes.FirstOrDefault(o => o.Value.Id.Value.Value == scale.Value.Id.Value.Value);

                            if (sc != null)
                            {
                                // The whole value of the existing node is replaced, so local state
                                // on that scale node is overwritten by the service's version.
                                sc.Value = scale.Value;
                            }
                        }
                        // The scales grid and criteria tree are re-rendered only when at least one
                        // changed scale came back.
                        RefreshScalesGrid();
                        RefreshCriteriaTree();
                    }

                }

            }

            return new EmptyResult();
        }

        /// <summary>
        /// Re-initializing before rendering makes the grid reflect the variables left after a
        /// removal.
        /// </summary>
        public ActionResult RefreshVariablesGrid()
        {
            this.InitializeMathFunctionVariablesElement();

            using (HtmlTextWriter htw = this.CreateHtmlTextWriter())
            {
                _grdMathFunctionVariables.Render(htw);
            }

            return new EmptyResult();
        }

        public ActionResult RefreshScalesGrid()
        {
            this.InitializeScalesGridElement();

            using (HtmlTextWriter htw = this.CreateHtmlTextWriter())
            {
                _grdScalesGrid.Render(htw);
            }

            return new EmptyResult();
        }

        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeDefinitionColP2GenDefinitionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement definitionColColumn, MathFunctionVariableModelValueNode item, int rowIdxMathFunctionVariables)
        {
            var element = base.InitializeDefinitionColP2GenDefinitionElement(definitionColColumn, item, rowIdxMathFunctionVariables);

            // The base text is replaced by the culture-specific label; when the item or its label
            // has no value, the text becomes null.
            element.Text = item.HasValue && item.Value.MultiLanguageLabel.HasValue ? new StringValueWrapper(item.Value.MultiLanguageLabel.GetValueFromCulture(true)) : null;


            return element;
        }

        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeLabelMultiLanguageCodeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement labelColColumn, MathFunctionVariableModelValueNode item, int rowIdxMathFunctionVariables)
        {

            var element = base.InitializeLabelMultiLanguageCodeElement(labelColColumn, item, rowIdxMathFunctionVariables);

            try
            {
                // The Label is read as the name of a formula type. For example, a Label of
                // "TENDER_VALUE" sets MultiLanguageCode to the TENDER_VALUE sentence. If the Label
                // matches no enum name, Enum.Parse throws, the catch absorbs the exception, and
                // MultiLanguageCode keeps its current value.
                var fVariableType = (EvaluationFormulaTypesDataContract)Enum.Parse(typeof(EvaluationFormulaTypesDataContract), item.Value.Label.Value);
                switch (fVariableType)
                {
                    case EvaluationFormulaTypesDataContract.TENDER_VALUE:
                        // Each case writes into the item's model rather than only the cell, so the
                        // mapped code stays on the item after rendering.
                        item.Value.MultiLanguageCode.Value = MarketplaceSentences.CommonMessages.EvaluationSystemTENDER_VALUE.Value;
                        break;
                    case EvaluationFormulaTypesDataContract.ANSWER_VALUE:
                        item.Value.MultiLanguageCode.Value = MarketplaceSentences.CommonMessages.EvaluationSystemANSWER_VALUE.Value;
                        break;
                    case EvaluationFormulaTypesDataContract.MaxValue:

                        item.Value.MultiLanguageCode.Value = MarketplaceSentences.CommonMessages.EvaluationSystemMAX_VALUE.Value;
                        break;
                    case EvaluationFormulaTypesDataContract.MinValue:
                        item.Value.MultiLanguageCode.Value = MarketplaceSentences.CommonMessages.EvaluationSystemMIN_VALUE.Value;
                        break;
                    // Formula types that have no case here keep whatever MultiLanguageCode they
                    // already had.
                    default:
                        break;
                }
            }
            catch (Exception)
            {

            }


            // The code is resolved in the current user's language; without a code the raw Label is
            // shown, and that branch reads item.Value even when item.HasValue is false.
            element.Text = item.HasValue && item.Value.MultiLanguageCode.HasValue ?
                new StringValueWrapper(item.Value.MultiLanguageCode.GetValueFromCulture(UserContext.CurrentUserContext.GetLanguageCode(), false)) :
                new StringValueWrapper(item.Value.Label.Value);

            return element;
        }

    }
}
