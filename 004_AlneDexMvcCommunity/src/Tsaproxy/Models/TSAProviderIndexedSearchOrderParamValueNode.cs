/*
 * Wraps the search-ordering enum in a value node and compares it with an enum name given as a
 * string, treating a blank string as no value.
 */
using System;

using AlneDex.Services.Community.Contracts.Tsaproxy;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
	[System.Serializable]
	public class TSAProviderIndexedSearchOrderParamValueNode : EnumValueNodeBase<TSAProviderIndexedSearchOrderParamDataContract>
	{
		public TSAProviderIndexedSearchOrderParamValueNode()
		{}

		public TSAProviderIndexedSearchOrderParamValueNode(TSAProviderIndexedSearchOrderParamDataContract value)
			: base(value)
		{}

		/// <summary>
		/// A set value equals a non-blank name that Enum.Parse maps to it, and an unknown name
		/// makes Enum.Parse throw. A null node or a null value equals only a blank string.
		/// </summary>
		public static bool operator ==(TSAProviderIndexedSearchOrderParamValueNode v1, string v2)
		{
			if ((object)v1 != null)
			{
				if (v1.Value != null)
				{
					if (!string.IsNullOrWhiteSpace(v2))
					{
						return v1.Value.Value.Equals((TSAProviderIndexedSearchOrderParamDataContract)Enum.Parse(typeof(TSAProviderIndexedSearchOrderParamDataContract), v2));
					}
					else
						return false;
				}
			}

			if (string.IsNullOrWhiteSpace(v2))
				return true;

			return false;
		}

		/// <summary>
		/// Returns the exact negation of == for every input.
		/// </summary>
		public static bool operator !=(TSAProviderIndexedSearchOrderParamValueNode v1, string v2)
		{
			if ((object)v1 != null)
			{
				if( v1.Value != null)
				{
					if ( !string.IsNullOrWhiteSpace(v2))
					{
						return !(v1.Value.Value.Equals((TSAProviderIndexedSearchOrderParamDataContract)Enum.Parse(typeof(TSAProviderIndexedSearchOrderParamDataContract), v2)));
					}
					else
						return true;
				}
			}

			if (!string.IsNullOrWhiteSpace(v2))
				return true;

			return false;
		}
	
	 	/// <summary>
	 	/// Equality between two nodes is left to the base.
	 	/// </summary>
	 	public override Int32 GetHashCode()
 		{
 			return base.GetHashCode();
		 }

		public override bool Equals(Object obj)
 		{
 			return base.Equals(obj);
		}		

	}
}
