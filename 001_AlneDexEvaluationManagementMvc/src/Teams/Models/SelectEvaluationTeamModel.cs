/*
 * Concrete team selection types that add nothing to their generated bases and exist so other code
 * can name non-abstract types. The validator declared here is the one the generated model
 * constructor installs.
 */
using System;
using AlneDex.EvaluationManagement.Mvc.Teams.Models.Generated;

namespace AlneDex.EvaluationManagement.Mvc.Teams.Models
{
    [Serializable]
    public class SelectEvaluationTeamModel :
        SelectEvaluationTeamModelGenerated
    {
        /// <summary>
        /// Either argument may be null; the base then reads them as Select and Default.
        /// </summary>
        public SelectEvaluationTeamModel(SelectEvaluationTeamInitActionEnum? initAction, SelectEvaluationTeamPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        { }
    }
    [Serializable]
    public class SelectEvaluationTeamModelValueNode : SelectEvaluationTeamModelValueNodeGenerated
    {
        public SelectEvaluationTeamModelValueNode()
            : base()
        { }
        public SelectEvaluationTeamModelValueNode(SelectEvaluationTeamModel value)
            : base(value)
        { }
    }
    [Serializable]
    public class SelectEvaluationTeamModelCollection : SelectEvaluationTeamModelCollectionGenerated
    {
    }
    [Serializable]
    public class SelectEvaluationTeamModelValueNodeCollectionValueNode :
        SelectEvaluationTeamModelValueNodeCollectionValueNodeGenerated
    {
    }

    [Serializable]
    public class SelectEvaluationTeamModelValidator : SelectEvaluationTeamModelValidatorGenerated
    { }
}
