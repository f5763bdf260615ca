/*
 * Collection of search order parameter value nodes, whose items hold a nullable
 * CompanyEvaluationInstanceSearchOrderParamDataContract. All of its behaviour comes from
 * PrimitiveValueNodeCollectionBase, and the constructor only calls the base.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Ajax;
using Fenlalio.CommonLibrary.Enums;

using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;


namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    [System.Serializable]
	public class CompanyEvaluationInstanceSearchOrderParamValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<CompanyEvaluationInstanceSearchOrderParamValueNode, System.Nullable<CompanyEvaluationInstanceSearchOrderParamDataContract>>
	{	
		#region Instantiation

		public CompanyEvaluationInstanceSearchOrderParamValueNodeCollection()
			:base()
		{
		}

		#endregion //Instantiation
	}
}	
