/*
 * Wraps the TermsOfUseGetVersionsByIdOrderParamDataContract enum in a value node that can be
 * compared with a string, and declares a collection of such nodes over the nullable enum. The
 * string operators treat an empty node and a null or whitespace string as equal.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
	using System;
	using AlneDex.Services.Community.Contracts.Administration;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	[Serializable]
	public class TermsOfUseGetVersionsByIdOrderParamValueNode : EnumValueNodeBase<TermsOfUseGetVersionsByIdOrderParamDataContract>
	{
		public TermsOfUseGetVersionsByIdOrderParamValueNode()
		{
		}

		public TermsOfUseGetVersionsByIdOrderParamValueNode(TermsOfUseGetVersionsByIdOrderParamDataContract value)
			: base(value)
		{
		}

		public static bool operator ==(TermsOfUseGetVersionsByIdOrderParamValueNode v1, string v2)
		{
			if ((object)v1 != null && ((TermsOfUseGetVersionsByIdOrderParamDataContract?)v1.Value).HasValue)
			{
				// When a value is present, a blank string never matches. Otherwise Enum.Parse
				// decides; it is case-sensitive and throws ArgumentException for an unknown name.
				// For example, a node holding a member equals that member's name.
				return string.IsNullOrWhiteSpace(v2)
							? false
							: (TermsOfUseGetVersionsByIdOrderParamDataContract)v1.Value == (TermsOfUseGetVersionsByIdOrderParamDataContract)Enum.Parse(typeof(TermsOfUseGetVersionsByIdOrderParamDataContract), v2);
			}
			return string.IsNullOrWhiteSpace(v2) ? true : false;
		}

		public static bool operator !=(TermsOfUseGetVersionsByIdOrderParamValueNode v1, string v2)
		{
			if ((object)v1 != null && ((TermsOfUseGetVersionsByIdOrderParamDataContract?)v1.Value).HasValue)
			{
				return string.IsNullOrWhiteSpace(v2)
							? true
							: (TermsOfUseGetVersionsByIdOrderParamDataContract)v1.Value != (TermsOfUseGetVersionsByIdOrderParamDataContract)Enum.Parse(typeof(TermsOfUseGetVersionsByIdOrderParamDataContract), v2);
			}

			// Mirrors ==: a null or empty node differs from any non-blank string, so a null node
			// compared with "" gives false here.
			return string.IsNullOrWhiteSpace(v2) ? false : true;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
	}

	[Serializable]
	public class TermsOfUseGetVersionsByIdOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<TermsOfUseGetVersionsByIdOrderParamValueNode, TermsOfUseGetVersionsByIdOrderParamDataContract?>
	{
	}
}
