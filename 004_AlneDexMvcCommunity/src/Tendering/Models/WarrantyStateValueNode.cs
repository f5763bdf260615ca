/*
 * Value node holding a nullable WarrantyStateDataContract, with string == and != operators that
 * parse an enum name and compare, plus a typed collection. Blank text counts as equal to an unset
 * or null node.
 */
using System;

using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using System.ComponentModel.DataAnnotations;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable()]
	public class WarrantyStateValueNode : EnumValueNodeBase<WarrantyStateDataContract>
	{
		#region Constructors

		public WarrantyStateValueNode()
			: base()
		{ }

		public WarrantyStateValueNode(WarrantyStateDataContract value)
			: base(value)
		{ }

		#endregion

		#region Operators

		/// <summary>
		/// A set node against non-blank text compares the parsed value; a set node against blank
		/// text is false; an unset or null node matches only null or whitespace text.
		/// </summary>
		public static bool operator ==(WarrantyStateValueNode v1, string v2)
		{
			// Casting to object keeps the null test off this string overload, which a plain v1 !=
			// null would pick.
			if ((object)v1 != null && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					// Enum.Parse throws for text that names no member of the state enum.
					return v1.Value.Value.Equals((WarrantyStateDataContract)Enum.Parse(typeof(WarrantyStateDataContract), v2));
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
		/// The exact negation of ==: a null node against "" gives false, and against any non-blank
		/// text gives true.
		/// </summary>
		public static bool operator !=(WarrantyStateValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return !v1.Value.Value.Equals((WarrantyStateDataContract)Enum.Parse(typeof(WarrantyStateDataContract), v2));
				}
				return true;
			}
			else if (!string.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
			return false;
		}

		#endregion

		#region Object override methods

		/// <summary>
		/// Base equality and hashing stay unchanged; only comparison with a string uses the
		/// operators above.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
		#endregion
	}


	[Serializable()]
	public class WarrantyStateValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<WarrantyStateValueNode, WarrantyStateDataContract?>
	{
	}
}
