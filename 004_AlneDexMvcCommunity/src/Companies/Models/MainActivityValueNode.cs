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
    /// Tree node holding a nullable MainActivityDataContract value, with string comparison
    /// operators so views can test the selected value against text.
    /// </summary>
    [Serializable]
    public class MainActivityValueNode : EnumValueNodeBase<MainActivityDataContract>
    {

        #region Constructors

        /// <summary>
        /// Constructs the node
        /// </summary>
        public MainActivityValueNode()
            :
            base()
        {
        }

        /// <summary>
        /// Constructs the node
        /// </summary>
        public MainActivityValueNode(MainActivityDataContract value)
            :
            base(value)
        {
        }

        #endregion

        #region Operators

        /// <summary>
        /// An equal comparer to string, based on the ValueNodes StringRepresentation
        /// </summary>
        public static bool operator ==(MainActivityValueNode v1, string v2)
        {
            // A null node and a node with no value are treated alike: both equal only a null,
            // empty or whitespace string.
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                // Enum.Parse throws on text that names no member, so an unknown string raises
                // rather than returning false.
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((MainActivityDataContract)Enum.Parse(typeof(MainActivityDataContract), v2));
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
        public static bool operator !=(MainActivityValueNode v1, string v2)
        {
            // Mirrors operator == case for case, so "a != s" always equals "!(a == s)", including
            // the null and whitespace cases.
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((MainActivityDataContract)Enum.Parse(typeof(MainActivityDataContract), v2));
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
            // Overridden only because the == and != operators are defined; node equality and
            // hashing stay with the base class.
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
