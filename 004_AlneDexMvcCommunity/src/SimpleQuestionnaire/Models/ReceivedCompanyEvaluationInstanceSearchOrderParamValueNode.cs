/*
 * Wraps the search order parameter enum in a value node and lets that node be compared with a
 * string naming an enum member. Both operators parse the string with Enum.Parse only when the node
 * holds a value and the string is not blank, so a blank string stands for no value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	[System.Serializable]
	public class ReceivedCompanyEvaluationInstanceSearchOrderParamValueNode : EnumValueNodeBase<AlneDex.Services.Community.Contracts.SimpleQuestionnaire.ReceivedCompanyEvaluationInstanceSearchOrderParamDataContract>
	{
		public ReceivedCompanyEvaluationInstanceSearchOrderParamValueNode()
			: base()
		{
		}

		public ReceivedCompanyEvaluationInstanceSearchOrderParamValueNode(AlneDex.Services.Community.Contracts.SimpleQuestionnaire.ReceivedCompanyEvaluationInstanceSearchOrderParamDataContract value)
			: base(value)
		{
		}

		/// <summary>
		/// A null node, or a node without a value, equals only a null, empty or whitespace string.
		/// A node with a value never equals a blank string. Otherwise the string is parsed
		/// case-sensitively, and text matching neither a member name nor a number throws
		/// ArgumentException. Example: a null node compared with "" gives true, and a node holding
		/// a value compared with " " gives false.
		/// </summary>
		public static bool operator ==(ReceivedCompanyEvaluationInstanceSearchOrderParamValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
					return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.SimpleQuestionnaire.ReceivedCompanyEvaluationInstanceSearchOrderParamDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.SimpleQuestionnaire.ReceivedCompanyEvaluationInstanceSearchOrderParamDataContract), v2));
				return false;
			}
			if (string.IsNullOrWhiteSpace(v2))
				return true;
			return false;
		}

		/// <summary>
		/// Mirrors == case by case, so the result is the exact negation of == in every branch,
		/// including the null and blank cases, and it throws on the same unparsable strings.
		/// </summary>
		public static bool operator !=(ReceivedCompanyEvaluationInstanceSearchOrderParamValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
					return !v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.SimpleQuestionnaire.ReceivedCompanyEvaluationInstanceSearchOrderParamDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.SimpleQuestionnaire.ReceivedCompanyEvaluationInstanceSearchOrderParamDataContract), v2));
				return true;
			}
			if (!string.IsNullOrWhiteSpace(v2))
				return true;
			return false;
		}

		/// <summary>
		/// Object equality stays with the base class, so the string operators above have no effect
		/// on Equals or GetHashCode.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
	}
}
