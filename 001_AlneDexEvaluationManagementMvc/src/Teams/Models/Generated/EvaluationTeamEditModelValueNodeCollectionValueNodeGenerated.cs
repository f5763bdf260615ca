/*
 * Abstract base of the collection value node. It binds MVCModelValueNodeCollectionBase to edit
 * model value nodes and their edit model values, and declares no members of its own.
 */
#pragma warning disable
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Serialization;

namespace AlneDex.EvaluationManagement.Mvc.Teams.Models.Generated
{
    [Serializable]
    public abstract class EvaluationTeamEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<EvaluationTeamEditModelValueNode,EvaluationTeamEditModel>
    {
    }
}
#pragma warning restore
