/*
 * Abstract value node for the search query parameters model built on MVCModelValueNodeBase. One
 * constructor leaves the node without a model, and the other passes an initial model straight to
 * the base, which stores and tracks it.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
	[System.Serializable]
	public abstract class CompanyEvaluationInstanceSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<CompanyEvaluationInstanceSearchQueryParametersModel>
	{
		public CompanyEvaluationInstanceSearchQueryParametersModelValueNodeGenerated()
			: base()
		{
		}

		public CompanyEvaluationInstanceSearchQueryParametersModelValueNodeGenerated(CompanyEvaluationInstanceSearchQueryParametersModel value)
			: base(value)
		{
		}
	}
}
