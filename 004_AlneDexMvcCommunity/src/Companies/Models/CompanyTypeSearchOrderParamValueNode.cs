/*
 * Lets code compare an order-parameter node directly with an enum member name: the string is
 * parsed into CompanyTypeSearchOrderParamDataContract and matched against the node's value. A null
 * node, or a node with no value, equals a null, empty or whitespace string, while a set value
 * never does.
 */
using System;
using Fenlalio.CommonLibrary.SSO.STS.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Companies.Models
{
	public partial class CompanyTypeSearchOrderParamValueNode
	{
				#region Methods
		public static bool operator ==(CompanyTypeSearchOrderParamValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value != null)
			{
				if (!String.IsNullOrWhiteSpace(v2))
				{
					// Enum.Parse is case-sensitive here and throws for a name the enum lacks, so
					// an unknown string raises an exception instead of returning false; a numeric
					// string also parses.
					return v1.Value.Value.Equals((CompanyTypeSearchOrderParamDataContract)Enum.Parse(typeof(CompanyTypeSearchOrderParamDataContract), v2));
				}
				else
				{
					return false;
				}
			}
			if (String.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// This operator is the exact negation of == in every branch, so the two operators never
		/// disagree for the same inputs.
		/// </summary>
		public static bool operator !=(CompanyTypeSearchOrderParamValueNode v1, string v2)
		{
			if ((object)v1 != null && v1.Value != null)
			{
				if (!String.IsNullOrWhiteSpace(v2))
				{
					return !v1.Value.Value.Equals((CompanyTypeSearchOrderParamDataContract)Enum.Parse(typeof(CompanyTypeSearchOrderParamDataContract), v2));
				}
				else
				{
					return true;
				}
			}
			if (!String.IsNullOrWhiteSpace(v2))
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// GetHashCode and Equals only defer to the base, so the string operators do not change
		/// object equality or hashing.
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
