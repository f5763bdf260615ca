/*
 * Wraps a nullable AmendmentNoticeStateDataContract in a serializable enum node and adds == and !=
 * against a state name string. A blank string stands for no state, and the two operators treat
 * every case alike, so their results are always opposite.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using System;
using System.Web;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{	
	[Serializable]	
    public class AmendmentNoticeStateValueNode : EnumValueNodeBase<AmendmentNoticeStateDataContract>
    {
        public AmendmentNoticeStateValueNode()
            : base()
        {
        }

        public AmendmentNoticeStateValueNode(AmendmentNoticeStateDataContract value)
            : base(value)
        {
        }
        
        /// <summary>
        /// A null, empty or whitespace v2 matches only a null node or a node without a value;
        /// otherwise v2 goes through Enum.Parse, which is case-sensitive, also takes numeric text
        /// and throws ArgumentException for an unknown name.
        /// </summary>
        public static bool operator ==(AmendmentNoticeStateValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((AmendmentNoticeStateDataContract)Enum.Parse(typeof(AmendmentNoticeStateDataContract), v2));
                }
                else
                {
                    return false;
                }
                
            }

            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }
            
        /// <summary>
        /// Returns the negation of == for each combination of null node, missing value and blank
        /// string.
        /// </summary>
        public static bool operator !=(AmendmentNoticeStateValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((AmendmentNoticeStateDataContract)Enum.Parse(typeof(AmendmentNoticeStateDataContract), v2));
                }
                else
                {
                    return true;
                }
            }

            if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Plain base equality and hashing; the string operators do not change them.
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
