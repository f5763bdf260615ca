/*
 * Wraps one certificate-type enum value as a tree value node and lets it be compared directly with
 * a string naming an enum member. The == and != operators treat a node with no value as matching a
 * null, empty or whitespace string, and parse any other string with Enum.Parse before comparing.
 * Object equality and hashing stay with the base class.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    [Serializable]
    public class CertificateTypeValueNode : EnumValueNodeBase<AlneDex.Services.Community.Contracts.Certificatekb.CertificateTypeDataContract>
    {

        public CertificateTypeValueNode() : base()
        {
        }

        public CertificateTypeValueNode(AlneDex.Services.Community.Contracts.Certificatekb.CertificateTypeDataContract value) : base(value)
        {
        }

        /// <summary>
        /// Trace: a node holding a value against "" gives false. A null node, or one with a null
        /// Value, against "  " gives true. With a value and a non-blank string, the string must
        /// parse, or Enum.Parse throws ArgumentException.
        /// </summary>
        public static bool operator ==(CertificateTypeValueNode v1, string v2)
        {
            // The cast to object makes this a reference null check, so it does not re-enter this
            // operator.
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                    {
                        return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Certificatekb.CertificateTypeDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Certificatekb.CertificateTypeDataContract), v2));
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            if (String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the exact negation of == in every branch, and throws the same Enum.Parse
        /// exception for names that don't parse.
        /// </summary>
        public static bool operator !=(CertificateTypeValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                    {
                        return !v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Certificatekb.CertificateTypeDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Certificatekb.CertificateTypeDataContract), v2));
                    }
                    else
                    {
                        return true;
                    }
                }
            }

            if (!String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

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
