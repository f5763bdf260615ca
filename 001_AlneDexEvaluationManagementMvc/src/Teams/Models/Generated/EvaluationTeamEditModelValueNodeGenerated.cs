/*
 * Abstract base of the edit model value node over MVCModelValueNodeBase. It declares only two
 * constructors: one leaves the node empty and the other hands the given edit model to the base.
 */
#pragma warning disable
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Serialization;

namespace AlneDex.EvaluationManagement.Mvc.Teams.Models.Generated
{
    [Serializable]
    public abstract class EvaluationTeamEditModelValueNodeGenerated : MVCModelValueNodeBase<EvaluationTeamEditModel>
    {
        public EvaluationTeamEditModelValueNodeGenerated() { }
        public EvaluationTeamEditModelValueNodeGenerated(EvaluationTeamEditModel value) : base(value) { }
    }
}
#pragma warning restore
