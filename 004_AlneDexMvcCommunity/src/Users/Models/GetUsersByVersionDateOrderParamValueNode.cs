/*
 * Wraps the version date order enum in a value node and compares it with strings that name enum
 * members. A null node or a node without a value equals only a null or whitespace string. A set
 * value is matched by parsing the string with Enum.Parse, which is case-sensitive and throws on an
 * unknown name.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Users;


namespace AlneDex.Mvc.Community.Users.Models
{
	/// <summary>
	/// Value node for GetUsersByVersionDateOrderParamDataContract enum.
	/// </summary>
	[Serializable]
	public class GetUsersByVersionDateOrderParamValueNode : EnumValueNodeBase<GetUsersByVersionDateOrderParamDataContract>
	{
	
		public GetUsersByVersionDateOrderParamValueNode() { }
		public GetUsersByVersionDateOrderParamValueNode(GetUsersByVersionDateOrderParamDataContract value) : base(value) { }
		

		/// <summary>
		/// For a node holding a member and the string of that member's name, this returns true. The
		/// same node against " " returns false, and a node without a value against null returns
		/// true.
		/// </summary>
		public static bool operator == (GetUsersByVersionDateOrderParamValueNode v1, string v2)
		{
			if((object)v1!=null && v1.Value!=null){
				if (!string.IsNullOrWhiteSpace(v2)){
					return (v1.Value.Value == (GetUsersByVersionDateOrderParamDataContract)Enum.Parse(typeof(GetUsersByVersionDateOrderParamDataContract), v2));
				}
				return false;
			}
			if(string.IsNullOrWhiteSpace(v2)){
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Mirrors == case by case with the result inverted.
		/// </summary>
		public static bool operator != (GetUsersByVersionDateOrderParamValueNode v1, string v2)
		{
			if((object)v1!=null && v1.Value!=null){
				if (!string.IsNullOrWhiteSpace(v2)){
					return !(v1.Value.Value == (GetUsersByVersionDateOrderParamDataContract)Enum.Parse(typeof(GetUsersByVersionDateOrderParamDataContract), v2));
				}
				return true;
			}
			if(!string.IsNullOrWhiteSpace(v2)){
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Needed alongside the operators; these defer to the base, so Equals does not use the
		/// string parsing.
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
