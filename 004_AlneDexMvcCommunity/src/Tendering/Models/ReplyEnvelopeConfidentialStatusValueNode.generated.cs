/*
 * Wraps the ReplyEnvelopeConfidentialStatusDataContract enum in a value node that can be compared
 * directly with a string, and declares a collection type for such nodes. The string operators read
 * the string as an enum member name. They treat a missing node, a node with no value and a blank
 * string as matching one another.
 */
using System;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Definitions.Enums;
using System.ComponentModel.DataAnnotations;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [global::System.Serializable()]
    public class ReplyEnvelopeConfidentialStatusValueNode : EnumValueNodeBase<ReplyEnvelopeConfidentialStatusDataContract>
    {
        #region Construction
        public ReplyEnvelopeConfidentialStatusValueNode()
            : base()
        {
        }

        public ReplyEnvelopeConfidentialStatusValueNode(ReplyEnvelopeConfidentialStatusDataContract value)
            : base(value)
        {
        }
        #endregion

        #region Operators
        /// <summary>
        /// A null node or a node with no value equals only a blank string; for example, a null node
        /// compared with "  " gives true, while a set node compared with "" gives false.
        /// </summary>
        public static bool operator ==(ReplyEnvelopeConfidentialStatusValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse matches names case-sensitively, also accepts numeric strings, and
                    // throws ArgumentException for a name the enum does not define.
                    return v1.Value.Value.Equals((ReplyEnvelopeConfidentialStatusDataContract)Enum.Parse(typeof(ReplyEnvelopeConfidentialStatusDataContract), v2));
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
            return false;
        }

        /// <summary>
        /// Gives the exact negation of == for every case, including the blank-string and
        /// missing-value cases.
        /// </summary>
        public static bool operator !=(ReplyEnvelopeConfidentialStatusValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((ReplyEnvelopeConfidentialStatusDataContract)Enum.Parse(typeof(ReplyEnvelopeConfidentialStatusDataContract), v2));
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
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Equals and GetHashCode keep the base behaviour, so only the == and != operators apply
        /// string matching; Equals(object) does not.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
        #endregion
    }

    /// <summary>
    /// Collection for storing ReplyEnvelopeConfidentialStatusValueNode.
    /// </summary>
    [global::System.Serializable()]
    public class ReplyEnvelopeConfidentialStatusValueNodeCollection :
        PrimitiveValueNodeCollectionBase<ReplyEnvelopeConfidentialStatusValueNode, ReplyEnvelopeConfidentialStatusDataContract?>
    {
    }
}
