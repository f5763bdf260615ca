/*
 * Supplies a node holding an optional order parameter for public contract notice searches, with
 * string equality operators so the node can be compared with an enum member name, plus a
 * collection of such nodes. Object equality and hashing stay with the base class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// EnumValueNode
	/// </summary>
	[Serializable]
	public class ContractNoticePublicSearchOrderParamValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<AlneDex.Services.Community.Contracts.Tendering.ContractNoticePublicSearchOrderParamDataContract>
	{
		public ContractNoticePublicSearchOrderParamValueNode() : base()
		{
		}
		public ContractNoticePublicSearchOrderParamValueNode(AlneDex.Services.Community.Contracts.Tendering.ContractNoticePublicSearchOrderParamDataContract value) : base(value)
		{
		}
		/// <summary>
		/// Equal when both sides are empty (a null node or a node without a value, against a null
		/// or whitespace string), or when the string parses to the held member; a node with a value
		/// against a blank string is unequal.
		/// </summary>
		public static bool operator ==(ContractNoticePublicSearchOrderParamValueNode v1, string v2)
		{
			if (!ReferenceEquals(v1, null) && v1.Value != null)
			{
				if (string.IsNullOrWhiteSpace(v2))
					return false;

				// Enum.Parse is case-sensitive and throws for a string that is neither a member
				// name nor a number, so comparing with an unknown name raises an exception instead
				// of returning false.
				return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Tendering.ContractNoticePublicSearchOrderParamDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Tendering.ContractNoticePublicSearchOrderParamDataContract), v2));
			}
			else
				if (string.IsNullOrWhiteSpace(v2))
					return true;

			return false;
		}
		/// <summary>
		/// Gives the exact negation of == in every case; for example an empty node != "Name" is
		/// true.
		/// </summary>
		public static bool operator !=(ContractNoticePublicSearchOrderParamValueNode v1, string v2)
		{
			if (!ReferenceEquals(v1, null) && v1.Value != null)
			{
				if (string.IsNullOrWhiteSpace(v2))
					return true;

				return !v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Tendering.ContractNoticePublicSearchOrderParamDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Tendering.ContractNoticePublicSearchOrderParamDataContract), v2));
			}
			else
				if (!string.IsNullOrWhiteSpace(v2))
					return true;

			return false;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		/// <summary>
		/// The string operators do not change this; Equals and GetHashCode behave as the base class
		/// defines them.
		/// </summary>
		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
	}

	/// <summary>
	/// Container for child EnumValueNodes
	/// </summary>
	[Serializable]
	public class ContractNoticePublicSearchOrderParamValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<ContractNoticePublicSearchOrderParamValueNode, Nullable<AlneDex.Services.Community.Contracts.Tendering.ContractNoticePublicSearchOrderParamDataContract>>
	{
	}

}
