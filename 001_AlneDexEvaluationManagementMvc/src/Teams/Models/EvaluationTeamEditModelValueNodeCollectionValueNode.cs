/*
 * Concrete collection value node for edit model value nodes, adding only a parameterless
 * constructor.
 */
using System;

namespace AlneDex.EvaluationManagement.Mvc.Teams.Models
{
    [Serializable]
    public class EvaluationTeamEditModelValueNodeCollectionValueNode : AlneDex.EvaluationManagement.Mvc.Teams.Models.Generated.EvaluationTeamEditModelValueNodeCollectionValueNodeGenerated
    {
        public EvaluationTeamEditModelValueNodeCollectionValueNode() : base() { }
    }
}
