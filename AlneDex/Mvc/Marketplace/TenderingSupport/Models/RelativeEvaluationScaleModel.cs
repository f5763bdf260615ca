// Stand-in for the product's own code: an evaluation scale, as the screens' model holds it (part 001).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.STS;

    [Serializable]
    public class RelativeEvaluationScaleModel : RelativeEvaluationScaleModelGenerated
    {
        // The scale the tendering support service holds under the id (null when it holds none).
        public static RelativeEvaluationScaleModel GetById(long id)
        {
            using (var client = new TenderingSupportServiceClient())
            {
                var response = client.RelativeEvaluationScaleGetById(new RelativeEvaluationScaleGetByIdRequestMessage(UserContext.CurrentUserContext) { Id = id });
                return response.QueryResult == null ? null : TenderingSupportModelsAdapter.Transform((RelativeEvaluationScaleModel)null, response.QueryResult);
            }
        }

        // A copy of the scale with copies of its intervals (part 024's question evaluation configuration gives each matrix item its own
        // copy to score); marked new, the copy takes a new temporary id so that it is saved as a scale of its own.
        public virtual RelativeEvaluationScaleModel Clone(bool markAsNew)
        {
            var clone = new RelativeEvaluationScaleModel();
            clone.Id.Value = Id.Value;
            clone.Name.Value = Name.Value;
            clone.Label.Value = Label.Value;
            clone.DefinitionType.Value = DefinitionType.Value;
            clone.InputType.Value = InputType.Value;
            clone.AssignLabelsToScores.Value = AssignLabelsToScores.Value;
            clone.Description.Value = Description.Value;
            clone.EvaluationSystemScalesId.Value = EvaluationSystemScalesId.Value;
            clone.Formula.Value = Formula.Value;
            clone.DefaultLanguage.Value = DefaultLanguage.Value;
            if (Intervals.HasValue)
            {
                foreach (var interval in Intervals.Value.ChildNodes)
                    clone.Intervals.Value.AddChildNode(new EvaluationScaleIntervalModelValueNode(CloneInterval(interval.Value)));
            }
            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }
            return clone;
        }

        private static EvaluationScaleIntervalModel CloneInterval(EvaluationScaleIntervalModel interval)
        {
            if (interval == null)
                return null;
            var clone = new EvaluationScaleIntervalModel();
            clone.LeftBoundary.Value = CloneBoundary(interval.LeftBoundary.Value);
            clone.RightBoundary.Value = CloneBoundary(interval.RightBoundary.Value);
            var score = interval.MatchingScore.Value;
            if (score != null)
            {
                clone.MatchingScore.Value = new EvaluationScaleIntervalScoreModel();
                clone.MatchingScore.Value.DefinitionType.Value = score.DefinitionType.Value;
                clone.MatchingScore.Value.FromValueNumeric.Value = score.FromValueNumeric.Value;
                clone.MatchingScore.Value.Label.Value = score.Label.Value;
                clone.MatchingScore.Value.ToValueNumeric.Value = score.ToValueNumeric.Value;
            }
            clone.IsSelected.Value = interval.IsSelected.Value;
            return clone;
        }

        private static EvaluationScaleIntervalBoundaryModel CloneBoundary(EvaluationScaleIntervalBoundaryModel boundary)
        {
            if (boundary == null)
                return null;
            return new EvaluationScaleIntervalBoundaryModel
            {
                DefinitionType = { Value = boundary.DefinitionType.Value },
                FixedValueNumeric = { Value = boundary.FixedValueNumeric.Value },
                FixedValueDateTime = { Value = boundary.FixedValueDateTime.Value },
                FixedValueText = { Value = boundary.FixedValueText.Value },
                VariableId = { Value = boundary.VariableId.Value },
            };
        }

        // Fixes the scale's intervals for its edit dialog (part 024's EditAssociatedQuestionScaleSupport, after an interval is added or
        // changed): each interval gets the boundaries and the score its rows read (empty ones where it has none), and its selection,
        // boundaries and score are editable as the dialog is (read-only when the dialog is).
        public virtual void FixIntervals(bool isEnabled)
        {
            if (!Intervals.HasValue)
                return;
            foreach (var node in Intervals.Value.ChildNodes)
            {
                var interval = node.Value;
                if (interval == null)
                    continue;
                if (interval.LeftBoundary.Value == null)
                    interval.LeftBoundary.Value = new EvaluationScaleIntervalBoundaryModel();
                if (interval.RightBoundary.Value == null)
                    interval.RightBoundary.Value = new EvaluationScaleIntervalBoundaryModel();
                if (interval.MatchingScore.Value == null)
                    interval.MatchingScore.Value = new EvaluationScaleIntervalScoreModel();
                interval.IsSelected.IsEnabled = isEnabled;
                foreach (var boundary in new[] { interval.LeftBoundary.Value, interval.RightBoundary.Value })
                {
                    boundary.DefinitionType.IsEnabled = isEnabled;
                    boundary.FixedValueNumeric.IsEnabled = isEnabled;
                    boundary.FixedValueDateTime.IsEnabled = isEnabled;
                    boundary.FixedValueText.IsEnabled = isEnabled;
                }
                var score = interval.MatchingScore.Value;
                score.DefinitionType.IsEnabled = isEnabled;
                score.FromValueNumeric.IsEnabled = isEnabled;
                score.ToValueNumeric.IsEnabled = isEnabled;
                score.Label.IsEnabled = isEnabled;
            }
        }
    }
}
