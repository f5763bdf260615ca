/*
 * Tree-model value node that holds an optional AmendmentNoticeDetailFieldTypeDataContract enum
 * value, plus a typed collection of such nodes. The node adds == and != operators against strings,
 * so calling code can compare the held value directly with an enum name. Null, empty and
 * whitespace strings count as "no value". Equality between nodes and hashing are left to the base
 * class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable()]
    public class AmendmentNoticeDetailFieldTypeValueNode : EnumValueNodeBase<AmendmentNoticeDetailFieldTypeDataContract>
    {
        public AmendmentNoticeDetailFieldTypeValueNode()
        {
        }

        public AmendmentNoticeDetailFieldTypeValueNode(AmendmentNoticeDetailFieldTypeDataContract value) : base(value)
        {
        }

        /// <summary>
        /// A null node, or a node with no value, equals only a null, empty or whitespace string.
        /// Otherwise v2 goes to Enum.Parse, which is case-sensitive, also accepts a numeric string,
        /// and throws ArgumentException for a name that is not in the enum. Example: a valueless
        /// node compared with "  " gives true, and compared with any non-blank text gives false.
        /// </summary>
        public static bool operator ==(AmendmentNoticeDetailFieldTypeValueNode v1, string v2)
        {
            // The cast to object makes this a plain reference test, so it does not resolve to a
            // user-defined operator on the node type.
            if (((object)v1 != null) && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals(Enum.Parse(typeof(AmendmentNoticeDetailFieldTypeDataContract), v2));
                }
                else
                {
                    return false;
                }
            }
            else
            {
                if (string.IsNullOrWhiteSpace(v2))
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
        /// Gives the exact negation of == in every case, but repeats the branches instead of
        /// calling ==, so a change to one operator must be mirrored in the other. Unknown names
        /// throw here too.
        /// </summary>
        public static bool operator !=(AmendmentNoticeDetailFieldTypeValueNode v1, string v2)
        {
            if (((object)v1 != null) && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals(Enum.Parse(typeof(AmendmentNoticeDetailFieldTypeDataContract), v2));
                }
                else
                {
                    return true;
                }
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(v2))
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
        /// Both overrides defer to the base, so the string operators do not change node-to-node
        /// equality or behaviour in hashed collections.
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
    /// Collection of field-type nodes whose primitive item type is the nullable enum, matching the
    /// node's optional value.
    /// </summary>
    [Serializable()]
    public class AmendmentNoticeDetailFieldTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<AmendmentNoticeDetailFieldTypeValueNode, AmendmentNoticeDetailFieldTypeDataContract?>
    {
        public AmendmentNoticeDetailFieldTypeValueNodeCollection ()
        {

        }
    }
}
