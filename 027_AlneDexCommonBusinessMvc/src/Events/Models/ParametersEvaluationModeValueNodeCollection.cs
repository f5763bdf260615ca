/*
 * Collection of ParametersEvaluationModeValueNode items typed on the nullable
 * ParametersEvaluationModeDataContract, adding nothing to PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Services.Contracts.Events;
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	[Serializable]
	public class ParametersEvaluationModeValueNodeCollection : PrimitiveValueNodeCollectionBase<ParametersEvaluationModeValueNode, ParametersEvaluationModeDataContract?>
	{
	}	
}
