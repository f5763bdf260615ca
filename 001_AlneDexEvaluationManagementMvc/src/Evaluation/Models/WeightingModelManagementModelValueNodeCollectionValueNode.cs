/*
 * Concrete collection node of WeightingModelManagementModelValueNode items; declaring nothing, it
 * takes all element handling from MVCModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelComponents;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models
{
	[Serializable()]
    public class WeightingModelManagementModelValueNodeCollectionValueNode : WeightingModelManagementModelValueNodeCollectionValueNodeGenerated
	{
	} 
}
