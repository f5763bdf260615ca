/*
 * Value node holding a nullable LinkTypeDataContract, which can be compared with a member name
 * string through == and !=. A null node and a node with no value both match a null, empty or
 * whitespace string. LinkTypeValueNodeCollection collects these nodes over nullable enum values.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
    [Serializable]
    public class LinkTypeValueNode:EnumValueNodeBase<LinkTypeDataContract>
    {
        public LinkTypeValueNode() : base() { }
        public LinkTypeValueNode(LinkTypeDataContract value) : base(value) { }

        /// <summary>
        /// The parse happens only when the node has a value and the string is non-blank, so an
        /// unknown name throws ArgumentException only in that case. An empty node against the name
        /// of any member returns false.
        /// </summary>
        public static bool operator ==(LinkTypeValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                return !string.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals((LinkTypeDataContract)Enum.Parse(typeof(LinkTypeDataContract), v2));
            }
            else
                if (string.IsNullOrWhiteSpace(v2))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Logical inverse of == for all inputs. A valued node against a blank string returns true
        /// before any parsing.
        /// </summary>
        public static bool operator !=(LinkTypeValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                return string.IsNullOrWhiteSpace(v2) || !v1.Value.Value.Equals((LinkTypeDataContract)Enum.Parse(typeof(LinkTypeDataContract), v2));
            }
            else
                if (!string.IsNullOrWhiteSpace(v2))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Both overrides defer to the base, so the string operators do not affect Equals or
        /// hashing.
        /// </summary>
        public override int GetHashCode() { return base.GetHashCode(); }

        public override bool Equals(object obj) { return base.Equals(obj); }



    }

    [Serializable]
    public class LinkTypeValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<LinkTypeValueNode, LinkTypeDataContract?>
    { }
}
