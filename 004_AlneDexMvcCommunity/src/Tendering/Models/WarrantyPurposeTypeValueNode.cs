/*
 * Value node holding a nullable WarrantyPurposeTypeDataContract, with == and != operators that
 * compare it to an enum name given as a string, plus a typed collection of such nodes. An unset
 * node equals only a null or whitespace string.
 */
using System;

using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using System.ComponentModel.DataAnnotations;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable()]
	public class WarrantyPurposeTypeValueNode : EnumValueNodeBase<WarrantyPurposeTypeDataContract>
	{
		#region Constructors

		public WarrantyPurposeTypeValueNode()
			: base()
		{ }

		public WarrantyPurposeTypeValueNode(WarrantyPurposeTypeDataContract value)
			: base(value)
		{ }

		#endregion

		#region Operators

		/// <summary>
		/// Cases: node set and text non-blank parses the text and compares; node set with blank
		/// text gives false; node null or unset gives true only for blank text.
		/// </summary>
		public static bool operator ==(WarrantyPurposeTypeValueNode v1, string v2)
		{
			// The cast to object forces a reference check; comparing v1 to null directly would
			// match this string overload and call it again.
			if ((object)v1 != null && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					// Enum.Parse throws when the text is not a name or number of the enum, so
					// non-blank text must be a valid member.
					return v1.Value.Value.Equals((WarrantyPurposeTypeDataContract)Enum.Parse(typeof(WarrantyPurposeTypeDataContract), v2));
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
		/// Returns the opposite of == in every case, e.g. an unset node against "   " gives false.
		/// </summary>
		public static bool operator !=(WarrantyPurposeTypeValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return !v1.Value.Value.Equals((WarrantyPurposeTypeDataContract)Enum.Parse(typeof(WarrantyPurposeTypeDataContract), v2));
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
		/// Keeps base equality and hashing, so the string operators affect only == and != against a
		/// string.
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
	public class WarrantyPurposeTypeValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<WarrantyPurposeTypeValueNode, WarrantyPurposeTypeDataContract?>
	{
	}
}
