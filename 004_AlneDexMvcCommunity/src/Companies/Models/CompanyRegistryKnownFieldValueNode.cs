/*
 * Wraps a CompanyRegistryKnownFieldDataContract enum value as a tree-model value node and lets it
 * be compared with a string that names an enum member. Both operators parse the string with
 * Enum.Parse and compare it with the stored value. A blank string matches only a null node or one
 * holding no value.
 */
using System;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyRegistryKnownFieldValueNode : EnumValueNodeBase<CompanyRegistryKnownFieldDataContract>
    {
        public CompanyRegistryKnownFieldValueNode() {}
        public CompanyRegistryKnownFieldValueNode(CompanyRegistryKnownFieldDataContract value)
            : base(value)
        {
        }
        /// <summary>
        /// User-defined operators win over reference equality, so node == null also lands here and
        /// is true for a node that holds no value. Text naming no member makes Enum.Parse throw
        /// ArgumentException.
        /// </summary>
        public static bool operator ==(CompanyRegistryKnownFieldValueNode v1, string v2)
        {
            // The cast to object keeps this a reference check instead of calling this operator
            // again.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((CompanyRegistryKnownFieldDataContract)Enum.Parse(typeof(CompanyRegistryKnownFieldDataContract), v2));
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
        /// For every input this returns the exact negation of ==, and it throws in the same cases.
        /// </summary>
        public static bool operator !=(CompanyRegistryKnownFieldValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((CompanyRegistryKnownFieldDataContract)Enum.Parse(typeof(CompanyRegistryKnownFieldDataContract), v2));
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
        /// <summary>
        /// Equals and GetHashCode stay with the base class; the string operators above do not
        /// change them.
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
