/*
 * Concrete evaluation team management types that add nothing to their generated bases and exist so
 * other code can name non-abstract types. The model constructor installs the validator declared
 * here, and the validator's base accepts every model.
 */
using System;
using AlneDex.EvaluationManagement.Mvc.Teams.Models.Generated;

namespace AlneDex.EvaluationManagement.Mvc.Teams.Models
{
    [Serializable]
    public class EvaluationTeamManagementModel :
        EvaluationTeamManagementModelGenerated
    {
        /// <summary>
        /// Either argument may be null; the base properties then read as Index and Default.
        /// </summary>
        public EvaluationTeamManagementModel(EvaluationTeamManagementInitActionEnum? initAction, EvaluationTeamManagementPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        { }
    }
    [Serializable]
    public class EvaluationTeamManagementModelValueNode : EvaluationTeamManagementModelValueNodeGenerated
    {
        public EvaluationTeamManagementModelValueNode()
            : base()
        { }
        public EvaluationTeamManagementModelValueNode(EvaluationTeamManagementModel value)
            : base(value)
        { }
    }
    [Serializable]
    public class EvaluationTeamManagementModelCollection : EvaluationTeamManagementModelCollectionGenerated
    {
    }
    [Serializable]
    public class EvaluationTeamManagementModelValueNodeCollectionValueNode :
        EvaluationTeamManagementModelValueNodeCollectionValueNodeGenerated
    {
    }

    [Serializable]
    public class EvaluationTeamManagementModelValidator : EvaluationTeamManagementModelValidatorGenerated
    { }
}
