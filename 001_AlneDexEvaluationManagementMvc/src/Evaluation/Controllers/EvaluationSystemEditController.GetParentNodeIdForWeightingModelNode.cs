/*
 * Finds the parent row for a weighting-model or tie-breaking-rule node while a flat tree is being
 * built. It matches the node's nested Value.Id against the entries in Results and returns that
 * row's Id.
 */
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using AlneDex.EvaluationManagement.Services.Contracts.MetaTypes.Evaluation;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controller;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Services.Contracts.BootstrapLib;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers
{
    public partial class EvaluationSystemEditController : EvaluationSystemEditControllerGenerated,
                                                  IMVCViewFlatTreeController
    {



        public long? GetParentNodeIdForWeightingModelNode(object loopedNode, MVCTreeBuilder builder, MVCTreeBuilder.BuilderState state)
        {
            // Both branches use the same rule. For example, a node whose Value.Id.Value.Value is 7
            // resolves to the Results row with the same id value 7; any other node type gets null.
            if (loopedNode is WeightingModelModelValueNode)
            {
                WeightingModelModelValueNode model = (WeightingModelModelValueNode)loopedNode;

                // First throws InvalidOperationException if no row matches. The cast throws
                // InvalidCastException if the match is not an EvaluationSystemEditGridRow. When
                // several rows match, the earliest in Results is used.
                EvaluationSystemEditGridRow parentEvaluationModel = (EvaluationSystemEditGridRow)
                    Results.First(o => o.Value.Id.Value.Value == model.Value.Id.Value.Value);

                return parentEvaluationModel.Id;
            }

            if (loopedNode is TieBreakingRuleModelValueNode)
            {
                TieBreakingRuleModelValueNode model = (TieBreakingRuleModelValueNode)loopedNode;

                EvaluationSystemEditGridRow parentEvaluationModel = (EvaluationSystemEditGridRow)
                    Results.First(o => o.Value.Id.Value.Value == model.Value.Id.Value.Value);

                return parentEvaluationModel.Id;
            }

            return null;
        }
    }
}
