namespace AlneDex.Mvc.Community.Administrativedocuments.Models {
    #region Namespaces

    using System;

    using Fenlalio.CommonLibrary.Common.Localization;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Administrativedocuments;
    #endregion

    /// <summary>
    /// Contains AdministrativeDocumentTemplateSearchSearchQueryOrderParamValueNode. This class represents a wrapper over the 
    /// AdministrativeDocumentTemplateSearchSearchQueryOrderParamDataContract. 
    /// </summary>
    [Serializable]
    public class AdministrativeDocumentTemplateSearchSearchQueryOrderParamValueNode : EnumValueNodeBase<AdministrativeDocumentTemplateSearchSearchQueryOrderParamDataContract> {
        #region Constructors

        /// <summary>
        /// Creates a new instance of the node
        /// </summary>
        public AdministrativeDocumentTemplateSearchSearchQueryOrderParamValueNode() : base() {
        }

        /// <summary>
        /// Creates a new instance of the node and assigns it the given value
        /// </summary>
        /// <param name="value">The value to assign to the instance</param>
        public AdministrativeDocumentTemplateSearchSearchQueryOrderParamValueNode(AdministrativeDocumentTemplateSearchSearchQueryOrderParamDataContract value) : base(value) {
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Implements an equality operators used for comparison between an instance of the node and a string representation of the enumeration
        /// </summary>
        /// <param name="v1">The node to compare</param>
        /// <param name="v2">The enumeration representation</param>
        /// <returns></returns>
        public static bool operator ==(AdministrativeDocumentTemplateSearchSearchQueryOrderParamValueNode v1, string v2) {
            // A node that is null or holds no value is handled by the final return, so both cases
            // compare like an empty choice.
            if (!ReferenceEquals(v1, null) && v1.Value.HasValue) {
                // A null string is turned into an empty one, and padding is trimmed before
                // parsing. For example, " Name " is parsed as "Name".
                string value = v2 == null ? "" : v2.Trim();
                // A blank string never equals a node that holds a value. Otherwise the text must
                // be an exact, case-sensitive member name of the enum. Enum.Parse throws
                // ArgumentException for an unknown name, so the comparison fails with an exception
                // rather than returning false.
                return String.IsNullOrWhiteSpace(value) ? false : v1.Value.Value == (AdministrativeDocumentTemplateSearchSearchQueryOrderParamDataContract)Enum.Parse(typeof(AdministrativeDocumentTemplateSearchSearchQueryOrderParamDataContract), value);
            }
            // With no value on the left, equality holds only for null, empty or whitespace text.
            // For example, an empty node equals "" but not "Name".
            return String.IsNullOrWhiteSpace(v2);
        }

        /// <summary>
        /// Implements an inequality operators used for comparison between an instance of the node and a string representation of the enumeration
        /// </summary>
        /// <param name="v1">The node to compare</param>
        /// <param name="v2">The enumeration representation</param>
        /// <returns></returns>
        public static bool operator !=(AdministrativeDocumentTemplateSearchSearchQueryOrderParamValueNode v1, string v2) {
            // This mirrors operator == case for case, so a != b is always the negation of a == b.
            // Any change to one operator must be made to the other.
            if (!ReferenceEquals(v1, null) && v1.Value.HasValue) {
                string value = v2 == null ? "" : v2.Trim();
                // A blank string is always unequal to a node that holds a value. An unknown name
                // throws here just as it does in ==.
                return String.IsNullOrWhiteSpace(value) ? true : v1.Value.Value != (AdministrativeDocumentTemplateSearchSearchQueryOrderParamDataContract)Enum.Parse(typeof(AdministrativeDocumentTemplateSearchSearchQueryOrderParamDataContract), value);
            }
            // A node with no value is unequal to any text that is not blank.
            return !String.IsNullOrWhiteSpace(v2);
        }

        /// <summary>
        /// This defers to the base class, so comparing with a string does not change hashing. Nodes
        /// stay usable as dictionary keys exactly as before.
        /// </summary>
        public override int GetHashCode() {
            return base.GetHashCode();
        }

        /// <summary>
        /// Object equality is left to the base class. Only the string operators above treat blank
        /// text and a missing value as equal.
        /// </summary>
        public override bool Equals(object obj) {
            return base.Equals(obj);
        }

        #endregion
    }
}
