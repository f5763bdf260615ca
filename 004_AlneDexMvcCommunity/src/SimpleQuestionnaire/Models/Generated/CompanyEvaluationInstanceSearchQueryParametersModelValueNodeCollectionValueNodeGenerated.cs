/*
 * Abstract collection value node for the search query parameters model, binding the value node
 * type and the model type into MVCModelValueNodeCollectionBase. Its constructor only calls the
 * base.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;

using System;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
	[System.Serializable]
	public abstract class CompanyEvaluationInstanceSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanyEvaluationInstanceSearchQueryParametersModelValueNode, CompanyEvaluationInstanceSearchQueryParametersModel>
	{
		protected CompanyEvaluationInstanceSearchQueryParametersModelValueNodeCollectionValueNodeGenerated()
			: base()
		{
		}
	}
}
