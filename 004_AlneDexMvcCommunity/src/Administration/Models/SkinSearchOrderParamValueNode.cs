/*
 * Value node holding an optional SkinSearchOrderParamDataContract, with == and != against a string
 * so the current order can be compared to an enum member name.
 */
using System;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class SkinSearchOrderParamValueNode : EnumValueNodeBase<SkinSearchOrderParamDataContract>
    {
        public SkinSearchOrderParamValueNode()
        {
        }

        public SkinSearchOrderParamValueNode(SkinSearchOrderParamDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// A null node, or one without a value, equals only a null, empty or whitespace string. A
        /// node with a value never equals a blank string. Otherwise the string is parsed with
        /// Enum.Parse, which is case-sensitive and throws ArgumentException for an undefined name.
        /// Example: a valueless node == " " is true.
        /// </summary>
        public static bool operator ==(SkinSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null)
                if (v1.Value.HasValue)
                    if (!String.IsNullOrWhiteSpace(v2))
                        return v1.Value.Value.Equals((SkinSearchOrderParamDataContract)Enum.Parse(typeof(SkinSearchOrderParamDataContract), v2));
                    else
                        return false;
            if (String.IsNullOrWhiteSpace(v2))
                return true;
            else
                return false;
        }
        /// <summary>
        /// Mirrors == case by case and returns its exact negation, with the same parse exception.
        /// </summary>
        public static bool operator !=(SkinSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null)
                if (v1.Value.HasValue)
                    if (!String.IsNullOrWhiteSpace(v2))
                        return !v1.Value.Value.Equals((SkinSearchOrderParamDataContract)Enum.Parse(typeof(SkinSearchOrderParamDataContract), v2));
                    else
                        return true;
            if (!String.IsNullOrWhiteSpace(v2))
                return true;
            else
                return false;
        }
        /// <summary>
        /// Both overrides only delegate to the base, so Equals(object) and hashing ignore the
        /// string operators.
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
