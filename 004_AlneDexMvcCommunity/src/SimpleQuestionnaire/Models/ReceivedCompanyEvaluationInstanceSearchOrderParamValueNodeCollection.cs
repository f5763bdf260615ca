/*
 * A concrete serializable collection of order parameter value nodes. Its primitive element type is
 * the nullable order enum, so an item may hold no value. It adds only a constructor.
 */
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	[System.Serializable]
	public class ReceivedCompanyEvaluationInstanceSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<ReceivedCompanyEvaluationInstanceSearchOrderParamValueNode, AlneDex.Services.Community.Contracts.SimpleQuestionnaire.ReceivedCompanyEvaluationInstanceSearchOrderParamDataContract?>
	{
		public ReceivedCompanyEvaluationInstanceSearchOrderParamValueNodeCollection()
			: base()
		{
		}
	}
}
