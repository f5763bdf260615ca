/*
 * Wraps the email order enum in a value node and compares it with strings that name enum members.
 * A null node or a node without a value equals only a null or whitespace string. A set value is
 * parsed from the string with Enum.Parse, which throws on an unknown name.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Users;


namespace AlneDex.Mvc.Community.Users.Models
{
	/// <summary>
	/// Value node for GetUsersByEmailOrderParamDataContract enum.
	/// </summary>
	[Serializable]
	public class GetUsersByEmailOrderParamValueNode : EnumValueNodeBase<GetUsersByEmailOrderParamDataContract>
	{
	
		public GetUsersByEmailOrderParamValueNode() { }
		public GetUsersByEmailOrderParamValueNode(GetUsersByEmailOrderParamDataContract value) : base(value) { }
		

		/// <summary>
		/// For a node holding a member and the string of that member's name, this returns true. The
		/// same node against "" returns false, and an empty node against "  " returns true.
		/// </summary>
		public static bool operator == (GetUsersByEmailOrderParamValueNode v1, string v2)
		{
			if((object)v1!=null && v1.Value!=null){
				if (!string.IsNullOrWhiteSpace(v2)){
					return (v1.Value.Value == (GetUsersByEmailOrderParamDataContract)Enum.Parse(typeof(GetUsersByEmailOrderParamDataContract), v2));
				}
				return false;
			}
			if(string.IsNullOrWhiteSpace(v2)){
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Returns the exact negation of == for every case.
		/// </summary>
		public static bool operator != (GetUsersByEmailOrderParamValueNode v1, string v2)
		{
			if((object)v1!=null && v1.Value!=null){
				if (!string.IsNullOrWhiteSpace(v2)){
					return !(v1.Value.Value == (GetUsersByEmailOrderParamDataContract)Enum.Parse(typeof(GetUsersByEmailOrderParamDataContract), v2));
				}
				return true;
			}
			if(!string.IsNullOrWhiteSpace(v2)){
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Required once == is defined; these keep the base behaviour, so the string rules apply
		/// only to the operators.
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
