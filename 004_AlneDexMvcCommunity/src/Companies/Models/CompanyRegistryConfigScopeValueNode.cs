/*
 * Wraps a CompanyRegistryConfigScopeDataContract value as a tree node and lets it be compared
 * directly with an enum member name given as a string. Both operators treat a null node, or a node
 * without a value, as equal to a null, empty or whitespace string, and otherwise parse the string
 * with Enum.Parse before comparing.
 */
using System;
using System.Web;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
    /// This class serves as a value node for value node collection, which will wrap CompanyRegistryConfigScopeDataContract value.
    /// </summary>
    [Serializable]
    public class CompanyRegistryConfigScopeValueNode : EnumValueNodeBase<CompanyRegistryConfigScopeDataContract>
    {
		#region Constructors
		public CompanyRegistryConfigScopeValueNode()
		{
		}
		
        public CompanyRegistryConfigScopeValueNode(AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigScopeDataContract value) : base(value)
        {
        }
		#endregion Constructors
		
		#region Type operators

        /// <summary>
        /// Example: a valued node compared with "" gives false, and a null node compared with " "
        /// gives true. A non-blank string naming no member makes Enum.Parse throw ArgumentException
        /// instead of returning false.
        /// </summary>
        public static bool operator ==(CompanyRegistryConfigScopeValueNode v1, string v2)
        {
            if (!object.ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((CompanyRegistryConfigScopeDataContract)Enum.Parse(typeof(CompanyRegistryConfigScopeDataContract), v2));
                else
                    return false;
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
        /// The exact negation of == for every input, blank strings included, and it throws the same
        /// way on an unknown name.
        /// </summary>
        public static bool operator !=(CompanyRegistryConfigScopeValueNode v1, string v2)
        {
            if (!object.ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((CompanyRegistryConfigScopeDataContract)Enum.Parse(typeof(CompanyRegistryConfigScopeDataContract), v2));
                else
                    return true;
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
        /// Forwards to the base class, so hashing ignores the string comparison above.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Equals(object) keeps the base semantics rather than the string-based operators.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
		#endregion
    }
}
