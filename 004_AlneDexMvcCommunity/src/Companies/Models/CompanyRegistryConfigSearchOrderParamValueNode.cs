/*
 * Holds a CompanyRegistryConfigSearchOrderParamDataContract value as a node in the model tree,
 * with == and != overloads that compare the node against a member name written as a string. A
 * missing node or missing value matches only a null, empty or whitespace string. Any other string
 * is turned into the enum with Enum.Parse, case-sensitively here, and then compared.
 */
using System;
using System.Web;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
    /// This class serves as a value node for value node collection, which will wrap CompanyRegistryConfigSearchOrderParamDataContract value.
    /// </summary>
    [Serializable]
    public class CompanyRegistryConfigSearchOrderParamValueNode : EnumValueNodeBase<CompanyRegistryConfigSearchOrderParamDataContract>
    {
		#region Constructors
		public CompanyRegistryConfigSearchOrderParamValueNode()
		{
		}
		
        public CompanyRegistryConfigSearchOrderParamValueNode(AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigSearchOrderParamDataContract value) : base(value)
        {
        }
		#endregion Constructors
		
		#region Type operators

        /// <summary>
        /// Example: a node with no value against "" returns true, while a valued node against null
        /// returns false. Enum.Parse also accepts a numeric string, which is matched by its
        /// underlying value.
        /// </summary>
        public static bool operator ==(CompanyRegistryConfigSearchOrderParamValueNode v1, string v2)
        {
            if (!object.ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((CompanyRegistryConfigSearchOrderParamDataContract)Enum.Parse(typeof(CompanyRegistryConfigSearchOrderParamDataContract), v2));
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
        /// Mirrors == with every result inverted; an unrecognised name throws from Enum.Parse in
        /// both operators.
        /// </summary>
        public static bool operator !=(CompanyRegistryConfigSearchOrderParamValueNode v1, string v2)
        {
            if (!object.ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((CompanyRegistryConfigSearchOrderParamDataContract)Enum.Parse(typeof(CompanyRegistryConfigSearchOrderParamDataContract), v2));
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
        /// Overridden alongside the operators but only forwarding to the base, so hashing is
        /// unaffected by the string comparison.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Equals(object) likewise keeps base behaviour and does not parse strings.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
		#endregion
    }
}
