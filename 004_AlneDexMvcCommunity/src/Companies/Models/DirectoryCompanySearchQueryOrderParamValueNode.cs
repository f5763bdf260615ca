/*
 * Value node holding an optional DirectoryCompanySearchQueryOrderParamDataContract, compared
 * against strings that name an enum member. It comes with a primitive collection of such nodes
 * over the nullable enum. Absence is treated the same on both sides: a null node, or one without a
 * value, matches only a null, empty or whitespace string. A node that holds a value never matches
 * a blank string.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Models
{
	[Serializable]
	public class DirectoryCompanySearchQueryOrderParamValueNode : EnumValueNodeBase<DirectoryCompanySearchQueryOrderParamDataContract>
	{
		public DirectoryCompanySearchQueryOrderParamValueNode(){}

		public DirectoryCompanySearchQueryOrderParamValueNode(DirectoryCompanySearchQueryOrderParamDataContract value) : base(value){}

        public static bool operator == (DirectoryCompanySearchQueryOrderParamValueNode v1, string v2)
        {
	        if ((object)v1 != null && v1.Value != null)
	        {
				if(string.IsNullOrWhiteSpace(v2))
				{
					return false;
				} 
				else 
				{
					// Only reached with a non-blank string. Enum.Parse matches member names
					// case-sensitively and also accepts a numeric string. It throws
					// ArgumentException for anything else, so a bad string throws here instead of
					// returning false.
					return v1.Value.Value.Equals((DirectoryCompanySearchQueryOrderParamDataContract)Enum.Parse(typeof(DirectoryCompanySearchQueryOrderParamDataContract),v2));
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

      	public static bool operator != (DirectoryCompanySearchQueryOrderParamValueNode v1, string v2)
      	{
       		if ((object)v1 != null && v1.Value != null)
	        {
				if(string.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				else
				{
					return !v1.Value.Value.Equals((DirectoryCompanySearchQueryOrderParamDataContract)Enum.Parse(typeof(DirectoryCompanySearchQueryOrderParamDataContract),v2));  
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

      	/// <summary>
      	/// Delegates to the base, so Equals between nodes is unaffected by the string operators.
      	/// </summary>
      	public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
    }

    [Serializable]
	public class DirectoryCompanySearchQueryOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<DirectoryCompanySearchQueryOrderParamValueNode, DirectoryCompanySearchQueryOrderParamDataContract?>
    {
    	public DirectoryCompanySearchQueryOrderParamValueNodeCollection() : base() {}
	}
}
