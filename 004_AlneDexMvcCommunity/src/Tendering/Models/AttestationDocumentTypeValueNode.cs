/*
 * Holds a nullable attestation document type enum in a tree value node and lets it be compared
 * directly with a string. The string is read as an enum member name through Enum.Parse, and a node
 * that is null or holds no value counts as equal to a null, empty or whitespace string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using SDC = Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
    /// Attestation Document Type Value Node
    /// </summary>
    [Serializable]
    public class AttestationDocumentTypeValueNode : EnumValueNodeBase<AttestationDocumentTypeDataContract>
    {
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
		public AttestationDocumentTypeValueNode() {}

        /// <summary>
        /// Constructor with value
        /// </summary>
        /// <param name="value"></param>
        public AttestationDocumentTypeValueNode(AttestationDocumentTypeDataContract value) : base(value)
        {
        }
        #endregion

        #region Overriden comparison methods
        /// <summary>
        /// Comparison operator
        /// </summary>
        /// <param name="v1"></param>
        /// <param name="v2"></param>
        /// <returns></returns>
        public static bool operator ==(AttestationDocumentTypeValueNode v1, string v2)
        {
            // Casting to object makes this a plain reference check; writing v1 != null would call
            // this class's own != overload and recurse.
            if ((object)v1 != null)
            {
                if (v1.Value.HasValue)
                {
                    // Example: a node holding a value compared with "" gives false. Enum.Parse is
                    // case-sensitive here and throws ArgumentException when the string is not a
                    // member name.
                    if (!string.IsNullOrWhiteSpace(v2))
                        return v1.Value.Value.Equals((AttestationDocumentTypeDataContract)Enum.Parse(typeof(AttestationDocumentTypeDataContract), v2));
                    else
                        return false;
                }
            }
            // Reached only when v1 is null or holds no value, which counts as equal to a blank
            // string, so a valueless node == "   " gives true.
            if(string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        /// <summary>
        /// Comparison operator
        /// </summary>
        /// <param name="v1"></param>
        /// <param name="v2"></param>
        /// <returns></returns>
        public static bool operator !=(AttestationDocumentTypeValueNode v1, string v2)
        {
            // Same reference check as in ==; the branches below give the exact negation of == for
            // every input.
            if ((object)v1 != null)
            {
                if (v1.Value.HasValue)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                        return !v1.Value.Value.Equals((AttestationDocumentTypeDataContract)Enum.Parse(typeof(AttestationDocumentTypeDataContract), v2));
                    else
                        return true;
                }
            }
            // A null or valueless node differs from any non-blank string and matches a blank one.
            if (!string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        /// <summary>
        /// GetHashCode
        /// </summary>
        public override int GetHashCode()
        {
            // This only delegates to the base class; C# expects a type that defines == and != to
            // override GetHashCode and Equals as well.
            return base.GetHashCode();
        }

        /// <summary>
        /// Equals
        /// </summary>
        public override bool Equals(object obj)
        {
            // Equals(object) does not use the string operators, so node.Equals("X") follows the
            // base rule rather than parsing the string.
            return base.Equals(obj);
        }
        #endregion
    }
}
