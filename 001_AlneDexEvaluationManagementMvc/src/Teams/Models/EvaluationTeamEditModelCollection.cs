/*
 * Concrete, serializable collection node for edit models; it only adds a parameterless
 * constructor.
 */
using System;

namespace AlneDex.EvaluationManagement.Mvc.Teams.Models
{
    [Serializable]
    public class EvaluationTeamEditModelCollection : AlneDex.EvaluationManagement.Mvc.Teams.Models.Generated.EvaluationTeamEditModelCollectionGenerated
    {
        public EvaluationTeamEditModelCollection() : base() { }
    }
}
