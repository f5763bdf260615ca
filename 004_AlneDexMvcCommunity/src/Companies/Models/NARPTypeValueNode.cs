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
    /// Tree node holding a nullable NARPTypeDataContract value, with string comparison operators
    /// for testing the selection against text.
    /// </summary>
    [Serializable]
    public class NARPTypeValueNode : EnumValueNodeBase<NARPTypeDataContract>
    {

        #region Constructors

        /// <summary>
        /// Constructs the node
        /// </summary>
        public NARPTypeValueNode()
            :
            base()
        {
        }

        /// <summary>
        /// Constructs the node
        /// </summary>
        public NARPTypeValueNode(NARPTypeDataContract value)
            :
            base(value)
        {
        }

        #endregion

        #region Operators

        /// <summary>
        /// An equal comparer to string, based on the ValueNodes StringRepresentation
        /// </summary>
        public static bool operator ==(NARPTypeValueNode v1, string v2)
        {
            // A null node and a node with no value both equal only null, empty or whitespace text.
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                // Enum.Parse throws when the text names no NARPTypeDataContract member.
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((NARPTypeDataContract)Enum.Parse(typeof(NARPTypeDataContract), v2));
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
        public static bool operator !=(NARPTypeValueNode v1, string v2)
        {
            // Exact negation of operator ==, case for case.
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((NARPTypeDataContract)Enum.Parse(typeof(NARPTypeDataContract), v2));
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
            // Overridden only because the operators are defined; equality and hashing stay with
            // the base class.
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
