using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Administration;


namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// Represents the PortalSearchOrderParamValueNode special value container node/component with enum support.
    /// </summary>
    [Serializable]
    public class PortalSearchOrderParamValueNode : EnumValueNodeBase<PortalSearchOrderParamDataContract>
    {
        /// <summary>
        /// Instantiates a new PortalSearchOrderParamValueNode.
        /// </summary>
        /// <returns>The PortalSearchOrderParamValueNode instance.</returns>
        public PortalSearchOrderParamValueNode() : base()
        { }

        /// <summary>
        /// Instantiates a new PortalSearchOrderParamValueNode.
        /// </summary>
        /// <param name="value">The value to carry.</param>
        public PortalSearchOrderParamValueNode(PortalSearchOrderParamDataContract value) : base(value)
        { }


        /// <summary>
        /// Equals the string value
        /// </summary>
        /// <param name="v1">The v1.</param>
        /// <param name="v2">The v2.</param>
        /// <returns>True if they are equal, otherwise - false.</returns>
        public static bool operator ==(PortalSearchOrderParamValueNode v1, string v2)
        {
            // A null node, or a node with no value, equals only a null, empty or whitespace
            // string. A set value never equals a blank string. Otherwise the string is parsed as
            // an enum name or number, and text that matches no name makes Enum.Parse throw.
            return (!ReferenceEquals(v1, null) && v1.Value != null) ? (!string.IsNullOrWhiteSpace(v2) ? v1.Value.Value.Equals((PortalSearchOrderParamDataContract)Enum.Parse(typeof(PortalSearchOrderParamDataContract), v2)) : false) : string.IsNullOrWhiteSpace(v2);
        }
        /// <summary>
        /// Inequals the string value
        /// </summary>
        /// <param name="v1">The v1.</param>
        /// <param name="v2">The v2.</param>
        /// <returns>False if they are equal, otherwise - true.</returns>
        public static bool operator !=(PortalSearchOrderParamValueNode v1, string v2)
        {
            // This is the exact negation of ==, with the same null and blank rules, and it throws
            // in the same way on text that cannot be parsed.
            return (!ReferenceEquals(v1, null) && v1.Value != null) ? (!string.IsNullOrWhiteSpace(v2) ? !v1.Value.Value.Equals((PortalSearchOrderParamDataContract)Enum.Parse(typeof(PortalSearchOrderParamDataContract), v2)) : true) : !string.IsNullOrWhiteSpace(v2);
        }
        /// <summary>
        /// Gets the hash code.
        /// </summary>
        /// <returns>The hash code.</returns>
        public override int GetHashCode()
        {
            // Both overrides only defer to the base; they exist because the class defines == and
            // !=.
            return base.GetHashCode();
        }
        /// <summary>
        /// Determines whether the specified obj is equal.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns>True if it is equal to the container; otherwise false.</returns>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

    }
}
