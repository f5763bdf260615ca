/*
 * Value node for a CompanyRegistryFieldDataTypeDataContract enum value that can be compared
 * directly with a string naming an enum member. A null node, or one holding no value, equals only
 * a null or whitespace string; otherwise the string is parsed with Enum.Parse and compared with
 * the stored value.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Companies;

    [Serializable]
    public class CompanyRegistryFieldDataTypeValueNode : EnumValueNodeBase<CompanyRegistryFieldDataTypeDataContract>
    {

        public CompanyRegistryFieldDataTypeValueNode()
        {
        }

        public CompanyRegistryFieldDataTypeValueNode(CompanyRegistryFieldDataTypeDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// == overload for variable and object comparison
        /// </summary>
        /// <param name="v1"></param>
        /// <param name="v2"></param>
        /// <returns></returns>
        public static bool operator ==(CompanyRegistryFieldDataTypeValueNode v1, String v2)
        {
            if (!Object.ReferenceEquals(v1, null))
            {
                if (v1.Value != null)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse is case-sensitive here and throws ArgumentException for a
                        // name that is not defined, so comparing with such a string raises instead
                        // of returning false; a numeric string parses to that underlying value.
                        return v1.Value.Value.Equals((CompanyRegistryFieldDataTypeDataContract)Enum.Parse(typeof(CompanyRegistryFieldDataTypeDataContract), v2));
                    }
                    else
                    {
                        // A node that holds a value never equals a blank string.
                        return false;
                    }
                }
            }

            // LHS is null or holds no value

            if (String.IsNullOrWhiteSpace(v2))
            {
                // RHS is null;
                // LHS is null;
                // thus they are equal
                return true;
            }
            // Example: a node with no value compared with "   " gives true, and compared with any
            // non-blank text gives false without parsing it.
            return false;
        }

        /// <summary>
        /// Mirrors == branch for branch with every result negated, so a != b always equals !(a ==
        /// b), blank and null cases included.
        /// </summary>
        public static bool operator !=(CompanyRegistryFieldDataTypeValueNode v1, String v2)
        {
            if (!Object.ReferenceEquals(v1, null))
            {
                if (v1.Value != null)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                    {
                        return !v1.Value.Value.Equals((CompanyRegistryFieldDataTypeDataContract)Enum.Parse(typeof(CompanyRegistryFieldDataTypeDataContract), v2));
                    }
                    else
                    {
                        return true;
                    }
                }
            }

            // LHS is null or holds no value
            if (!String.IsNullOrWhiteSpace(v2))
            {
                // RHS is not null;
                // LHS is null;
                // thus they are different
                return true;
            }

            return false;
        }

        /// <summary>
        /// Both overrides only defer to the base, so Equals(object) and hashing ignore the string
        /// comparison the operators perform; C# expects them whenever == and != are overloaded.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(Object obj)
        {
            return base.Equals(obj);
        }
    }
}
