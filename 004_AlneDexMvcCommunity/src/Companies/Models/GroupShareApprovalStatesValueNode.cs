/*
 * Enum value node for GroupShareApprovalStatesDataContract that can be compared directly with a
 * string naming a member. A blank string (null, empty or whitespace) means no value: a null node,
 * or one without a value, equals only blank strings, and a node with a value never equals one.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Serializable;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Serializable.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GroupShareApprovalStatesValueNode : EnumValueNodeBase<GroupShareApprovalStatesDataContract>
    {
        public GroupShareApprovalStatesValueNode()
        {
        }

        public GroupShareApprovalStatesValueNode(GroupShareApprovalStatesDataContract value) : base(value)
        {
        }

        /// <summary>
        /// A non-blank string is turned into the enum with Enum.Parse and compared to the held
        /// value. A string that names no member and is not numeric makes Enum.Parse throw
        /// ArgumentException.
        /// </summary>
        public static bool operator ==(GroupShareApprovalStatesValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
                return !string.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals(
                           (GroupShareApprovalStatesDataContract) Enum.Parse(typeof(GroupShareApprovalStatesDataContract),
                               v2));

            return string.IsNullOrWhiteSpace(v2);
        }

        /// <summary>
        /// Exact negation of ==, with the same parse and the same exception.
        /// </summary>
        public static bool operator !=(GroupShareApprovalStatesValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
                return !(!string.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals(
                             (GroupShareApprovalStatesDataContract) Enum.Parse(
                                 typeof(GroupShareApprovalStatesDataContract),
                                 v2)));

            return !string.IsNullOrWhiteSpace(v2);
        }

        /// <summary>
        /// Both overrides only defer to the base, leaving node-to-node equality unchanged by the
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
    /// <summary>
    /// Collection of these nodes over the nullable enum, declaring nothing itself.
    /// </summary>
    [Serializable]
    public class GroupShareApprovalStatesValueNodeCollection :
        PrimitiveValueNodeCollectionBase<GroupShareApprovalStatesValueNode, GroupShareApprovalStatesDataContract?>
    {
    }
}
