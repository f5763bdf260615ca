/*
 * Wraps the order-parameter enum in a tree value node and lets callers compare that node directly
 * with a string that names an enum member. The string is parsed with Enum.Parse and compared with
 * the held value. A null node, or a node without a value, counts as equal to a null or whitespace
 * string. A matching primitive collection type groups these nodes.
 */
using AlneDex.Mvc.Community.Companies.Models.Generated;
using AlneDex.Services.Community.Contracts.Companies;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyGetCompaniesWithExclusionListOrderParamValueNode : EnumValueNodeBase<CompanyGetCompaniesWithExclusionListOrderParamDataContract>
    {
        public CompanyGetCompaniesWithExclusionListOrderParamValueNode()
            : base() { }
        
        public CompanyGetCompaniesWithExclusionListOrderParamValueNode(CompanyGetCompaniesWithExclusionListOrderParamDataContract value)
            : base(value) { }


        /// <summary>
        /// Example: a node holding member X compared with "X" gives true, and compared with "  "
        /// gives false; a null node compared with "" gives true. A non-blank string that names no
        /// member makes Enum.Parse throw ArgumentException, and the name match is case-sensitive.
        /// </summary>
        public static bool operator ==(CompanyGetCompaniesWithExclusionListOrderParamValueNode v1, string v2)
        {
            // The cast to object forces a plain reference null check; without it, v1 != null would
            // bind to this class's string overload of !=.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals(((CompanyGetCompaniesWithExclusionListOrderParamDataContract)Enum.Parse(typeof(CompanyGetCompaniesWithExclusionListOrderParamDataContract), v2)));
                }
                else
                {
                    return false;
                }
            }
            else
            {
                if (string.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Returns the exact negation of == for every input, including the null and whitespace
        /// cases.
        /// </summary>
        public static bool operator !=(CompanyGetCompaniesWithExclusionListOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals(((CompanyGetCompaniesWithExclusionListOrderParamDataContract)Enum.Parse(typeof(CompanyGetCompaniesWithExclusionListOrderParamDataContract), v2)));
                }
                else
                {
                    return true;
                }
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// C# expects these overrides on a type that defines ==. Both defer to the base, so
        /// Equals(object) does not apply the string comparison above.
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

    [Serializable]
    public class CompanyGetCompaniesWithExclusionListOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<CompanyGetCompaniesWithExclusionListOrderParamValueNode, CompanyGetCompaniesWithExclusionListOrderParamDataContract?>
    {
        public CompanyGetCompaniesWithExclusionListOrderParamValueNodeCollection()
            : base() { }
    }
}
