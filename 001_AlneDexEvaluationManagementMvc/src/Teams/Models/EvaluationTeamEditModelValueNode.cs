/*
 * Value node wrapping an edit model. The parameterless constructor creates an empty node; the
 * other wraps the given model through the base.
 */
using System;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.EvaluationManagement.Mvc.Teams.Models
{
    [Serializable]
    public class EvaluationTeamEditModelValueNode : AlneDex.EvaluationManagement.Mvc.Teams.Models.Generated.EvaluationTeamEditModelValueNodeGenerated
    {
        public EvaluationTeamEditModelValueNode() : base() { }
		public EvaluationTeamEditModelValueNode(EvaluationTeamEditModel value) : base(value) { }
    }
}
