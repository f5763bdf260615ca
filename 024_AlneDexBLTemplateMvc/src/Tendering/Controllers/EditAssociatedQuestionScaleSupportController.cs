/*
 * Runs a modal editor for the intervals of one evaluation scale within question evaluation setup.
 * UpdateInternal chooses the scale to edit: an existing scale from the evaluation matrix, or a new
 * one. InitializeElements then narrows the boundary and score definition type lists to suit that
 * scale before the base setup runs. The add, change and remove actions change the scale's
 * Intervals tree and re-render only the intervals table into the response, so each of them returns
 * an empty result. Confirm closes the modal and calls back into the opener page.
 */
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class EditAssociatedQuestionScaleSupportController : EditAssociatedQuestionScaleSupportControllerGenerated
    {
        protected override ActionResult AddIntervalInternal()
        {
            // The Intervals tree is created on first use, so AddChildNode always has a container
            // to add to.
            if (!base.Model.ScaleInEdition.Value.Intervals.HasValue)
            {
                base.Model.ScaleInEdition.Value.Intervals.Value = new NodeBase<EvaluationScaleIntervalModelValueNode>();
            }

            EvaluationScaleIntervalModel interval;
            interval = new EvaluationScaleIntervalModel();

            interval.Id.Value = MVCEntityModelBase.GenerateRandomId().Value;
            // Both boundaries and the matching score start as empty models rather than unset
            // values.
            interval.LeftBoundary.Value = new EvaluationScaleIntervalBoundaryModel();
            interval.RightBoundary.Value = new EvaluationScaleIntervalBoundaryModel();
            interval.MatchingScore.Value = new EvaluationScaleIntervalScoreModel();

            base.Model.ScaleInEdition.Value.Intervals.Value.AddChildNode(new EvaluationScaleIntervalModelValueNode(interval));

            // FixIntervals runs after every add, with the IsEnabled flag, and before the table is
            // re-rendered.
            base.Model.ScaleInEdition.Value.FixIntervals(base.Model.IsEnabled);

            RefreshIntervals();
            return new EmptyResult();
        }

        protected override ActionResult ConfirmInternal(FormCollection frmData)
        {
            // Form data is ignored here; the opener's OnScaleEditionCLosed action on
            // QuestionEvaluationConfig does the follow-up.
            return CloseModalAndCallOpenerAction("Tendering", "QuestionEvaluationConfig", "OnScaleEditionCLosed");
        }

        private void FilterBoundaryDefinitionTypes()
        {
            // The list is rebuilt from BoundaryDefinitionTypesOriginal on every call, so repeated
            // calls never pile up entries.
            base.Model.BoundaryDefinitionTypes.Value = new NodeBase<BoundaryDefinitionTypeValueNode>();

            // Because && binds tighter than ||, this reads as "input type is ScoreEvaluation, or
            // definition type is Automatic". Such scales lose Ideal, Referential and Numeric. Any
            // other scale loses only Numeric, so a manual scale with a different input type still
            // offers Ideal and Referential.
            if (base.Model.ScaleInEdition.Value.InputType.Value != null && base.Model.ScaleInEdition.Value.InputType.Value == ScaleInputTypeDataContract.ScoreEvaluation ||
                base.Model.ScaleInEdition.Value.DefinitionType.Value != null && base.Model.ScaleInEdition.Value.DefinitionType.Value == ScaleDefinitionTypeDataContract.Automatic)
            {
                foreach (var node in base.Model.BoundaryDefinitionTypesOriginal.Value.ChildNodes)
                {
                    if (node.Value.Value != BoundaryDefinitionTypeDataContract.Ideal && node.Value.Value != BoundaryDefinitionTypeDataContract.Referential && node.Value.Value != BoundaryDefinitionTypeDataContract.Numeric)
                    {
                        base.Model.BoundaryDefinitionTypes.Value.AddChildNode(new BoundaryDefinitionTypeValueNode(node.Value.Value));
                    }
                }
            }
            else
            {
                foreach (var node in base.Model.BoundaryDefinitionTypesOriginal.Value.ChildNodes)
                {
                    if (node.Value.Value != BoundaryDefinitionTypeDataContract.Numeric)
                    {
                        var n = new BoundaryDefinitionTypeValueNode(node.Value.Value);

                        base.Model.BoundaryDefinitionTypes.Value.AddChildNode(n);
                    }
                }
            }
        }

        private void FilterScoreDefinitionTypes()
        {
            // This follows the same rule as the boundary filter: under the same condition
            // MatchExact is dropped, and otherwise every score type is copied.
            base.Model.FilteredScoreDefinitionTypes.Value = new NodeBase<ScoreDefinitionTypeValueNode>();

            if (base.Model.ScaleInEdition.Value.InputType.Value != null && base.Model.ScaleInEdition.Value.InputType.Value == ScaleInputTypeDataContract.ScoreEvaluation ||
                base.Model.ScaleInEdition.Value.DefinitionType.Value != null && base.Model.ScaleInEdition.Value.DefinitionType.Value == ScaleDefinitionTypeDataContract.Automatic)
            {
                foreach (var node in base.Model.ScoreDefinitionTypes.Value.ChildNodes)
                {
                    if (node.Value.Value != ScoreDefinitionTypeDataContract.MatchExact)
                    {
                        base.Model.FilteredScoreDefinitionTypes.Value.AddChildNode(new ScoreDefinitionTypeValueNode(node.Value.Value));
                    }
                }
            }
            else
            {
                foreach (var node in base.Model.ScoreDefinitionTypes.Value.ChildNodes)
                {
                    var n = new ScoreDefinitionTypeValueNode(node.Value.Value);

                    base.Model.FilteredScoreDefinitionTypes.Value.AddChildNode(n);
                }
            }
        }

        /// <summary>
        /// This runs both filters and then fixes the intervals, in that order.
        /// </summary>
        private void FilterListsAndFixIntervals()
        {
            FilterBoundaryDefinitionTypes();

            FilterScoreDefinitionTypes();

            base.Model.ScaleInEdition.Value.FixIntervals(base.Model.IsEnabled);
        }

        public override void InitializeElements()
        {
            // Filtering comes first so the narrowed lists are already in place when the base
            // initialization runs.
            FilterBoundaryDefinitionTypes();

            FilterScoreDefinitionTypes();

            base.InitializeElements();
        }

        protected override ActionResult IntervalChangedInternal(FormCollection frmData)
        {
            base.Model.ScaleInEdition.Value.FixIntervals(base.Model.IsEnabled);

            RefreshIntervals();

            return new EmptyResult();
        }

        /// <summary>
        /// The intervals element is rebuilt, and then only _tblIntervals is written through a
        /// writer that the using block disposes.
        /// </summary>
        void RefreshIntervals()
        {
            InitializeIntervalsElement();
            using (var wrt = CreateHtmlTextWriter())
            {
                this._tblIntervals.Render(wrt);
            }
        }

        protected override ActionResult RemoveSelectedIntervalsInternal()
        {
            // With no intervals, nothing is rendered and an empty result is returned.
            if (base.Model.ScaleInEdition.Value.Intervals.Value != null && base.Model.ScaleInEdition.Value.Intervals.Value.ChildNodesCount > 0)
            {
                // A row counts as selected only when IsSelected is set and true. The matches are
                // copied to a list first so the tree is not changed while it is being enumerated.
                var selectedNodes = base.Model.ScaleInEdition.Value.Intervals.Value.ChildNodes.Where(node => node.Value.IsSelected.HasValue && node.Value.IsSelected.Value.HasValue && node.Value.IsSelected.Value.Value).ToList();

                foreach (var node in selectedNodes)
                {
                    base.Model.ScaleInEdition.Value.Intervals.Value.RemoveChildNode(node);
                }

                RefreshIntervals();
            }

            return new EmptyResult();
        }

        protected override ActionResult UpdateInternal()
        {
            if (UpdateScaleId.HasValue)
            {
                // First throws if no scale in the evaluation matrix has the requested id.
                base.Model.ScaleInEdition.Value = base.Model.EvalMatrix.Value.Scales.Value.ChildNodes.First(o => o.Value.Id.Value.Value == UpdateScaleId.Value).Value;
            }
            else
            {
                // Without UpdateScaleId, a fresh RelativeEvaluationScaleModel is edited instead.
                base.Model.ScaleInEdition.Value = new RelativeEvaluationScaleModel();
            }

            return base.UpdateInternal();
        }
    }
}
