/*
 * Concrete, empty collection over WeightingModelManagementModel; every member comes from
 * NodeBase<WeightingModelManagementModel> through
 * WeightingModelManagementModelCollectionGenerated, whose protected constructor this class makes
 * reachable.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ModelComponents;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Models 
{
	[Serializable()]
    public class WeightingModelManagementModelCollection : WeightingModelManagementModelCollectionGenerated
	{
	 
	}
}
