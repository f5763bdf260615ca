using System;
using Fenlalio.CommonLibrary.CommonData.Models;
using Fenlalio.CommonLibrary.MvcLib.Mvc.Filters.ClientValidation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Models;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Tree node holding a nullable MembershipOptionDataContract value, with string comparison
    /// operators for testing the selection against text.
    /// </summary>
    [Serializable]
    public class MembershipOptionValueNode : EnumValueNodeBase<MembershipOptionDataContract>
    {

        #region Constructors

        /// <summary>
        /// Constructs the node
        /// </summary>
        public MembershipOptionValueNode()
            :
            base()
        {
        }

        /// <summary>
        /// Constructs the node
        /// </summary>
        public MembershipOptionValueNode(MembershipOptionDataContract value)
            :
            base(value)
        {
        }

        #endregion

        #region Operators

        /// <summary>
        /// An equal comparer to string, based on the ValueNodes StringRepresentation
        /// </summary>
        public static bool operator ==(MembershipOptionValueNode v1, string v2)
        {
            // A null node and a node with no value both equal only null, empty or whitespace text.
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                // Enum.Parse throws when the text names no MembershipOptionDataContract member.
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((MembershipOptionDataContract)Enum.Parse(typeof(MembershipOptionDataContract), v2));
                // A set value never equals empty or whitespace text.
                return false;
            }
            else if (string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        /// <summary>
        /// A not equal comparer to string, based on the ValueNodes StringRepresentation
        /// </summary>
        public static bool operator !=(MembershipOptionValueNode v1, string v2)
        {
            // Exact negation of operator ==, so "a != s" always matches "!(a == s)".
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((MembershipOptionDataContract)Enum.Parse(typeof(MembershipOptionDataContract), v2));
                return true;
            }
            else if (!string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        /// <summary>
        /// Gets the hashcode of the node
        /// </summary>
        public override int GetHashCode()
        {
            // Overridden only because the operators are defined; the base class keeps equality and
            // hashing.
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines if two nodes are equal
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        #endregion

    }
}
