using AlneDex.Services.Community.Contracts.Tendering;
namespace AlneDex.Mvc.Community.Tendering.Models
{
	using System;
	using TM = Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using VN = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	/// <summary>
	/// Enum node for the private-search sort order, comparable to the enum member's name as a
	/// string.
	/// </summary>
	[System.Serializable]
	public  class ContractNoticePrivateSearchOrderParamValueNode : VN.EnumValueNodeBase<ContractNoticePrivateSearchOrderParamDataContract>
	{
		#region ctor
		public ContractNoticePrivateSearchOrderParamValueNode() : base() { }
		public ContractNoticePrivateSearchOrderParamValueNode(ContractNoticePrivateSearchOrderParamDataContract value) : base(value) { }
		#endregion

		#region operators
		/// <summary>
		/// A null node or null value matches only a null or whitespace string. With a value set, a
		/// blank string never matches. Otherwise the string is parsed case-sensitively.
		/// </summary>
		public static bool operator ==(ContractNoticePrivateSearchOrderParamValueNode v1, string v2)
		{
			if ((object)v1 != null) {

				if (v1.Value != null) {

					if (!string.IsNullOrWhiteSpace(v2)) {

						// Enum.Parse throws ArgumentException for a name that is not a member, and
						// it also accepts numeric strings such as "1".
						return v1.Value.Value.Equals((global::AlneDex.Services.Community.Contracts.Tendering.ContractNoticePrivateSearchOrderParamDataContract)Enum.Parse(typeof(global::AlneDex.Services.Community.Contracts.Tendering.ContractNoticePrivateSearchOrderParamDataContract), v2));
					}
					return false;
				}
			}
			if (string.IsNullOrWhiteSpace(v2)) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Mirrors ==: for every combination of null node, null value and blank string, the result
		/// is the exact negation.
		/// </summary>
		public static bool operator !=(ContractNoticePrivateSearchOrderParamValueNode v1, string v2)
		{
			if ((object)v1 != null) {

				if (v1.Value != null) {

					if (!string.IsNullOrWhiteSpace(v2)) {

						return !v1.Value.Value.Equals((global::AlneDex.Services.Community.Contracts.Tendering.ContractNoticePrivateSearchOrderParamDataContract)Enum.Parse(typeof(global::AlneDex.Services.Community.Contracts.Tendering.ContractNoticePrivateSearchOrderParamDataContract), v2));
					}
					return true;
				}
			}
			// A node that is absent or empty differs from any non-blank string, even one that does
			// not parse.
			if (!string.IsNullOrWhiteSpace(v2)) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current <see cref="T:System.Object"/>.</returns>
		public override int GetHashCode()
		{
			// Overridden only because the class defines == and !=. Hashing stays the base
			// behaviour.
			return base.GetHashCode();
		}

		/// <summary>
		/// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
		/// </summary>
		/// <param name="obj">The object to compare with the current object.</param>
		/// <returns><c>true</c> if the specified <see cref="T:System.Object"/> is equal to the current object; otherwise, <c>false</c>.</returns>
		public override bool Equals(object obj)
		{
			// Node-to-node equality stays with the base. Only comparisons against strings use the
			// custom operators.
			return base.Equals(obj);
		}
		#endregion
	}
}
