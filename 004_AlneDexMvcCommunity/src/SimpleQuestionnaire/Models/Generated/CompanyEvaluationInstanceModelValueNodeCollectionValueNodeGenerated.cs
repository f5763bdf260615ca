using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Runtime.Serialization;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
    /// <summary>
    /// Represents the value node collection class of the CompanyEvaluationInstanceModel. Any changes to this file will be overridden the next time it is (re)generated. Do not modify this file directly.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public abstract class CompanyEvaluationInstanceModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CompanyEvaluationInstanceModelValueNode, CompanyEvaluationInstanceModel>
    {
    }
}
