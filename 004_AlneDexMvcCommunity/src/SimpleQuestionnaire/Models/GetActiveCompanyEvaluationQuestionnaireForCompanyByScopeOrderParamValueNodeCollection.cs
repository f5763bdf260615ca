/*
 * Typed collection of order-parameter value nodes whose primitive type is the nullable contract
 * enum, so an element may hold no value. It adds only a forwarding constructor, and all collection
 * behaviour comes from the library base.
 */
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
using System;
using System.Xml.Serialization;
using System.Web;
using System.Web.Mvc;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
using AlneDex.Mvc.Community.SimpleQuestionnaire;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;

	/// <summary>
	/// The nullable enum argument matches the value node's own value, which can be null.
	/// </summary>
	[Serializable]
	public class GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeOrderParamValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeOrderParamValueNode, AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeOrderParamDataContract?>
	{
		public GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeOrderParamValueNodeCollection() : base()
		{
		}
		
	
	}
}
