/*
 * A tree value node holds an optional search-order enum value and can be compared to a string name
 * with == and !=. A blank string (null, empty or whitespace) counts as equal to a node that is
 * null or holds no value. Otherwise the string is parsed with Enum.Parse and compared to the held
 * value. The two operators always return opposite results.
 */
using AlneDex.Services.Community.Contracts.Users;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class CertificateRequestSearchOrderParamValueNode : EnumValueNodeBase<CertificateRequestSearchOrderParamDataContract>
    {
        public CertificateRequestSearchOrderParamValueNode()
            : base()
        {
        }

        public CertificateRequestSearchOrderParamValueNode(CertificateRequestSearchOrderParamDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// For example, a node holding no value gives true against "" and false against a non-blank
        /// name, while a held value against a blank string gives false. A non-blank string that is
        /// neither a member name nor a number makes Enum.Parse throw ArgumentException.
        /// </summary>
        public static bool operator ==(CertificateRequestSearchOrderParamValueNode v1, string v2)
        {
            // The cast to object makes this a reference check, so this operator does not call
            // itself.
            if ((object)v1 != null)
            {
                var value = v1.Value;
                if (value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return v1.Value.Value.Equals((CertificateRequestSearchOrderParamDataContract)Enum.Parse(typeof(CertificateRequestSearchOrderParamDataContract), v2));
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }
        public static bool operator !=(CertificateRequestSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                var value = v1.Value;
                if (value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return !v1.Value.Value.Equals((CertificateRequestSearchOrderParamDataContract)Enum.Parse(typeof(CertificateRequestSearchOrderParamDataContract), v2));
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Equals keeps the base behaviour and does not use the operators' string comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
