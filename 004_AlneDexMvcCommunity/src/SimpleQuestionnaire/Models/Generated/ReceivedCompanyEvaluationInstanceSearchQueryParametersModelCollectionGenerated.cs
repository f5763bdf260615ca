/*
 * An abstract, serializable tree node base typed over the search query parameters model. It
 * declares no members, so every behaviour comes from NodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
	[System.Serializable]
	public abstract class ReceivedCompanyEvaluationInstanceSearchQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ReceivedCompanyEvaluationInstanceSearchQueryParametersModel>
	{
	}
}
