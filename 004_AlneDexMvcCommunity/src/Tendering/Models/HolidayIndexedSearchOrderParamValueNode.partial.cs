/*
 * Holds an optional HolidayIndexedSearchOrderParamDataContract value as a value node and lets it
 * be compared with a string naming an enum member. Both operators treat a null node, a node
 * without a value, and a null, empty or whitespace string as empty. Two empty sides are equal, and
 * an empty side never equals a non-empty one. Otherwise the string is parsed with Enum.Parse and
 * compared with the held value. Equals and GetHashCode only forward to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class HolidayIndexedSearchOrderParamValueNode : EnumValueNodeBase<HolidayIndexedSearchOrderParamDataContract>
    {
        #region Public constructor(s)

        public HolidayIndexedSearchOrderParamValueNode() { }
        public HolidayIndexedSearchOrderParamValueNode(HolidayIndexedSearchOrderParamDataContract value)
            : base(value)
        {
        }

        #endregion //End Public constructor(s)
        #region Operators Overloading
        /// <summary>
        /// Example: a node holding no value compared with "  " gives true, while the same node
        /// compared with any non-blank string gives false without parsing.
        /// </summary>
        public static bool operator ==(HolidayIndexedSearchOrderParamValueNode v1, String v2)
        {
            if ((object)v1 != null)
            {

                if (v1.Value != null)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse here is case-sensitive and throws ArgumentException when v2
                        // matches no member, so an unknown name raises an exception rather than
                        // returning false.
                        return v1.Value.Value.Equals((HolidayIndexedSearchOrderParamDataContract)Enum.Parse(typeof(HolidayIndexedSearchOrderParamDataContract), v2));
                    }

                    return false;
                }
            }

            if (String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Each case returns the negation of the matching case in ==, and it throws in the same way
        /// on an unknown name.
        /// </summary>
        public static bool operator !=(HolidayIndexedSearchOrderParamValueNode v1, String v2)
        {
            if ((object)v1 != null)
            {

                if (v1.Value != null)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                    {
                        return !v1.Value.Value.Equals((HolidayIndexedSearchOrderParamDataContract)Enum.Parse(typeof(HolidayIndexedSearchOrderParamDataContract), v2));
                    }

                    return true;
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
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
        #endregion
    }
}
