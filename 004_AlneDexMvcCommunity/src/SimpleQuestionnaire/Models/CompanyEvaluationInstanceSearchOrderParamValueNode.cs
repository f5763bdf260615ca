/*
 * Enum value node for the search order parameter that can be compared directly with an enum member
 * name given as a string. A node that is null or holds no value counts as equal to a null, empty
 * or whitespace string. A non-blank string is parsed with Enum.Parse, so an unknown name throws
 * instead of comparing false.
 */
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;

using System;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	///<summary>Represents the CompanyEvaluationInstanceSearchOrderParamValueNode value node class to manipulate the CompanyEvaluationInstanceSearchOrderParam</summary>
    [Serializable]
	public class CompanyEvaluationInstanceSearchOrderParamValueNode : EnumValueNodeBase<CompanyEvaluationInstanceSearchOrderParamDataContract>
	{
		#region Instantiation

		public CompanyEvaluationInstanceSearchOrderParamValueNode()
			:base()
		{
		}

		public CompanyEvaluationInstanceSearchOrderParamValueNode(CompanyEvaluationInstanceSearchOrderParamDataContract value)
			:base(value)
		{
		}

		#endregion Instantiation

		#region Methods

		/// <summary>
		/// Example: a node holding a member compared with that member's exact name gives true. The
		/// same node compared with "" gives false, and a null node compared with "  " gives true.
		/// Enum.Parse here is case-sensitive and also accepts numeric strings.
		/// </summary>
		public static bool operator ==(CompanyEvaluationInstanceSearchOrderParamValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value.HasValue)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return v1.Value.Value.Equals((CompanyEvaluationInstanceSearchOrderParamDataContract)Enum.Parse(typeof(CompanyEvaluationInstanceSearchOrderParamDataContract), v2));
				}
				else
				{
					return false;
				}
			}
			else if (string.IsNullOrWhiteSpace(v2))
				return true;
			return false;
		}

		/// <summary>
		/// Returns the negation of == in every case, including the blank-string and empty-node
		/// cases, and it throws on the same unparsable names.
		/// </summary>
		public static bool operator !=(CompanyEvaluationInstanceSearchOrderParamValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value.HasValue)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return !v1.Value.Value.Equals((CompanyEvaluationInstanceSearchOrderParamDataContract)Enum.Parse(typeof(CompanyEvaluationInstanceSearchOrderParamDataContract), v2));
				}
				else
				{
					return true;
				}
			}
			else if (!string.IsNullOrWhiteSpace(v2))
				return true;
			return false;
		}
		/// <summary>
		/// C# expects Equals and GetHashCode to be overridden alongside ==. Both overrides only
		/// defer to the base, so the string operators do not affect them.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
		#endregion Methods
	}
}
