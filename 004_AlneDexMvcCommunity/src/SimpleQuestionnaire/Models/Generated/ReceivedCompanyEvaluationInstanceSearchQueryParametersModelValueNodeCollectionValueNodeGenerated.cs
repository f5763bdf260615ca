/*
 * An abstract serializable collection value node that pairs the search query parameters value node
 * type with its model type. It adds no members and relies entirely on
 * MVCModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
	[System.Serializable]
    public abstract class ReceivedCompanyEvaluationInstanceSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ReceivedCompanyEvaluationInstanceSearchQueryParametersModelValueNode, Models.ReceivedCompanyEvaluationInstanceSearchQueryParametersModel>
   	{
	}
}
