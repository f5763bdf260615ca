using System;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// The Enum value node object for the GetChangedMembershipsByVersionDateOrderParam enumeration.
    /// </summary>
    [Serializable]
    public partial class GetChangedMembershipsByVersionDateOrderParamValueNode : EnumValueNodeBase<GetChangedMembershipsByVersionDateOrderParamDataContract>
    {
        /// <summary>
        /// GetChangedMembershipsByVersionDateOrderParamValueNode default constructor.
        /// </summary>
        public GetChangedMembershipsByVersionDateOrderParamValueNode()
            : base()
        {
        }
        
        /// <summary>
        /// GetChangedMembershipsByVersionDateOrderParamValueNode constructor with an GetChangedMembershipsByVersionDateOrderParamDataContract as the initial value.
        /// </summary>
        /// <param name="value">value of type GetChangedMembershipsByVersionDateOrderParamDataContract.</param>
        public GetChangedMembershipsByVersionDateOrderParamValueNode(GetChangedMembershipsByVersionDateOrderParamDataContract value)
            : base(value)
        {
        }
        
        /// <summary>
        /// string equality operator.
        /// </summary>
        /// <param name="v1">a GetChangedMembershipsByVersionDateOrderParamValueNode object.</param>
        /// <param name="v2">a string object.</param>
        /// <returns>true if the string is equal to the enum</returns>
        public static bool operator == (GetChangedMembershipsByVersionDateOrderParamValueNode v1, string v2)
        {
            // A null node or a node with no value counts as equal only to a null, empty or
            // whitespace string. A non-blank string is parsed as an enum member name or number, so
            // text that matches neither throws instead of returning false.
            if (!ReferenceEquals(v1, null) && v1.Value != null)
                if (!string.IsNullOrWhiteSpace(v2))
                    return GetChangedMembershipsByVersionDateOrderParamDataContract.Equals(v1.Value.Value, ((GetChangedMembershipsByVersionDateOrderParamDataContract)GetChangedMembershipsByVersionDateOrderParamDataContract.Parse(typeof(GetChangedMembershipsByVersionDateOrderParamDataContract), v2)));
                else
                    return false;
            else if (string.IsNullOrWhiteSpace(v2))
                return true;
            else
                return false;
        }
        
        /// <summary>
        /// string inequality operator.
        /// </summary>
        /// <param name="v1">a GetChangedMembershipsByVersionDateOrderParamValueNode object.</param>
        /// <param name="v2">a string object.</param>
        /// <returns>true if the string is not equal to the enum</returns>
        public static bool operator != (GetChangedMembershipsByVersionDateOrderParamValueNode v1, string v2)
        {
            // This mirrors the equality rules with the result negated: a missing value differs
            // from any non-blank string, and a present value differs from a blank string. It
            // parses the same way, so unparseable text throws here too.
            if (!ReferenceEquals(v1, null) && v1.Value != null)
                if (!string.IsNullOrWhiteSpace(v2))
                    return !GetChangedMembershipsByVersionDateOrderParamDataContract.Equals(v1.Value.Value, ((GetChangedMembershipsByVersionDateOrderParamDataContract)GetChangedMembershipsByVersionDateOrderParamDataContract.Parse(typeof(GetChangedMembershipsByVersionDateOrderParamDataContract), v2)));
                else
                    return true;
            else if (!string.IsNullOrWhiteSpace(v2))                
                return true;
            else
                return false;
        }

        /// <summary>
        /// This is declared alongside the custom == and != so the type keeps its base equality and
        /// hashing. It does not take part in the string comparison.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// This uses base equality, not the string comparison, so Equals and == can disagree for
        /// the same operands.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

    }
}
