/*
 * Abstract base of the edit model collection. It is a NodeBase over the edit model and declares no
 * members, so all of its behaviour comes from NodeBase.
 */
#pragma warning disable
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
using Fenlalio.CommonLibrary.MvcLib.Models.CompleteSearch;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Serialization;

namespace AlneDex.EvaluationManagement.Mvc.Teams.Models.Generated
{
    [Serializable]
    public abstract class EvaluationTeamEditModelCollectionGenerated : NodeBase<EvaluationTeamEditModel>
    {
    }
}
#pragma warning restore
