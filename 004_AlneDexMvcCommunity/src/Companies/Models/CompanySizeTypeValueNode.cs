/*
 * Value node holding a nullable CompanySizeTypeDataContract enum value, with operators that
 * compare the node against an enum member name given as a string.
 */
using System;
using System.Reflection.Extensions;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanySizeTypeValueNode : EnumValueNodeBase<CompanySizeTypeDataContract>
    {
		public CompanySizeTypeValueNode():base()
		{
		}

		public CompanySizeTypeValueNode(CompanySizeTypeDataContract value):base(value)
		{
		}

		/// <summary>
		/// A null node or a node without a value equals only a blank or null string; a set value
		/// equals v2 when Enum.Parse of v2 yields the same member, and an unknown name makes
		/// Enum.Parse throw.
		/// </summary>
		public static bool operator ==(CompanySizeTypeValueNode v1, string v2)
		{
			if ((object)v1 != null)
			{
				if (v1.Value.HasValue)
				{
					if (!String.IsNullOrWhiteSpace(v2))
					{
						return v1.Value.Value.Equals((CompanySizeTypeDataContract)Enum.Parse(typeof(CompanySizeTypeDataContract), v2));
					}
					return false;
				}
			}
			return String.IsNullOrWhiteSpace(v2);
		}

		/// <summary>
		/// Exact negation of ==, so for the same inputs a != b always equals !(a == b); for example
		/// a set node against "   " gives true.
		/// </summary>
		public static bool operator !=(CompanySizeTypeValueNode v1, string v2)
		{
			if ((object)v1 != null)
			{
				if (v1.Value.HasValue)
				{
					if (!String.IsNullOrWhiteSpace(v2))
					{
						return !v1.Value.Value.Equals((CompanySizeTypeDataContract)Enum.Parse(typeof(CompanySizeTypeDataContract), v2));
					}
					return true;
				}
			}
			return !String.IsNullOrWhiteSpace(v2);
		}

		/// <summary>
		/// Both overrides only defer to the base; they are present because the compiler warns when
		/// == is defined without them, and object equality stays as the base decides.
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
