/*
 * Tree value node holding a CompanyVATSearchQueryOrderParamDataContract enum value, with operators
 * that compare it against an enum member name given as a string.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Models
{

	    [System.Serializable]
		public class CompanyVATSearchQueryOrderParamValueNode : EnumValueNodeBase<CompanyVATSearchQueryOrderParamDataContract>
		{
            public CompanyVATSearchQueryOrderParamValueNode() : base()
            { } 
            public CompanyVATSearchQueryOrderParamValueNode(CompanyVATSearchQueryOrderParamDataContract value) : base(value)
            { } 
            /// <summary>
            /// Both sides count as equal when they are empty: a null node, or a node without a
            /// value, matches only a null or blank string, so an empty node == "" is true.
            /// Otherwise v2 is parsed with Enum.Parse, which is case-sensitive in this overload and
            /// also accepts a numeric string. It throws ArgumentException for an unknown name.
            /// </summary>
            public static bool operator ==(CompanyVATSearchQueryOrderParamValueNode v1, string v2)
            {
                if ((object)v1 != null && v1.Value != null)
                {
                    if(!string.IsNullOrWhiteSpace(v2))
                    	return v1.Value.Value==((CompanyVATSearchQueryOrderParamDataContract)Enum.Parse(typeof(CompanyVATSearchQueryOrderParamDataContract),v2));
                    return false;
                }
                if (string.IsNullOrWhiteSpace(v2))
                	return true;
                return false;
            }
            /// <summary>
            /// Exact negation of == for every combination of sides. For example, a null node != ""
            /// is false, and a null node != a non-blank name is true.
            /// </summary>
            public static bool operator !=(CompanyVATSearchQueryOrderParamValueNode v1, string v2)
            {
                if ((object)v1 != null && v1.Value != null)
                {
                	if(!string.IsNullOrWhiteSpace(v2))
                	   return v1.Value.Value!=((CompanyVATSearchQueryOrderParamDataContract)Enum.Parse(typeof(CompanyVATSearchQueryOrderParamDataContract),v2));
                    return true;
                }
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                return false;
            }
			/// <summary>
			/// Both defer to the base, so the string operators leave object equality and hashing
			/// unchanged.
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
