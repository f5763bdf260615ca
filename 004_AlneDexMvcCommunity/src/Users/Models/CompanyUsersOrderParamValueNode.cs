/*
 * Wraps an optional order-parameter enum value as a tree-model value node, and lets callers
 * compare the node directly with a string holding an enum member's name.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
	[Serializable]
	public class CompanyUsersOrderParamValueNode : EnumValueNodeBase<CompanyUsersOrderParamDataContract>
	{
		/// <summary>
		/// Empty constructor 
		/// </summary>
		public CompanyUsersOrderParamValueNode():base()
		{ }

		/// <summary>
		/// Constructor with setting the value of the node
		/// </summary>
		/// <param name="value">the value of the node</param>
		public CompanyUsersOrderParamValueNode(CompanyUsersOrderParamDataContract value) : base(value)
		{ }
		
		/// <summary>
		/// A set value matches a non-blank string that parses to the same member; a null node or
		/// unset value matches only a null, empty or whitespace string.
		/// </summary>
		public static bool operator ==(CompanyUsersOrderParamValueNode v1, string v2)
		{
            if(null != v1)
			{
				if ( null != v1.Value)
				{
					if (!string.IsNullOrWhiteSpace(v2))
					{
						// Enum.Parse is case-sensitive and throws for a name that is not an enum
						// member.
						return v1.Value.Value.Equals((CompanyUsersOrderParamDataContract)System.Enum.Parse(typeof(CompanyUsersOrderParamDataContract),v2));
					}
					else
					{ 
						return false;
					}
				}
			}
			
			if (string.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
			
			return false;
		}
		
		/// <summary>
		/// Returns the negation of == for every input.
		/// </summary>
		public static bool operator !=(CompanyUsersOrderParamValueNode v1, string v2)
		{
            if (null != v1)
            {
                if (null != v1.Value)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
					{
						return !v1.Value.Value.Equals((CompanyUsersOrderParamDataContract)System.Enum.Parse(typeof(CompanyUsersOrderParamDataContract),v2));
					}
					else
					{
						return true;
					}
                }
            }

			if (!string.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
			
			return false;
		}

		/// <summary>
		/// C# expects these alongside == and !=; both defer to the base.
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
