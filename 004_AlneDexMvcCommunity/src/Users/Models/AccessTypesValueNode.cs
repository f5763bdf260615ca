/*
 * Wraps an AccessTypesDataContract enum value as a tree-model value node that can be compared
 * directly with a string. Both string operators treat a null node, or a node without a value, as
 * matching only a blank string. Otherwise they parse the string with Enum.Parse before comparing,
 * so == and != always give opposite results, or both throw.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
	public class AccessTypesValueNode : EnumValueNodeBase<AccessTypesDataContract>
	{
		#region Constructors
		public AccessTypesValueNode()
		{
		}

		public AccessTypesValueNode(AccessTypesDataContract value) : base(value)
		{
		}
		#endregion
		
		#region Operators

		/// <summary>
		/// Example: a node without a value compared with "  " is true, because whitespace counts as
		/// blank. With a valued node, the parse is case-sensitive and throws ArgumentException for
		/// a string that is neither a member name nor a number.
		/// </summary>
		public static bool operator ==(AccessTypesValueNode v1, string v2)
		{
			if (!ReferenceEquals(v1, null) && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return v1.Value.Value.Equals((AccessTypesDataContract)Enum.Parse(typeof(AccessTypesDataContract), v2));
				}
				return false;
			}
			else
			{
				if (string.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				return false;
			}
		}

		public static bool operator !=(AccessTypesValueNode v1, string v2)
		{
			if (!ReferenceEquals(v1, null) && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return !v1.Value.Value.Equals((AccessTypesDataContract)Enum.Parse(typeof(AccessTypesDataContract), v2));
				}
				return true;
			}
			else
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				return false;
			}
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Equals and GetHashCode keep the base behaviour, so the string operators do not change
		/// how two nodes compare through Equals.
		/// </summary>
		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
		#endregion
	}
}
