/*
 * Value node holding an optional CreationTypeDataContract, plus a collection of such nodes. Its
 * operators compare the held value against an enum member name given as a string. Blank and
 * missing count as equal: a null node, or one holding no value, equals a null, empty or whitespace
 * string.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class CreationTypeValueNode : EnumValueNodeBase<CreationTypeDataContract>
	{
		public CreationTypeValueNode(){}

		public CreationTypeValueNode(CreationTypeDataContract value) : base(value){}

        /// <summary>
        /// A non-blank string goes through Enum.Parse, which is case-sensitive and throws
        /// ArgumentException when the string names no member. For example, a node holding member M
        /// compared with "M" yields true.
        /// </summary>
        public static bool operator == (CreationTypeValueNode v1, string v2)
        {
	        if ((object)v1 != null && v1.Value != null)
	        {
				if(string.IsNullOrWhiteSpace(v2))
				{
					return false;
				} 
				else 
				{
					return v1.Value.Value.Equals((CreationTypeDataContract)Enum.Parse(typeof(CreationTypeDataContract),v2));
				}
			}
			else if(string.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
			else
			{
				return false;
			}
      	}

      	/// <summary>
      	/// Exact negation of ==, with the same parsing and the same throw.
      	/// </summary>
      	public static bool operator != (CreationTypeValueNode v1, string v2)
      	{
       		if ((object)v1 != null && v1.Value != null)
	        {
				if(string.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				else
				{
					return !v1.Value.Value.Equals((CreationTypeDataContract)Enum.Parse(typeof(CreationTypeDataContract),v2));  
				}
			}
			else if(!string.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
			else
			{
				return false;
			}
      	}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

      	public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
    }

    [Serializable]
	public class CreationTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<CreationTypeValueNode, CreationTypeDataContract?>
    {
    	public CreationTypeValueNodeCollection() : base() {}
	}
}
