/*
 * Value node holding a CreditPackSearchOrderParamDataContract enum value, adding == and !=
 * operators that compare it with an enum member name given as a string. An unset node, or a null
 * node, counts as equal to a null, empty or whitespace string. Equals and GetHashCode keep the
 * base behaviour.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Credits;

namespace AlneDex.Mvc.Community.Credits.Models
{
    [Serializable]
    public class CreditPackSearchOrderParamValueNode : EnumValueNodeBase<CreditPackSearchOrderParamDataContract>
    {
        public CreditPackSearchOrderParamValueNode()
        {
        }

        public CreditPackSearchOrderParamValueNode(CreditPackSearchOrderParamDataContract value) : base(value)
        {

        }

        /// <summary>
        /// A set value never equals a blank string. Otherwise the string goes through Enum.Parse,
        /// which is case-sensitive and throws ArgumentException for a name it doesn't know, so a
        /// value of A compared with "A" is true and compared with "B" is false.
        /// </summary>
        public static bool operator ==(CreditPackSearchOrderParamValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return ((CreditPackSearchOrderParamDataContract)v1.Value).Equals((CreditPackSearchOrderParamDataContract)Enum.Parse(typeof(CreditPackSearchOrderParamDataContract), v2));
                }
                else
                {
                    return false;
                }
            }
            else
            {
                if (String.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }


        /// <summary>
        /// Each branch returns the exact opposite of the matching branch in ==, including the
        /// Enum.Parse exception for an unknown name.
        /// </summary>
        public static bool operator !=(CreditPackSearchOrderParamValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return !((CreditPackSearchOrderParamDataContract)v1.Value).Equals((CreditPackSearchOrderParamDataContract)Enum.Parse(typeof(CreditPackSearchOrderParamDataContract), v2));
                }
                else
                {
                    return true;
                }
            }
            else
            {
                if (String.IsNullOrWhiteSpace(v2))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// These only call the base, so comparing two nodes with Equals ignores the string
        /// operators.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
