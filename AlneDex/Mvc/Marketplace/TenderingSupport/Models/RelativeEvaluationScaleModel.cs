// Stand-in for the product's own code: an evaluation scale, as the screens' model holds it (part 001).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Models;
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

        // Whether the scale is scored by fixed options: it has intervals and each is scored by a direct value, one number (part 024's
        // request evaluation shows such a score as a single number, where a direct formula gives a range from one score to another
        // and a formula computes it); the reply evaluation then offers those scores to choose from instead of a free number.
        public virtual bool AcceptScoringByFixedOptions()
        {
            if (!Intervals.HasValue || Intervals.Value.ChildNodesCount == 0)
                return false;
            foreach (var node in Intervals.Value.ChildNodes)
            {
                var score = node.Value == null ? null : node.Value.MatchingScore.Value;
                if (score == null || score.DefinitionType.Value != ScoreDefinitionTypeDataContract.DirectValue || !score.FromValueNumeric.Value.HasValue)
                    return false;
            }
            return true;
        }

        // The fixed scores of the scale, once each in the intervals' order: the score and its text, the score's label where the scale
        // assigns labels to scores and it has one, else the number.
        public virtual MVCModelValueNodeCollectionBase<DecimalValuePairModelValueNode, DecimalValuePairModel> GetScoringFixedOptions()
        {
            var options = new MVCModelValueNodeCollectionBase<DecimalValuePairModelValueNode, DecimalValuePairModel>();
            if (!AcceptScoringByFixedOptions())
                return options;
            var scores = new System.Collections.Generic.HashSet<decimal>();
            foreach (var node in Intervals.Value.ChildNodes)
            {
                var score = node.Value.MatchingScore.Value;
                decimal value = score.FromValueNumeric.Value.Value;
                if (!scores.Add(value))
                    continue;
                var label = AssignLabelsToScores.Value == true ? score.Label.GetValueFromCulture(true) : null;
                var option = new DecimalValuePairModel();
                option.Key.Value = value;
                option.Value.Value = string.IsNullOrEmpty(label) ? value.ToString("0.##", System.Globalization.CultureInfo.CurrentCulture) : label;
                options.AddValueItem(new DecimalValuePairModelValueNode(option));
            }
            return options;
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
