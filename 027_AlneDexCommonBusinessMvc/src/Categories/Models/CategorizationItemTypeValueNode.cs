/*
 * Wraps a CategorizationItemTypeDataContract enum value in a serializable tree value node and lets
 * it be compared directly with an enum member's name given as a string, while equality between
 * nodes stays with the base class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.CommonBusiness.Services.Contracts.Categories;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
	[Serializable]
	public class CategorizationItemTypeValueNode : EnumValueNodeBase<CategorizationItemTypeDataContract>
	{
		#region Initialization
		public CategorizationItemTypeValueNode()
		{
				
		}
		
		public CategorizationItemTypeValueNode(CategorizationItemTypeDataContract value) : base(value)
		{
		
		}
		
		#endregion
		
		#region Operators
		/// <summary>
		/// A null, empty or whitespace string matches only an empty node (null node or null Value);
		/// any other string goes through Enum.Parse, which throws for a name that matches no
		/// member.
		/// </summary>
		public static bool operator ==(CategorizationItemTypeValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
					return v1.Value.Value.Equals((CategorizationItemTypeDataContract)Enum.Parse(typeof(CategorizationItemTypeDataContract), v2));
				return false;
			}
			if (string.IsNullOrWhiteSpace(v2))	
				return true;
			return false;
		}
		
		/// <summary>
		/// Gives the exact negation of == for every input, including the same Enum.Parse throw.
		/// </summary>
		public static bool operator !=(CategorizationItemTypeValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
					return !v1.Value.Value.Equals((CategorizationItemTypeDataContract)Enum.Parse(typeof(CategorizationItemTypeDataContract), v2));
				return true;
			}
			if (!string.IsNullOrWhiteSpace(v2))
				return true;
			return false;
		}
		
		#endregion
		
		#region Methods
		/// <summary>
		/// Both overrides delegate to the base, so Equals and hashing ignore the string operators
		/// above.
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
}
