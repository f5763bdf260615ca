/*
 * Wraps a SupportDataTypeDataContract enum value as a tree value node and lets it be compared with
 * an enum name given as a string, so that a null node or null value counts as equal to a blank
 * string.
 */
using AlneDex.Services.Community.Contracts.SupportData;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
	public class SupportDataTypeValueNode : EnumValueNodeBase<SupportDataTypeDataContract>
	{
		public SupportDataTypeValueNode(): base() { }
		public SupportDataTypeValueNode(SupportDataTypeDataContract value): base(value) { }

		#region Operators Overriding
		/// <summary>
		/// When a value is set, v2 goes through Enum.Parse, which is case-sensitive, so an unknown
		/// name throws ArgumentException instead of returning false. For example, a null node
		/// compared with "  " gives true.
		/// </summary>
		public static bool operator == (SupportDataTypeValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return v1.Value.Value.Equals((SupportDataTypeDataContract)Enum.Parse(typeof(SupportDataTypeDataContract), v2));
				}
				else
				{
					return false;
				}
			}
			else if (string.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// In each of the four null-or-blank cases this returns the exact negation of the ==
		/// operator.
		/// </summary>
		public static bool operator != (SupportDataTypeValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return !v1.Value.Value.Equals((SupportDataTypeDataContract)Enum.Parse(typeof(SupportDataTypeDataContract), v2));
				}
				else
				{
					return true;
				}
			}
			else if (!string.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
			return false;
		}
		#endregion
		#region Object Methods Overriding
		/// <summary>
		/// Equality and hashing stay as in the base, so the string operators do not change what
		/// Equals reports.
		/// </summary>
		public override int GetHashCode() { return base.GetHashCode(); }
		public override bool Equals(object obj){	return base.Equals(obj); }
		#endregion
	}

    [Serializable]
	public class SupportDataTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<SupportDataTypeValueNode, SupportDataTypeDataContract?> { }
}
