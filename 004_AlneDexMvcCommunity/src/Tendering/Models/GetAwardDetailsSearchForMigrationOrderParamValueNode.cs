/*
 * Value node holding an optional enum value, with == and != operators against a string naming an
 * enum member. The string is turned into the enum with Enum.Parse. A null node, or a node with no
 * value, counts as equal to a null, empty or whitespace string.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	[Serializable]
	public class GetAwardDetailsSearchForMigrationOrderParamValueNode : EnumValueNodeBase<GetAwardDetailsSearchForMigrationOrderParamDataContract>
	{

		public GetAwardDetailsSearchForMigrationOrderParamValueNode() : base() { }

		public GetAwardDetailsSearchForMigrationOrderParamValueNode(GetAwardDetailsSearchForMigrationOrderParamDataContract value) : base(value) { }

		/// <summary>
		/// Example: a node holding member A compared with "A" parses and returns true, and compared
		/// with "" returns false. A null node compared with "  " returns true. Enum.Parse is
		/// case-sensitive here and throws for a name that is not a member.
		/// </summary>
		public static bool operator ==(GetAwardDetailsSearchForMigrationOrderParamValueNode v1, string v2)
		{ 
			if(!ReferenceEquals(v1, null) && v1.Value != null)
			{
				if(string.IsNullOrWhiteSpace(v2) == false)
				{ 
					return v1.Value.Value.Equals((GetAwardDetailsSearchForMigrationOrderParamDataContract)Enum.Parse(typeof(GetAwardDetailsSearchForMigrationOrderParamDataContract), v2));  
				}
				return false;
			}
			else
			{
				if(string.IsNullOrWhiteSpace(v2) == true)
				{ 
					return true;  
				}
				return false ;
			}
		}

		/// <summary>
		/// Returns the exact negation of == for every input pair, including the null-node and
		/// blank-string cases.
		/// </summary>
		public static bool operator !=(GetAwardDetailsSearchForMigrationOrderParamValueNode v1, string v2)
		{ 
			if(!ReferenceEquals(v1, null) && v1.Value != null)
			{
				if(string.IsNullOrWhiteSpace(v2) == false)
				{ 
					return !v1.Value.Value.Equals((GetAwardDetailsSearchForMigrationOrderParamDataContract)Enum.Parse(typeof(GetAwardDetailsSearchForMigrationOrderParamDataContract), v2));  
				}
				return true;
			}
			else
			{
				if(string.IsNullOrWhiteSpace(v2) == false)
				{ 
					return true;  
				}
				return false ;
			}
		}

		/// <summary>
		/// Both overrides defer to the base, so equality against objects is unaffected by the
		/// string operators above.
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
