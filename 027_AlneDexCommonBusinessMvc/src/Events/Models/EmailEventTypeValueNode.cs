/*
 * Value node holding an optional EmailEventTypeDataContract, with == and != operators that compare
 * it against an enum member name given as a string.
 */
using System;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	/// <summary>
	/// This class is the EmailEventTypeValueNode entity.
	/// </summary>
    [System.Serializable]
    public class EmailEventTypeValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract>
    {
        #region ctor
        public EmailEventTypeValueNode() : base() { }
        public EmailEventTypeValueNode(AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract value) : base(value) { }
        #endregion

        /// <summary>
        /// A non-blank v2 is parsed with Enum.Parse, which throws ArgumentException for an unknown
        /// name. A null node, or one whose Value is null, equals only a null or whitespace string.
        /// For example, an empty node == "  " is true, while a set node == "" is false.
        /// </summary>
        public static bool operator == (EmailEventTypeValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                        return v1.Value.Value.Equals((AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract) Enum.Parse(typeof (AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract), v2)); 

                    return false;
                }
            }

            if (v2 == null || v2.Trim().Length == 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Exact negation of ==, checked case by case: a set node differs from any blank string,
        /// and an empty node differs from any non-blank one.
        /// </summary>
        public static bool operator !=(EmailEventTypeValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                        return !v1.Value.Value.Equals((AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract) Enum.Parse(typeof (AlneDex.CommonBusiness.Services.Contracts.Events.EmailEventTypeDataContract), v2)); 

                    return true;
                }
            }

            if (v2 != null && v2.Trim().Length > 0)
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
        /// Equals and GetHashCode defer to the base, so Equals(object) does not use the string
        /// comparison above.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
