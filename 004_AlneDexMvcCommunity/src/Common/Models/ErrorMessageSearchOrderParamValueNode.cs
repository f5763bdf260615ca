using AlneDex.Services.Community.Contracts.Common;
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Common.Models
{
    //Please add only using statements that are specific for this file with common.models!!! Avoid using namespaces that can add dependancies on other alnedex assemblies

    /// <summary>
    /// This class represents a ValueNode for ErrorMessageSearchOrderParamDataContract. Enter the specfic functionality for this ValueNode here. 
    /// </summary>
    [Serializable]
    public class ErrorMessageSearchOrderParamValueNode : EnumValueNodeBase<ErrorMessageSearchOrderParamDataContract>
    {
        /// <summary>
        /// The constructor for ErrorMessageSearchOrderParamValueNode.
        /// </summary>
        public ErrorMessageSearchOrderParamValueNode()
            : base()
        {
        }

        /// <summary>
        /// The parameterized constructor for ErrorMessageSearchOrderParamValueNode.
        /// </summary>
        public ErrorMessageSearchOrderParamValueNode(ErrorMessageSearchOrderParamDataContract value)
            : base(value)
        {
        }

        public static bool operator ==(ErrorMessageSearchOrderParamValueNode v1, string v2)
        {
            // A missing node and a node without a value are both treated as empty and match only a
            // null or whitespace string.
            if (!ReferenceEquals(v1, null) && v1.Value.HasValue)
            {
                // A blank string never equals a set value.
                if (string.IsNullOrWhiteSpace(v2))
                {
                    return false;
                }
                // Enum.Parse is case sensitive and throws for names that are not in the enum. A
                // numeric string is parsed as that number, so "1" matches the member whose value
                // is 1.
                return v1.Value.Value.Equals((ErrorMessageSearchOrderParamDataContract)Enum.Parse(typeof(ErrorMessageSearchOrderParamDataContract), v2));
            }
            return string.IsNullOrWhiteSpace(v2);
        }

        /// <summary>
        /// Mirrors the equality operator, including the exception on a name that is not in the
        /// enum.
        /// </summary>
        public static bool operator !=(ErrorMessageSearchOrderParamValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value.HasValue)
            {
                if (string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                return !v1.Value.Value.Equals((ErrorMessageSearchOrderParamDataContract)Enum.Parse(typeof(ErrorMessageSearchOrderParamDataContract), v2));
            }
            return !string.IsNullOrWhiteSpace(v2);
        }

        /// <summary>
        /// Overridden only to go with the operators; equality between nodes is unchanged.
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
