using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	///  Value node for the <see cref="NegotiationRoundNoticeTypeEnumDataContract"/>. 
	/// </summary>

    [Serializable]
	public class NegotiationRoundNoticeTypeEnumValueNode : EnumValueNodeBase<NegotiationRoundNoticeTypeEnumDataContract>
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public NegotiationRoundNoticeTypeEnumValueNode()
			: base()
		{
		}

		/// <summary>
		/// Constructor with passed value.
		/// </summary>
		public NegotiationRoundNoticeTypeEnumValueNode(NegotiationRoundNoticeTypeEnumDataContract value)
			: base(value)
		{
		}


			/// <summary>
		/// Equals operator to string data type of <see cref="NegotiationRoundNoticeTypeEnumValueNode"/>.
		/// Used when equal with string is necessary (readability purposes).
		/// </summary>
		public static bool operator == (NegotiationRoundNoticeTypeEnumValueNode v1, string v2)
		{
			// The cast to object skips this operator and avoids recursing into itself on a null
			// check.
			if((object)v1 != null && v1.Value != null){
				// Enum.Parse is case-sensitive and throws ArgumentException for a name that is not
				// a member, so an unknown string throws rather than returning false.
				if (!string.IsNullOrWhiteSpace(v2))
					return v1.Value.Value.Equals(
									(NegotiationRoundNoticeTypeEnumDataContract)
										Enum.Parse(typeof(NegotiationRoundNoticeTypeEnumDataContract), v2)
								);
				else
					return false;
			}
			else 
			if (String.IsNullOrWhiteSpace(v2))
				return true;
			// A null node, or a node without a value, equals only a null, empty or whitespace
			// string.
			return false;
		}

		/// <summary>
		/// Not Equals operator to string data type of <see cref="NegotiationRoundNoticeTypeEnumValueNode"/>.
		/// Used when not equal with string is necessary (readability purposes).
		/// </summary>
		public static bool operator != (NegotiationRoundNoticeTypeEnumValueNode v1, string v2)
		{
			// The cast to object keeps the null test off the overloaded operators.
			if((object)v1 != null && v1.Value != null)	
			{
				if (!string.IsNullOrWhiteSpace(v2))
					return !v1.Value.Value.Equals(
							(NegotiationRoundNoticeTypeEnumDataContract)
								Enum.Parse(typeof(NegotiationRoundNoticeTypeEnumDataContract), v2)
				);
				else
					return true;
			}
			else if (!String.IsNullOrWhiteSpace(v2))
				return true;
			// Reached only when both sides are empty, so this stays the exact negation of the
			// equality operator.
			return false;
		}

		/// <summary>
		/// Declared because the class defines == and != and the compiler warns without it; hashing
		/// stays with the base class.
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
