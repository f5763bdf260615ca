using AlneDex.Services.Community.Contracts.Videotutorial;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    /// <summary>
    /// This node holds the search sort order, either as an enum value or as nothing. It can be
    /// compared with an enum member name as a string.
    /// </summary>
    [Serializable]
    public class VideoTutorialToShowSearchOrderParamValueNode : EnumValueNodeBase<VideoTutorialToShowSearchOrderParamDataContract>
    {
        /// <summary>
        /// Default constructor which initalizes data members to node's default values and marks this node as new.
        /// </summary>
        public VideoTutorialToShowSearchOrderParamValueNode()
            : base()
        {
        }


        /// <summary>
        /// Convenience constructor which initalizes data members. Initial value is assigned as well.
        /// </summary>
        /// <param name="value">Initial value to assign to this node.</param>
        public VideoTutorialToShowSearchOrderParamValueNode(VideoTutorialToShowSearchOrderParamDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// Equality operator comparing the node's value with an enum member name
        /// </summary>
        public static bool operator ==(VideoTutorialToShowSearchOrderParamValueNode v1, string v2)
        {
            // The cast to object keeps this null check from calling the overloaded operator
            // recursively.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse throws ArgumentException for a name that is not a member, and the
                    // match is case-sensitive. A bad string therefore fails here instead of
                    // returning false.
                    return v1.Value.Value.Equals((VideoTutorialToShowSearchOrderParamDataContract)Enum.Parse(typeof(VideoTutorialToShowSearchOrderParamDataContract), v2));
                }

                // A node that holds a value never equals a null or blank name.
                return false;
            }
            // A null node, or a node with no value, counts as equal to a null or blank name. For
            // example, an empty node == "" gives true.
            if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Inequality operator comparing the node's value with an enum member name
        /// </summary>
        public static bool operator !=(VideoTutorialToShowSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Parsing follows the same rules as the equality operator, so an unknown name
                    // throws here as well.
                    return !v1.Value.Value.Equals((VideoTutorialToShowSearchOrderParamDataContract)Enum.Parse(typeof(VideoTutorialToShowSearchOrderParamDataContract), v2));
                }

                return true;
            }
            // An empty or null node differs from any non-blank name and equals a blank one, which
            // mirrors the equality operator.
            if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The override only delegates to the base class. It is needed because the == operator is
        /// defined on this type.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Equality with objects stays with the base class. Only the string comparison is
        /// customised, through the operators above.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }


    /// <summary>
    /// A collection of sort-order nodes whose primitive value is the nullable enum.
    /// </summary>
    [Serializable]
    public class VideoTutorialToShowSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<VideoTutorialToShowSearchOrderParamValueNode, VideoTutorialToShowSearchOrderParamDataContract?>
    {
    }
}
