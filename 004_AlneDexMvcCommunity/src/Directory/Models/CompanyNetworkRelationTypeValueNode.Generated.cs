/*
 * Wraps a nullable relation-type enum in a tree value node that can be compared with a member name
 * given as a string; the collection type after it holds many such nodes. Equals and GetHashCode
 * defer to the base, so string comparison exists only through the operators.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Services.Community.Contracts.Directory;
using AlneDex.Mvc.Community.Directory.Models;

namespace AlneDex.Mvc.Community.Directory.Models
{
	[Serializable]
    public class CompanyNetworkRelationTypeValueNode : EnumValueNodeBase<CompanyNetworkRelationTypeDataContract>
    {
		public CompanyNetworkRelationTypeValueNode() : base() { }
		public CompanyNetworkRelationTypeValueNode(CompanyNetworkRelationTypeDataContract value) : base(value) { }

		#region Equality operators
		
		/// <summary>
		/// A node holding member M compared with M's name returns true; a blank or null string
		/// equals a null or valueless node. Any other mix is false, and a set node against a
		/// non-blank unknown name makes Enum.Parse throw.
		/// </summary>
		public static Boolean operator == (CompanyNetworkRelationTypeValueNode v1, String v2)
		{
			if ((((object)v1 != null && v1.Value.HasValue) && !String.IsNullOrWhiteSpace(v2)) && v1.Value.Value.Equals((CompanyNetworkRelationTypeDataContract)Enum.Parse(typeof(CompanyNetworkRelationTypeDataContract), v2))) 
			{
				return true;
			}
			else if (((object)v1 == null || !v1.Value.HasValue) && String.IsNullOrWhiteSpace(v2)) 
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// Inverse of == in every case, including that a set node differs from a blank string and
		/// an empty node differs from any non-blank string.
		/// </summary>
		public static Boolean operator != (CompanyNetworkRelationTypeValueNode v1, String v2)
		{
			if ((((object)v1 != null && v1.Value.HasValue) && !String.IsNullOrWhiteSpace(v2)) && !v1.Value.Value.Equals((CompanyNetworkRelationTypeDataContract)Enum.Parse(typeof(CompanyNetworkRelationTypeDataContract), v2))) 
			{
				return true;
			}
			else if (((object)v1 != null && v1.Value.HasValue) && String.IsNullOrWhiteSpace(v2)) 
			{
				return true;
			}
			else if (((object)v1 == null || !v1.Value.HasValue) && !String.IsNullOrWhiteSpace(v2)) 
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		#endregion
		
		#region Equality members
		
		public override Int32 GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public override Boolean Equals(object obj)
		{
			return base.Equals(obj);
		}
		
		#endregion

    }

    /// <summary>
    /// Values are the nullable enum, so elements may be empty.
    /// </summary>
    [Serializable]
    public class CompanyNetworkRelationTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<CompanyNetworkRelationTypeValueNode, CompanyNetworkRelationTypeDataContract?> { }
}
