/*
 * Keeps an optional AssessmentStateDataContract as a serializable enum node and lets code test it
 * against a state name with == and != instead of parsing first. An empty or whitespace string
 * means no state on either side.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using System;
using System.Web;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{	
	[Serializable]	
    public class AssessmentStateValueNode : EnumValueNodeBase<AssessmentStateDataContract>
    {
        public AssessmentStateValueNode()
            : base()
        {
        }

        public AssessmentStateValueNode(AssessmentStateDataContract value)
            : base(value)
        {
        }
        
        /// <summary>
        /// A node with a value and a non-blank v2 compare through Enum.Parse, which rejects unknown
        /// names with ArgumentException; a null node or unset value matches only a blank v2.
        /// </summary>
        public static bool operator ==(AssessmentStateValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((AssessmentStateDataContract)Enum.Parse(typeof(AssessmentStateDataContract), v2));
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
        /// Mirrors == exactly: e.g. an unset node against "" gives false here and true there.
        /// </summary>
        public static bool operator !=(AssessmentStateValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((AssessmentStateDataContract)Enum.Parse(typeof(AssessmentStateDataContract), v2));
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
        /// Equality and hashing stay as the base defines them.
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
