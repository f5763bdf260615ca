/*
 * Wraps a nullable SupportDataSearchOrderParamDataContract in an enum value node and lets it be
 * compared directly with an enum name string. The == and != operators parse the string with
 * Enum.Parse and compare the result with the held value. GetHashCode and Equals defer to the base,
 * so these string operators do not change object equality.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.SupportData;


namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class SupportDataSearchOrderParamValueNode : EnumValueNodeBase<SupportDataSearchOrderParamDataContract>
    {
        #region Constructors

        /// <summary>
        /// Value constructor
        /// </summary>
        public SupportDataSearchOrderParamValueNode() : base()
        { }

        /// <summary>
        /// Value constructor
        /// </summary>
        /// <param name="value"></param>
        public SupportDataSearchOrderParamValueNode(SupportDataSearchOrderParamDataContract value) : base(value)
        { }

        #endregion
        

        #region Equals override

        /// <summary>
        /// A null node, or a node with no value, equals only a null, empty or whitespace string;
        /// for example, a valued node compared with "" gives false. A non-blank string that names
        /// no member makes Enum.Parse throw ArgumentException, because the parse is case-sensitive
        /// and accepts only member names or numeric strings.
        /// </summary>
        public static bool operator ==(SupportDataSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((SupportDataSearchOrderParamDataContract)Enum.Parse(typeof(SupportDataSearchOrderParamDataContract), v2));    
                }
                else
                {
                    return false;
                }
            }
            else if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the negation of == in each branch, and it throws on unknown names in the same
        /// way.
        /// </summary>
        public static bool operator !=(SupportDataSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((SupportDataSearchOrderParamDataContract)Enum.Parse(typeof(SupportDataSearchOrderParamDataContract), v2));
                }
                else
                {
                    return true;
                }
            }
            else if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Overridden alongside the operators; both this method and Equals delegate to the base, so
        /// hashing and equality ignore the string comparison.
        /// </summary>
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
