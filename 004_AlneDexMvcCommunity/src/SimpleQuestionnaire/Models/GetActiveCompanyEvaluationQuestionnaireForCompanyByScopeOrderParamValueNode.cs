/*
 * Wraps the order-parameter enum from the service contracts in a tree value node and adds
 * operators that compare a node with a string holding an enum member name. A node with no value
 * equals only a null, empty or whitespace string, and a non-blank string is parsed with Enum.Parse
 * and compared with the held value. Equals and GetHashCode defer to the base, so object equality
 * is left unchanged by the string operators.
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

	[Serializable]
	public class GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeOrderParamValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeOrderParamDataContract>
	{
		public GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeOrderParamValueNode() : base()
		{
		}
		public GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeOrderParamValueNode(AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeOrderParamDataContract value) : base(value)
		{
		}
		
		/// <summary>
		/// Example: a node holding a value compared with "" gives false, and an empty node compared
		/// with "  " gives true. Because a null literal converts to string, `node == null` resolves
		/// to this operator and is true when the node holds no value.
		/// </summary>
		public static bool operator == (GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeOrderParamValueNode v1, string v2)
		{
			// The cast to object makes this a reference null check rather than a call into the
			// string operators.
			if((object)v1 != null && v1.Value != null)
			{
				if(!string.IsNullOrWhiteSpace(v2))
				{
					// Enum.Parse throws on a non-blank string that is not a member name of the
					// enum, so such input propagates as an exception instead of returning false.
					return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeOrderParamDataContract)System.Enum.Parse(typeof(AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeOrderParamDataContract), v2));
				}
				return false;
			}
			if(string.IsNullOrWhiteSpace(v2))
				return true;
			return false;
		}
		/// <summary>
		/// Exact negation of ==. A node with a value compared with a blank string gives true, and
		/// an empty node compared with a non-blank string gives true.
		/// </summary>
		public static bool operator !=(GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeOrderParamValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
				return !v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeOrderParamDataContract)System.Enum.Parse(typeof(AlneDex.Services.Community.Contracts.SimpleQuestionnaire.GetActiveCompanyEvaluationQuestionnaireForCompanyByScopeOrderParamDataContract), v2));
				}
				return true;
			}
			if(!string.IsNullOrWhiteSpace(v2))
				return true;
			return false;
		}
		
		public override int GetHashCode() {
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Leaves object equality to the base, so comparing two nodes with Equals ignores the
		/// string operators.
		/// </summary>
		public override bool Equals(object obj) {
			return base.Equals(obj);
		}
	}
}
