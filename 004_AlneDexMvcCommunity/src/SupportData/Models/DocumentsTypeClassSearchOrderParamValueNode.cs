/*
 * Wraps the search-order enum in a serializable tree value node and lets that node be compared
 * with == and != to a string holding an enum member name. A collection type for nodes of nullable
 * enum values follows.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
	public class DocumentsTypeClassSearchOrderParamValueNode
			: EnumValueNodeBase<DocumentsTypeClassSearchOrderParamDataContract>
	{
		public DocumentsTypeClassSearchOrderParamValueNode()
			: base()
		{
		}
		
		public DocumentsTypeClassSearchOrderParamValueNode(DocumentsTypeClassSearchOrderParamDataContract value)
			: base(value)
		{
		}

		/// <summary>
		/// Four cases are traced here. A set node with "Name" parses the string and compares the
		/// values. A set node with a blank string gives false. An unset or null node with a blank
		/// string gives true. An unset or null node with a non-blank string gives false. Enum.Parse
		/// throws ArgumentException for a name that is not a member.
		/// </summary>
		public static bool operator ==(DocumentsTypeClassSearchOrderParamValueNode v1, string v2)
		{
			if (!ReferenceEquals(v1, null) && v1.Value.HasValue)
				return !string.IsNullOrWhiteSpace(v2)
					? (v1.Value.Value).Equals(
						(DocumentsTypeClassSearchOrderParamDataContract)Enum.Parse(typeof(DocumentsTypeClassSearchOrderParamDataContract), v2))
					: false;
			else
				return string.IsNullOrWhiteSpace(v2);
		}

		/// <summary>
		/// Returns exactly the negation of == in each case, including the parse that can throw.
		/// </summary>
		public static bool operator !=(DocumentsTypeClassSearchOrderParamValueNode v1, string v2)
		{
			if (!ReferenceEquals(v1, null) && v1.Value.HasValue)
				return !string.IsNullOrWhiteSpace(v2)
					? !(v1.Value.Value).Equals(
						(DocumentsTypeClassSearchOrderParamDataContract)Enum.Parse(typeof(DocumentsTypeClassSearchOrderParamDataContract), v2))
					: true;
			else
				return !string.IsNullOrWhiteSpace(v2);
		}

		/// <summary>
		/// Equals and GetHashCode only defer to the base, so the string operators above do not
		/// change object equality or hashing.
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

	/// <summary>
	/// Collection whose items are the order-parameter nodes above, each holding a nullable enum
	/// value.
	/// </summary>
	[Serializable]
	public class DocumentsTypeClassSearchOrderParamValueNodeCollection :
			PrimitiveValueNodeCollectionBase<DocumentsTypeClassSearchOrderParamValueNode,
			DocumentsTypeClassSearchOrderParamDataContract?>
	{
		public DocumentsTypeClassSearchOrderParamValueNodeCollection()
			: base()
		{
		}
	}
}
