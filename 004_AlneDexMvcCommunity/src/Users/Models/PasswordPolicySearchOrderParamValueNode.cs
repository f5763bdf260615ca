/*
 * Holds a password policy search order choice as an enum value node and lets it be compared
 * directly with a string naming an enum member.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Users;
using System;

namespace AlneDex.Mvc.Community.Users.Models
{
	[System.Serializable]
	public class PasswordPolicySearchOrderParamValueNode : EnumValueNodeBase<PasswordPolicySearchOrderParamDataContract>
	{
		/// <summary>
		/// A null node, or a node without a value, equals only a null, empty or whitespace string,
		/// and a node with a value never equals such a string. Otherwise the text is converted with
		/// Enum.Parse and compared with the held value; text Enum.Parse cannot convert throws
		/// instead of returning false.
		/// </summary>
		public static bool operator ==(PasswordPolicySearchOrderParamValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return v1.Value.Value.Equals((PasswordPolicySearchOrderParamDataContract)Enum.Parse(typeof(PasswordPolicySearchOrderParamDataContract), v2));
				}
				return false;
			}
			else if (string.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Mirrors the == operator case by case, so it always returns the negation, and it throws
		/// on the same unparsable text.
		/// </summary>
		public static bool operator !=(PasswordPolicySearchOrderParamValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return !v1.Value.Value.Equals((PasswordPolicySearchOrderParamDataContract)Enum.Parse(typeof(PasswordPolicySearchOrderParamDataContract), v2));
				}
				return true;
			}
			else if (!string.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Equals and GetHashCode keep the base behaviour, so the string operators above play no
		/// part in object equality or hashing.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}

		public PasswordPolicySearchOrderParamValueNode()
		{
		}
		
		public PasswordPolicySearchOrderParamValueNode(PasswordPolicySearchOrderParamDataContract value)
			: base(value)
		{
		}
	}
}
