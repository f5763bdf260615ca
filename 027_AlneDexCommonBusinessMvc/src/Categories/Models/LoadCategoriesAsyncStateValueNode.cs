#region using <directives>

using System;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#endregion

namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
    /// <summary>
    /// Represents a tree node that is meant to represent a <see cref="LoadCategoriesAsyncStateDataContract" /> tree node.
    /// </summary>
    [Serializable]
    public class LoadCategoriesAsyncStateValueNode : EnumValueNodeBase<LoadCategoriesAsyncStateDataContract>
    {
        #region | Constructors |

        /// <summary>
        /// Initializes a new instance of the <see cref="LoadCategoriesAsyncStateValueNode" /> class.
        /// </summary>
        public LoadCategoriesAsyncStateValueNode()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LoadCategoriesAsyncStateValueNode" /> class.
        /// </summary>
        /// <param name="value">The value that the node should be initialized with.</param>
        public LoadCategoriesAsyncStateValueNode(LoadCategoriesAsyncStateDataContract value)
            : base(value)
        {
        }
        #endregion | Constructors |

        #region | Operators |

        /// <summary>
        /// Implements the operator == for equals.
        /// </summary>
        /// <param name="v1">The v1.</param>
        /// <param name="v2">The v2.</param>
        public static bool operator ==(LoadCategoriesAsyncStateValueNode v1, string v2)
        {
            // Both sides count as equal when both are empty: a null node or a node without a value
            // matches a null or whitespace string. Otherwise the string is parsed as a member name
            // or number of LoadCategoriesAsyncStateDataContract and compared with the node's
            // value. Enum.Parse is case-sensitive here, and a non-blank string that fails to parse
            // throws rather than returning false. For example, a valueless node == " " is true.
            return (!ReferenceEquals(v1, null) && v1.Value.HasValue && !string.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals((LoadCategoriesAsyncStateDataContract)Enum.Parse(typeof(LoadCategoriesAsyncStateDataContract), v2))) || ((ReferenceEquals(v1, null) || !v1.Value.HasValue) && string.IsNullOrWhiteSpace(v2));
        }

        /// <summary>
        /// Implements the operator != for not equals.
        /// </summary>
        /// <param name="v1">The v1.</param>
        /// <param name="v2">The v2.</param>
        public static bool operator !=(LoadCategoriesAsyncStateValueNode v1, string v2)
        {
            // This is the logical opposite of ==, with the same empty-side rules and the same
            // parse exception for a non-blank string that is not a member.
            return (!ReferenceEquals(v1, null) && v1.Value.HasValue && (string.IsNullOrWhiteSpace(v2) || !v1.Value.Value.Equals((LoadCategoriesAsyncStateDataContract)Enum.Parse(typeof(LoadCategoriesAsyncStateDataContract), v2)))) || ((ReferenceEquals(v1, null) || !v1.Value.HasValue) && !string.IsNullOrWhiteSpace(v2));
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        public override int GetHashCode()
        {
            // Hashing stays with the base type, so the string operators above never affect
            // hash-based lookups.
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines whether the specified <see cref="object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="object" /> to compare with this instance.</param>
        public override bool Equals(object obj)
        {
            // Object equality is left to the base type; comparing a node with a string through ==
            // does not go through this method.
            return base.Equals(obj);
        }

        #endregion | Operators |
    }
}
