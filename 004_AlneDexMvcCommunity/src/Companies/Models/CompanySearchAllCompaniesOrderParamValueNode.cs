/*
 * Wraps a CompanySearchAllCompaniesOrderParamDataContract enum value as a value node; the search
 * query model uses this type for its OrderParam child. The == and != operators compare the node
 * with a string that names an enum member by parsing it with Enum.Parse. A blank string matches
 * only a null node or an empty one. Equals and GetHashCode are left to the base class.
 */
using System;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanySearchAllCompaniesOrderParamValueNode : EnumValueNodeBase<CompanySearchAllCompaniesOrderParamDataContract>
    {
        public CompanySearchAllCompaniesOrderParamValueNode() {}
        public CompanySearchAllCompaniesOrderParamValueNode(CompanySearchAllCompaniesOrderParamDataContract value)
            : base(value)
        {
        }
        /// <summary>
        /// Take a node whose value has the name N. Then == "N" is true and == " " is false. For an
        /// empty node, == "" is true and == "N" is false. Enum.Parse is case-sensitive, accepts
        /// numeric text and throws ArgumentException for text naming no member.
        /// </summary>
        public static bool operator ==(CompanySearchAllCompaniesOrderParamValueNode v1, string v2)
        {
            // The cast to object forces reference comparison, so the check does not re-enter this
            // operator.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((CompanySearchAllCompaniesOrderParamDataContract)Enum.Parse(typeof(CompanySearchAllCompaniesOrderParamDataContract), v2));
                else
                    return false;
            }
            else
            {
                if (String.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// Mirrors == case by case and returns its negation, including for null and blank input.
        /// </summary>
        public static bool operator !=(CompanySearchAllCompaniesOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((CompanySearchAllCompaniesOrderParamDataContract)Enum.Parse(typeof(CompanySearchAllCompaniesOrderParamDataContract), v2));
                else
                    return true;
            }
            else
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return true;
                else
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
}
