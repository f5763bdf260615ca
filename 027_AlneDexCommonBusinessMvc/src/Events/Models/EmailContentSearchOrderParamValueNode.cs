/*
 * Wraps a search order value as an enum value node and lets it be compared with an enum member
 * name given as a string. A missing node or a missing value counts as equal to a null, empty or
 * whitespace string. Otherwise the string is parsed with Enum.Parse and compared with the held
 * value.
 */
using AlneDex.CommonBusiness.Services.Contracts.Events;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ValueNodesConstraints;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    /// <summary>
    /// Represents a AlneDex.CommonBusiness EmailContentSearchOrderParamValueNode model.
    /// This object wraps the value node and assignes the EmailContentSearchOrderParamDataContract data contract to it.
    /// </summary>
    [Serializable]
    public class EmailContentSearchOrderParamValueNode : EnumValueNodeBase<EmailContentSearchOrderParamDataContract>
    {
        //constructor with a value parameter
        public EmailContentSearchOrderParamValueNode(EmailContentSearchOrderParamDataContract value)
            : base(value)
        {
        }
        //Default constructor
        public EmailContentSearchOrderParamValueNode() : base (){}
    
        /// <summary>
        /// Equality between nodes and hashing defer to the base; the string operators below do not
        /// change them.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);    
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Example: a node holding a member, compared with that member's exact name, gives true; a
        /// name that is not in the enum makes Enum.Parse throw ArgumentException instead of giving
        /// false.
        /// </summary>
        public static bool operator ==(EmailContentSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1!=null && v1.Value!=null)
            {
                return !string.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals((EmailContentSearchOrderParamDataContract)Enum.Parse(typeof(EmailContentSearchOrderParamDataContract), v2));
            }
            else if(string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the exact negation of == for every input: true when only one side is empty, or
        /// when both are set and differ.
        /// </summary>
        public static bool operator !=(EmailContentSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                return string.IsNullOrWhiteSpace(v2) || !v1.Value.Value.Equals((EmailContentSearchOrderParamDataContract)Enum.Parse(typeof(EmailContentSearchOrderParamDataContract), v2));
            }
            else if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }
    }
}
