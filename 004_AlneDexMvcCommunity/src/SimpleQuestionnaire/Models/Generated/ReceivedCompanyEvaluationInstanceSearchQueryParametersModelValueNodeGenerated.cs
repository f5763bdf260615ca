/*
 * Wraps a search query parameters model in an abstract serializable value node. One constructor
 * leaves the value to the base defaults, and the other passes the given model straight to
 * MVCModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
	[System.Serializable]
	public abstract class ReceivedCompanyEvaluationInstanceSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<ReceivedCompanyEvaluationInstanceSearchQueryParametersModel>
	{
		public ReceivedCompanyEvaluationInstanceSearchQueryParametersModelValueNodeGenerated()
			: base()
		{
		}

		public ReceivedCompanyEvaluationInstanceSearchQueryParametersModelValueNodeGenerated(Models.ReceivedCompanyEvaluationInstanceSearchQueryParametersModel value)
			: base(value)
		{
		}
	}
}
