/*
 * Wraps a value of the search ordering enum in a value node, so code can compare the node directly
 * with a member name given as text. A node with no value counts as equal to a null, empty or blank
 * string. A node with a value is compared after the string is parsed with Enum.Parse.
 */
using System;
using AlneDex.Services.Community.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    [Serializable]
    public class RecognizedCertificateSearchQueryOrderParamValueNode : EnumValueNodeBase<RecognizedCertificateSearchQueryOrderParamDataContract>
    {
        public RecognizedCertificateSearchQueryOrderParamValueNode()
        {
        }

        public RecognizedCertificateSearchQueryOrderParamValueNode(RecognizedCertificateSearchQueryOrderParamDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// Example: a node with no value gives true for == "" and false for any non-blank string,
        /// without parsing it. A node with a value gives false against a blank string.
        /// </summary>
        public static bool operator ==(RecognizedCertificateSearchQueryOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse throws ArgumentException for a string that names no member, so
                    // callers must pass a valid name.
                    return v1.Value.Value.Equals((RecognizedCertificateSearchQueryOrderParamDataContract)Enum.Parse(typeof(RecognizedCertificateSearchQueryOrderParamDataContract), v2));
                }
                return false;
            }
            if (string.IsNullOrWhiteSpace(v2)) { return true; }
            return false;
        }

        /// <summary>
        /// This mirrors == and gives the opposite result in each of the same four cases.
        /// </summary>
        public static bool operator !=(RecognizedCertificateSearchQueryOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((RecognizedCertificateSearchQueryOrderParamDataContract)Enum.Parse(typeof(RecognizedCertificateSearchQueryOrderParamDataContract), v2));
                }
                return true;
            }
            if (!string.IsNullOrWhiteSpace(v2)) { return true; }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Equals and GetHashCode defer to the base, so the string operators above leave object
        /// equality as the base defines it.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
